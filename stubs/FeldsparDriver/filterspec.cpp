// Plain stand-in for FeldsparDriver.dll (see stub.h): the signal-path filter specs, one per channel, keep what they are given.
#include "filterspec.h"
#include <algorithm>
#include <complex>
#include <tuple>

// The per-channel arrays of the imports hold FELDSPAR_CHANNEL_COUNT entries.
static const size_t CHANNEL_COUNT = 2;

static bool sameFirs(const std::vector<std::shared_ptr<FIR>>& a, const std::vector<std::shared_ptr<FIR>>& b)
{
    return std::equal(a.begin(), a.end(), b.begin(), b.end(), [](const std::shared_ptr<FIR>& x, const std::shared_ptr<FIR>& y)
        { return x->re == y->re && x->im == y->im && x->osr == y->osr && x->stageType == y->stageType; });
}

bool operator==(const FeldsparFilterSpec& a, const FeldsparFilterSpec& b)
{
    auto fields = [](const FeldsparFilterSpec& s)
    {
        return std::tie(s.isInput, s.invertPhasePolarity, s.iqTimeDelay, s.iqTimeDelayOffsetValue, s.impairmentIqTimingSkew,
            s.correctionIqTimingSkew, s.iqGainBalanceDb, s.quadratureAngleAdjustment, s.iqPhase, s.impairmentSkewOffset,
            s.correctionSkewOffset, s.maxOsr, s.numTaps, s.modulationMode, s.overrangeScaleMag, s.overrangeScalePhase,
            s.inputRate, s.correctionTags, s.generated, s.genOsr, s.delaySymbols, s.gen.user.coefficients);
    };
    return fields(a) == fields(b) && sameFirs(a.primary, b.primary) && sameFirs(a.correction, b.correction);
}

// The real driver designs the filter on its own DSP; here it is the complex convolution of the
// referred FIRs at their highest osr (at most maxOsr when set), cut to the tap and symbol limits,
// and a centred filter is delayed by half its length.
static void generate(FeldsparFilterSpec& s, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters)
{
    std::vector<std::complex<double>> h{ 1.0 };
    s.genOsr = 1;
    for (auto* firs : { &s.primary, &s.correction })
        for (auto& f : *firs)
        {
            std::vector<std::complex<double>> c(h.empty() || f->re.empty() ? 0 : h.size() + f->re.size() - 1);
            for (size_t i = 0; i < h.size(); i++)
                for (size_t k = 0; k < f->re.size(); k++) c[i + k] += h[i] * std::complex<double>(f->re[k], f->im[k]);
            h = c;
            s.genOsr = std::max(s.genOsr, f->osr);
        }
    if (s.maxOsr > 0) s.genOsr = std::min(s.genOsr, s.maxOsr);
    int limit = std::min({ maxTapsToGen, hardMaxTaps, std::min(maxSymbolsToGen, hardMaxSymbols) * s.genOsr });
    if ((int)h.size() > limit) h.resize(std::max(limit, 0));
    s.gen = FIRSpec();
    s.gen.isUser = true;
    s.gen.user.osr = s.genOsr;
    s.gen.user.stageType = STAGE_COMPLEX;
    for (auto& t : h) { s.gen.user.coefficients.push_back(t.real()); s.gen.user.coefficients.push_back(t.imag()); }
    s.numTaps = (int)h.size();
    s.delaySymbols = centerFilters ? std::max(s.numTaps - 1, 0) / 2.0 / s.genOsr : 0.0;
    s.generated = true;
}

static void clearSpecs(FeldsparFilterSpec& s)
{
    s.primary.clear();
    s.correction.clear();
    s.correctionTags.clear();
    s.gen = FIRSpec();
    s.generated = false;
}

static void convertRefsToCopies(FeldsparFilterSpec& s)
{
    for (auto* firs : { &s.primary, &s.correction })
        for (auto& f : *firs) f = std::make_shared<FIR>(*f);
}

EXPORT(263, void*, FeldsparFilterSpec_new, (bool isInput, bool invertPhasePolarity, double* iqTimeDelay, double* iqTimeDelayOffsetValue, double* impairmentIqTimingSkew, double* correctionIqTimingSkew, double* iqGainBalanceDb, double* quadratureAngleAdjustment, double* iqPhase))
{
    FeldsparFilterSpec* s = new FeldsparFilterSpec();
    s->isInput = isInput;
    s->invertPhasePolarity = invertPhasePolarity;
    s->iqTimeDelay = *iqTimeDelay;
    s->iqTimeDelayOffsetValue = *iqTimeDelayOffsetValue;
    s->impairmentIqTimingSkew = *impairmentIqTimingSkew;
    s->correctionIqTimingSkew = *correctionIqTimingSkew;
    s->iqGainBalanceDb = *iqGainBalanceDb;
    s->quadratureAngleAdjustment = *quadratureAngleAdjustment;
    s->iqPhase = *iqPhase;
    return s;
}
EXPORT(264, void, FeldsparFilterSpec_delete, (FeldsparFilterSpec** a)) { delete *a; }
EXPORT(265, bool, FeldsparFilterSpec_Equal, (FeldsparFilterSpec** a, FeldsparFilterSpec** b)) { return **a == **b; }
EXPORT(266, bool, FeldsparFilterSpec_NotEqual, (FeldsparFilterSpec** a, FeldsparFilterSpec** b)) { return !(**a == **b); }
EXPORT(267, void, FeldsparFilterSpec_getIqTimeDelay, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->iqTimeDelay; }
EXPORT(268, void, FeldsparFilterSpec_getImpairmentIqTimingSkew, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->impairmentIqTimingSkew; }
EXPORT(269, void, FeldsparFilterSpec_getCorrectionIqTimingSkew, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->correctionIqTimingSkew; }
EXPORT(270, void, FeldsparFilterSpec_getQuadratureAngleAdjustment, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->quadratureAngleAdjustment; }
EXPORT(271, void, FeldsparFilterSpec_getIqPhase, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->iqPhase; }
EXPORT(272, bool, FeldsparFilterSpec_getHasFilterSpecs, (FeldsparFilterSpec** obj)) { return !(*obj)->primary.empty() || !(*obj)->correction.empty(); }
EXPORT(273, void*, FeldsparFilterSpec_getGenFilter, (FeldsparFilterSpec** obj)) { return &(*obj)->gen; }
EXPORT(274, void, FeldsparFilterSpec_setImpairmentIqTimingSkewOffsetValue, (FeldsparFilterSpec** obj, double* skewOffsetSeconds)) { (*obj)->impairmentSkewOffset = *skewOffsetSeconds; }
EXPORT(275, void, FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue, (FeldsparFilterSpec** obj, double* skewOffsetSeconds)) { (*obj)->correctionSkewOffset = *skewOffsetSeconds; }
EXPORT(276, void, FeldsparFilterSpec_setMaxOsr, (FeldsparFilterSpec** obj, int maxOsr)) { (*obj)->maxOsr = maxOsr; }
EXPORT(277, void, FeldsparFilterSpec_setNumTaps, (FeldsparFilterSpec** obj, int numTaps)) { (*obj)->numTaps = numTaps; }
EXPORT(278, int, FeldsparFilterSpec_getNumTaps, (FeldsparFilterSpec** obj)) { return (*obj)->numTaps; }
EXPORT(279, void, FeldsparFilterSpec_getOverrangeScaleMagnitude, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->overrangeScaleMag; }
EXPORT(280, void, FeldsparFilterSpec_setOverrangeScaleMagnitude, (FeldsparFilterSpec** obj, double* scale)) { (*obj)->overrangeScaleMag = *scale; }
EXPORT(281, void, FeldsparFilterSpec_setModulationMode, (FeldsparFilterSpec** obj, int modMode)) { (*obj)->modulationMode = modMode; }
EXPORT(282, int, FeldsparFilterSpec_getModulationMode, (FeldsparFilterSpec** obj)) { return (*obj)->modulationMode; }
EXPORT(283, void, FeldsparFilterSpec_setInputRate, (FeldsparFilterSpec** obj, double* samplesPerSec)) { (*obj)->inputRate = *samplesPerSec; }
EXPORT(284, void, FeldsparFilterSpec_getInputRate, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputRate; }
EXPORT(285, bool, FeldsparFilterSpec_hasImpairmentIqTimingSkew, (FeldsparFilterSpec** obj)) { return (*obj)->impairmentIqTimingSkew != 0; }
EXPORT(286, bool, FeldsparFilterSpec_hasCorrectionIqTimingSkew, (FeldsparFilterSpec** obj)) { return (*obj)->correctionIqTimingSkew != 0; }
EXPORT(287, bool, FeldsparFilterSpec_hasIqTimeDelay, (FeldsparFilterSpec** obj)) { return (*obj)->iqTimeDelay != 0; }
// A reference: the spec shares the caller's FIR and does not free it.
EXPORT(288, void, FeldsparFilterSpec_addPrimaryFilterRef, (FeldsparFilterSpec** obj, FIR** fir)) { (*obj)->primary.emplace_back(*fir, [](FIR*) {}); }
EXPORT(289, void, FeldsparFilterSpec_addCorrectionFilterRef, (FeldsparFilterSpec** obj, FIR** fir, uint32_t tag))
{
    (*obj)->correction.emplace_back(*fir, [](FIR*) {});
    (*obj)->correctionTags.push_back(tag);
}
EXPORT(290, void, FeldsparFilterSpec_convertRefsToCopies, (FeldsparFilterSpec** obj)) { convertRefsToCopies(**obj); }
EXPORT(291, void, FeldsparFilterSpec_clearSpecs, (FeldsparFilterSpec** obj)) { clearSpecs(**obj); }
EXPORT(292, void, FeldsparFilterSpec_generate, (FeldsparFilterSpec** obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters))
{
    generate(**obj, maxTapsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, centerFilters);
}
EXPORT(293, void, FeldsparFilterSpec_getDelaySymbols, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->delaySymbols; }
EXPORT(294, int, FeldsparFilterSpec_getGenOsr, (FeldsparFilterSpec** obj)) { return (*obj)->genOsr; }
EXPORT(545, void, FeldsparFilterSpec_getOverrangeScalePhase, (FeldsparFilterSpec** obj, double* returnValue)) { *returnValue = (*obj)->overrangeScalePhase; }
EXPORT(546, void, FeldsparFilterSpec_setOverrangeScales, (FeldsparFilterSpec** obj, double* mag, double* phase))
{
    (*obj)->overrangeScaleMag = *mag;
    (*obj)->overrangeScalePhase = *phase;
}

// specs is the C# FeldsparFilterSpec[]: one object pointer per channel; each spec is copied.
EXPORT(525, void*, FeldsparFilterSpecs_new, (FeldsparFilterSpec** specs, int numSpecs))
{
    FeldsparFilterSpecs* s = new FeldsparFilterSpecs();
    for (int i = 0; i < numSpecs; i++) s->specs.push_back(*specs[i]);
    return s;
}
EXPORT(526, void, FeldsparFilterSpecs_delete, (FeldsparFilterSpecs** obj)) { delete *obj; }
EXPORT(527, bool, FeldsparFilterSpecs_willGenerateFilter, (FeldsparFilterSpecs** obj))
{
    auto& v = (*obj)->specs;
    return std::any_of(v.begin(), v.end(), [](const FeldsparFilterSpec& s) { return !s.primary.empty() || !s.correction.empty(); });
}
EXPORT(528, bool, FeldsparFilterSpecs_haveGeneratedFilter, (FeldsparFilterSpecs** obj))
{
    auto& v = (*obj)->specs;
    return std::any_of(v.begin(), v.end(), [](const FeldsparFilterSpec& s) { return s.generated; });
}
// Each channel's spec generates its own filter (see generate above).
EXPORT(529, void, FeldsparFilterSpecs_generate, (FeldsparFilterSpecs** obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters))
{
    for (auto& s : (*obj)->specs) generate(s, maxTapsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, centerFilters);
}
// The channel's generated filter, or null before generate.
EXPORT(530, void*, FeldsparFilterSpecs_getFirSpecForChannel, (FeldsparFilterSpecs** obj, int channel))
{
    FeldsparFilterSpec* s = at((*obj)->specs, channel, "FeldsparFilterSpecs_getFirSpecForChannel");
    return s && s->generated ? &s->gen : nullptr;
}
EXPORT(531, double, FeldsparFilterSpecs_getOverrangeScaleMagnitude, (FeldsparFilterSpecs** obj, int channel))
{
    FeldsparFilterSpec* s = at((*obj)->specs, channel, "FeldsparFilterSpecs_getOverrangeScaleMagnitude");
    return s ? s->overrangeScaleMag : 0.0;
}
EXPORT(532, void, FeldsparFilterSpecs_setOverrangeScale, (FeldsparFilterSpecs** obj, int channel, double overrangeScaleMag, double overrangeScalePhase))
{
    FeldsparFilterSpec* s = at((*obj)->specs, channel, "FeldsparFilterSpecs_setOverrangeScale");
    if (s) { s->overrangeScaleMag = overrangeScaleMag; s->overrangeScalePhase = overrangeScalePhase; }
}
EXPORT(533, void, FeldsparFilterSpecs_getOverrangeScales, (FeldsparFilterSpecs** obj, double* mag, double* phase))
{
    auto& v = (*obj)->specs;
    for (size_t i = 0; i < v.size() && i < CHANNEL_COUNT; i++) { mag[i] = v[i].overrangeScaleMag; phase[i] = v[i].overrangeScalePhase; }
}
EXPORT(534, void, FeldsparFilterSpecs_setOverrangeScales, (FeldsparFilterSpecs** obj, double* mag, double* phase))
{
    auto& v = (*obj)->specs;
    for (size_t i = 0; i < v.size() && i < CHANNEL_COUNT; i++) { v[i].overrangeScaleMag = mag[i]; v[i].overrangeScalePhase = phase[i]; }
}
EXPORT(535, void, FeldsparFilterSpecs_clearSpecs, (FeldsparFilterSpecs** obj)) { for (auto& s : (*obj)->specs) clearSpecs(s); }
EXPORT(536, void, FeldsparFilterSpecs_clear, (FeldsparFilterSpecs** obj)) { (*obj)->specs.clear(); }
EXPORT(537, void, FeldsparFilterSpecs_convertRefsToCopies, (FeldsparFilterSpecs** obj)) { for (auto& s : (*obj)->specs) convertRefsToCopies(s); }
// When every channel's spec equals the first, only the first is kept.
EXPORT(538, bool, FeldsparFilterSpecs_collapseIfAllSame, (FeldsparFilterSpecs** obj))
{
    auto& v = (*obj)->specs;
    if (v.empty() || !std::all_of(v.begin(), v.end(), [&](const FeldsparFilterSpec& s) { return s == v[0]; })) return false;
    v.resize(1);
    return true;
}
EXPORT(539, void, FeldsparFilterSpecs_setNumTaps, (FeldsparFilterSpecs** obj, int numTaps)) { for (auto& s : (*obj)->specs) s.numTaps = numTaps; }
// Channel A's spec answers, as the declaration says.
EXPORT(540, int, FeldsparFilterSpecs_getNumTaps, (FeldsparFilterSpecs** obj))
{
    FeldsparFilterSpec* s = at((*obj)->specs, 0, "FeldsparFilterSpecs_getNumTaps");
    return s ? s->numTaps : 0;
}
EXPORT(541, int, FeldsparFilterSpecs_getNumSpecs, (FeldsparFilterSpecs** obj)) { return (int)(*obj)->specs.size(); }
EXPORT(542, bool, FeldsparFilterSpecs_Equal, (FeldsparFilterSpecs** a, FeldsparFilterSpecs** b)) { return (*a)->specs == (*b)->specs; }
EXPORT(543, bool, FeldsparFilterSpecs_NotEqual, (FeldsparFilterSpecs** a, FeldsparFilterSpecs** b)) { return !((*a)->specs == (*b)->specs); }
EXPORT(544, double, FeldsparFilterSpecs_getOverrangeScalePhase, (FeldsparFilterSpecs** a, int channel))
{
    FeldsparFilterSpec* s = at((*a)->specs, channel, "FeldsparFilterSpecs_getOverrangeScalePhase");
    return s ? s->overrangeScalePhase : 0.0;
}
