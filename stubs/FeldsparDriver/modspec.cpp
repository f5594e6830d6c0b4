// Plain stand-in for FeldsparDriver.dll (see stub.h): the baseband modulation spec keeps its
// modulations, filters and signals, answers queries on them and does plain scaling stand-ins.
#include "modspec.h"
#include <cmath>

// The NoiseType values of src/FeldsparDriverEnums.cs, and PmodFilter.FILTER_USER.
enum { NOISETYPE_OFF = 0, NOISETYPE_RELATIVE = 1, NOISETYPE_STANDALONE = 2 };
enum { PMOD_FILTER_USER = 9 };

// Exports of modulation.cpp and signalspec.cpp that the spec reuses.
extern "C" void* Modulation_new(int modulationType, double* msk_phase, double* fsk_deviation, double* ask_depth, double* newUqpskIGain) __asm__("\"#315\"");
extern "C" bool SignalSpec_calculatePhaseNoiseParameters(SignalSpec** obj) __asm__("\"#434\"");
extern "C" void SignalSpec_calculatePhaseNoiseScaling(SignalSpec** obj, double* returnValue) __asm__("\"#435\"");
extern "C" void SignalSpec_adjustForMissingSignal(SignalSpec** obj, int signalIndex) __asm__("\"#466\"");

template <typename T> static int append(std::vector<T>& v, const T& x)
{
    v.push_back(x);
    return (int)v.size() - 1;
}

static FIRSpec typedFilter(int type, double factor, int channelOpt)
{
    FIRSpec f;
    f.type = type; f.factor = factor; f.channelOpt = channelOpt;
    return f;
}

static FIRSpec userFilter(const UserFIRSpec& user, int channelOpt)
{
    FIRSpec f;
    f.type = PMOD_FILTER_USER; f.channelOpt = channelOpt; f.isUser = true; f.user = user;
    return f;
}

static UserFIRSpec userCoefficients(const double* c, int n, int osr, int stageType)
{
    UserFIRSpec u;
    u.coefficients.assign(c, c + n); u.osr = osr; u.stageType = stageType;
    return u;
}

// A noise signal: its noise bandwidth as its input rate, no modulation, its output settings.
static SignalSpec noiseSignal(int noiseType, double bandwidth, double outputRate, double iqScaling, double frequencyOffset, const int* outputFilterIndex, int numOutputFilters, double summingRatio)
{
    SignalSpec s;
    s.noiseType = noiseType;
    s.modulationIndex = -1;
    s.inputSampleRate = bandwidth;
    s.outputSampleRate = outputRate;
    s.iqScaling = iqScaling;
    s.outputFrequencyOffset = frequencyOffset;
    s.outputFilters.assign(outputFilterIndex, outputFilterIndex + numOutputFilters);
    s.usesOutputFilter = numOutputFilters > 0;
    s.summingRatio = summingRatio;
    return s;
}

// Signal group g: signal g (unless it is itself relative noise) with the relative noise signals
// that refer to it. Its rms is the root of the sum of its members' squared signal rms.
static double groupRms(const BasebandModSpec* m, int g)
{
    double sum = 0;
    for (size_t j = 0; j < m->signals.size(); j++)
    {
        const SignalSpec& s = m->signals[j];
        bool relative = s.noiseType == NOISETYPE_RELATIVE;
        if (relative ? s.noiseReferenceSignalIndex == g : (int)j == g) sum += s.signalRms * s.signalRms;
    }
    return std::sqrt(sum);
}

template <typename F> static bool anySignal(const BasebandModSpec* m, F f)
{
    for (const SignalSpec& s : m->signals) if (f(s)) return true;
    return false;
}

EXPORT(72, void*, BasebandModSpec_new, (int signalMixingType, bool on, bool dacOverrangeProtectionOn))
{
    BasebandModSpec* m = new BasebandModSpec();
    m->signalMixingType = signalMixingType; m->on = on; m->dacOverrangeProtectionOn = dacOverrangeProtectionOn;
    return m;
}
EXPORT(73, void, BasebandModSpec_delete, (BasebandModSpec** objConfig)) { delete *objConfig; }
EXPORT(74, bool, BasebandModSpec_getOn, (BasebandModSpec** objConfig)) { return (*objConfig)->on; }
EXPORT(75, void, BasebandModSpec_setOn, (BasebandModSpec** objConfig, bool on)) { (*objConfig)->on = on; }

// The modulation is built as Modulation_new builds it (its parameters come in another order).
EXPORT(76, int, BasebandModSpec_addModulation1, (BasebandModSpec** obj, int modulationType, double* fsk_deviation, double* msk_phase, double* ask_depth, double* uqpskGain))
{
    Modulation* mod = (Modulation*)Modulation_new(modulationType, msk_phase, fsk_deviation, ask_depth, uqpskGain);
    int index = append((*obj)->modulations, *mod);
    delete mod;
    return index;
}
EXPORT(77, int, BasebandModSpec_addModulation2, (BasebandModSpec** obj, Modulation** modulation)) { return append((*obj)->modulations, **modulation); }

EXPORT(78, bool, BasebandModSpec_updateModulation, (BasebandModSpec** obj, Modulation** modulation, int modIndex))
{
    Modulation* m = at((*obj)->modulations, modIndex, "BasebandModSpec_updateModulation");
    if (m) *m = **modulation;
    return m != nullptr;
}

// A modulation index of its own stays; none (negative) becomes that of a MODTYPE_NONE
// modulation, added when the spec has none.
EXPORT(79, int, BasebandModSpec_handleNoModulationIndex, (BasebandModSpec** obj, int modIndex))
{
    std::vector<Modulation>& mods = (*obj)->modulations;
    if (modIndex >= 0) return modIndex;
    for (size_t i = 0; i < mods.size(); i++) if (mods[i].modType == MODTYPE_NONE) return (int)i;
    return append(mods, Modulation());
}

EXPORT(80, int, BasebandModSpec_addInputFilter1, (BasebandModSpec** obj, int filterType, double* factor, int channelOptimization))
{
    return append((*obj)->inputFilters, typedFilter(filterType, *factor, channelOptimization));
}
EXPORT(81, int, BasebandModSpec_addInputFilter2, (BasebandModSpec** obj, double* coefficients, int numCoefficients, int osr, int filterStageType, int channelOptimization))
{
    return append((*obj)->inputFilters, userFilter(userCoefficients(coefficients, numCoefficients, osr, filterStageType), channelOptimization));
}
EXPORT(83, int, BasebandModSpec_addOutputFilter1, (BasebandModSpec** obj, int filterType, double* factor, int channelOptimization))
{
    return append((*obj)->outputFilters, typedFilter(filterType, *factor, channelOptimization));
}
EXPORT(84, int, BasebandModSpec_addOutputFilter2, (BasebandModSpec** obj, double* coefficients, int numCoefficients, int osr, int filterStageType, int channelOptimization))
{
    return append((*obj)->outputFilters, userFilter(userCoefficients(coefficients, numCoefficients, osr, filterStageType), channelOptimization));
}

// The output filters become copies of the given UserFIRSpecs (an array of handles).
EXPORT(86, bool, BasebandModSpec_updateOutputFilters, (BasebandModSpec** obj, UserFIRSpec** outputFilters, int numOutputFilters, int channelOptimization))
{
    (*obj)->outputFilters.clear();
    for (int i = 0; i < numOutputFilters; i++) (*obj)->outputFilters.push_back(userFilter(*outputFilters[i], channelOptimization));
    return true;
}

EXPORT(87, int, BasebandModSpec_getSignalMixingType, (BasebandModSpec** obj)) { return (*obj)->signalMixingType; }
EXPORT(88, void, BasebandModSpec_setSignalMixingType, (BasebandModSpec** obj, int signalMixingType)) { (*obj)->signalMixingType = signalMixingType; }
EXPORT(89, bool, BasebandModSpec_getDacOverrangeProtectionOn, (BasebandModSpec** obj)) { return (*obj)->dacOverrangeProtectionOn; }
EXPORT(90, void, BasebandModSpec_setDacOverrangeProtectionOn, (BasebandModSpec** obj, bool dacOverrangeProtectionOn)) { (*obj)->dacOverrangeProtectionOn = dacOverrangeProtectionOn; }
EXPORT(91, int, BasebandModSpec_getUserClockSignalIndex, (BasebandModSpec** obj)) { return (*obj)->userClockSignalIndex; }
EXPORT(92, void, BasebandModSpec_setUserClockSignalIndex, (BasebandModSpec** obj, int userClockSignalIndex)) { (*obj)->userClockSignalIndex = userClockSignalIndex; }
EXPORT(93, void, BasebandModSpec_getUserClockSampleRate, (BasebandModSpec** obj, double* returnValue)) { *returnValue = (*obj)->userClockSampleRate; }

// The user clock runs at the output rate of the user clock signal.
EXPORT(94, bool, BasebandModSpec_updateUserClockSampleRate, (BasebandModSpec** obj))
{
    SignalSpec* s = at((*obj)->signals, (*obj)->userClockSignalIndex, "BasebandModSpec_updateUserClockSampleRate");
    if (s) (*obj)->userClockSampleRate = s->outputSampleRate;
    return s != nullptr;
}

EXPORT(95, int, BasebandModSpec_addSignal, (BasebandModSpec** obj)) { return append((*obj)->signals, SignalSpec()); }

// The carrier and noise adjustments (dB) move the kept C/N: up by carrierDb, down by noiseDb.
// -1 (reported) when the reference signal does not exist.
EXPORT(96, int, BasebandModSpec_addRelativeNoiseSignal, (BasebandModSpec** obj, int referenceSignalIndex, double* carrierToNoiseDb, double* carrierBandwidth, double* noiseBandwidth, double* outputRate, double* iqScaling, double* frequencyOffset, int* outputFilterIndex, int numOutputFilters, double* summingRatio, int noiseReferenceMode, double* referenceCNDb, double* carrierDb, double* noiseDb, int outputMux))
{
    if (!at((*obj)->signals, referenceSignalIndex, "BasebandModSpec_addRelativeNoiseSignal")) return -1;
    SignalSpec s = noiseSignal(NOISETYPE_RELATIVE, *noiseBandwidth, *outputRate, *iqScaling, *frequencyOffset, outputFilterIndex, numOutputFilters, *summingRatio);
    s.noiseReferenceSignalIndex = referenceSignalIndex;
    s.rmsCnRatioDb = *carrierToNoiseDb + *carrierDb - *noiseDb;
    s.carrierBandwidth = *carrierBandwidth;
    s.noiseReferenceMode = noiseReferenceMode;
    s.noiseReferenceCNDb = *referenceCNDb;
    s.noiseOutputMux = outputMux;
    return append((*obj)->signals, s);
}

EXPORT(97, int, BasebandModSpec_addStandaloneNoiseSignal, (BasebandModSpec** obj, double* noiseBandwidth, double* outputRate, double* iqScaling, double* frequencyOffset, int* outputFilterIndex, int numOutputFilters, double* summingRatio, int adjustments))
{
    SignalSpec s = noiseSignal(NOISETYPE_STANDALONE, *noiseBandwidth, *outputRate, *iqScaling, *frequencyOffset, outputFilterIndex, numOutputFilters, *summingRatio);
    s.outputAdjustments = adjustments;
    return append((*obj)->signals, s);
}

// Later signals move down one, and noise references follow them (a reference to the removed
// signal becomes -1).
EXPORT(98, void, BasebandModSpec_removeSignal, (BasebandModSpec** obj, int signal))
{
    BasebandModSpec* m = *obj;
    if (!at(m->signals, signal, "BasebandModSpec_removeSignal")) return;
    m->signals.erase(m->signals.begin() + signal);
    if (signal < (int)m->groupScaling.size()) m->groupScaling.erase(m->groupScaling.begin() + signal);
    for (SignalSpec& s : m->signals)
    {
        SignalSpec* p = &s;
        SignalSpec_adjustForMissingSignal(&p, signal);
    }
}

EXPORT(102, void*, BasebandModSpec_getSignal, (BasebandModSpec** obj, int i)) { return at((*obj)->signals, i, "BasebandModSpec_getSignal"); }
// The first noise signal, or -1 when there is none.
EXPORT(103, int, BasebandModSpec_getNoiseSignalIndex, (BasebandModSpec** obj))
{
    for (size_t i = 0; i < (*obj)->signals.size(); i++) if ((*obj)->signals[i].noiseType != NOISETYPE_OFF) return (int)i;
    return -1;
}
EXPORT(104, void*, BasebandModSpec_getSignal_const, (BasebandModSpec** obj, int i)) { return at((*obj)->signals, i, "BasebandModSpec_getSignal_const"); }
EXPORT(105, int, BasebandModSpec_getNumSignals, (BasebandModSpec** obj)) { return (int)(*obj)->signals.size(); }
EXPORT(106, void*, BasebandModSpec_getModulation, (BasebandModSpec** obj, int i)) { return at((*obj)->modulations, i, "BasebandModSpec_getModulation"); }
EXPORT(107, void*, BasebandModSpec_getModulation_const, (BasebandModSpec** obj, int i)) { return at((*obj)->modulations, i, "BasebandModSpec_getModulation_const"); }
// The UserFIRSpec that stored filter i holds.
static UserFIRSpec* userSpec(std::vector<FIRSpec>& v, int i, const char* what)
{
    FIRSpec* s = at(v, i, what);
    return s ? &s->user : nullptr;
}
EXPORT(108, void*, BasebandModSpec_getInputFilter, (BasebandModSpec** obj, int i)) { return userSpec((*obj)->inputFilters, i, "BasebandModSpec_getInputFilter"); }
EXPORT(109, void*, BasebandModSpec_getInputFilter_const, (BasebandModSpec** obj, int i)) { return userSpec((*obj)->inputFilters, i, "BasebandModSpec_getInputFilter_const"); }
EXPORT(110, int, BasebandModSpec_getNumInputFilters, (BasebandModSpec** obj)) { return (int)(*obj)->inputFilters.size(); }
EXPORT(111, void*, BasebandModSpec_getOutputFilter, (BasebandModSpec** obj, int i)) { return userSpec((*obj)->outputFilters, i, "BasebandModSpec_getOutputFilter"); }
EXPORT(112, void*, BasebandModSpec_getOutputFilter_const, (BasebandModSpec** obj, int i)) { return userSpec((*obj)->outputFilters, i, "BasebandModSpec_getOutputFilter_const"); }
EXPORT(113, int, BasebandModSpec_getNumOutputFilters, (BasebandModSpec** obj)) { return (int)(*obj)->outputFilters.size(); }

EXPORT(114, void, BasebandModSpec_print, (BasebandModSpec** obj))
{
    BasebandModSpec* m = *obj;
    char line[256];
    snprintf(line, sizeof line, "BasebandModSpec: %s, mixing type %d, DAC overrange protection %s, %d modulations, %d input filters, %d output filters, %d signals\n",
        m->on ? "on" : "off", m->signalMixingType, m->dacOverrangeProtectionOn ? "on" : "off", (int)m->modulations.size(),
        (int)m->inputFilters.size(), (int)m->outputFilters.size(), (int)m->signals.size());
    std::string text = line;
    for (size_t i = 0; i < m->signals.size(); i++)
    {
        const SignalSpec& s = m->signals[i];
        snprintf(line, sizeof line, "  signal %d: modulation %d, noise type %d, output %g Hz, rms %g\n",
            (int)i, s.modulationIndex, s.noiseType, s.outputSampleRate, s.signalRms);
        text += line;
    }
    printText(text);
}

// The driver's DSP sets the noise level; the stand-in takes the first noise signal's rms as its
// reference signal's rms (or the carrier rms override when set) lowered by the C/N, or a
// standalone noise's iq scaling, and the peak as that of a sine of that rms (rms * sqrt 2). The
// noise signal keeps the rms as its noise scaling and signal rms. False with no noise signal or
// no reference signal (reported).
EXPORT(115, bool, BasebandModSpec_calculateNoiseScaling, (BasebandModSpec** obj, double* noisePeakLinear, double* noiseRms))
{
    int n = BasebandModSpec_getNoiseSignalIndex(obj);
    if (n < 0) return false;
    SignalSpec& s = (*obj)->signals[n];
    double rms = s.iqScaling;
    if (s.noiseType == NOISETYPE_RELATIVE)
    {
        SignalSpec* ref = at((*obj)->signals, s.noiseReferenceSignalIndex, "BasebandModSpec_calculateNoiseScaling");
        if (!ref) return false;
        rms = (s.noiseCarrierRmsOverride != 0 ? s.noiseCarrierRmsOverride : ref->signalRms) * std::pow(10.0, -s.rmsCnRatioDb / 20);
    }
    s.noiseScaling = s.signalRms = *noiseRms = rms;
    *noisePeakLinear = rms * std::sqrt(2.0);
    return true;
}

// Each signal with phase noise on gets its parameters and scaling as SignalSpec calculates them;
// false when one of them cannot be calculated.
EXPORT(116, bool, BasebandModSpec_calculatePhaseNoiseParametersAndScaling, (BasebandModSpec** obj))
{
    bool ok = true;
    for (SignalSpec& s : (*obj)->signals)
    {
        if (!s.phaseNoiseOn) continue;
        SignalSpec* p = &s;
        ok = SignalSpec_calculatePhaseNoiseParameters(&p) && ok;
        SignalSpec_calculatePhaseNoiseScaling(&p, &s.phaseNoiseScaling);
    }
    return ok;
}

// Each group is scaled to an rms of 1 (scaling 1 / rms); false when a signal's own group has no
// rms to scale, which keeps scaling 1.
EXPORT(117, bool, BasebandModSpec_normalizeGroupScaling, (BasebandModSpec** obj))
{
    BasebandModSpec* m = *obj;
    bool ok = true;
    m->groupScaling.assign(m->signals.size(), 1.0);
    for (size_t g = 0; g < m->signals.size(); g++)
    {
        double rms = groupRms(m, (int)g);
        if (rms > 0) m->groupScaling[g] = 1 / rms;
        else if (m->signals[g].noiseType != NOISETYPE_RELATIVE) ok = false;
    }
    return ok;
}

EXPORT(119, void, BasebandModSpec_getSignalGroupRms, (BasebandModSpec** obj, int signalGroup, double* returnValue))
{
    *returnValue = at((*obj)->signals, signalGroup, "BasebandModSpec_getSignalGroupRms") ? groupRms(*obj, signalGroup) : 0;
}

EXPORT(120, void, BasebandModSpec_getSignalGroupScaling, (BasebandModSpec** obj, int signalGroup, double* returnValue))
{
    BasebandModSpec* m = *obj;
    if (!at(m->signals, signalGroup, "BasebandModSpec_getSignalGroupScaling")) { *returnValue = 0; return; }
    *returnValue = signalGroup < (int)m->groupScaling.size() ? m->groupScaling[signalGroup] : 1.0;
}

EXPORT(121, void, BasebandModSpec_handleNoModulationIndexForAllSignals, (BasebandModSpec** obj))
{
    for (SignalSpec& s : (*obj)->signals) s.modulationIndex = BasebandModSpec_handleNoModulationIndex(obj, s.modulationIndex);
}

EXPORT(122, bool, BasebandModSpec_getAnySignalHasPhaseNoise, (BasebandModSpec** obj))
{
    return anySignal(*obj, [](const SignalSpec& s) { return s.phaseNoiseOn; });
}

// The phase rotates with a frequency offset (input or output) or with phase noise.
EXPORT(123, bool, BasebandModSpec_getAnySignalHasPhaseRotation, (BasebandModSpec** obj))
{
    return anySignal(*obj, [](const SignalSpec& s) { return s.inputFrequencyOffset != 0 || s.outputFrequencyOffset != 0 || s.phaseNoiseOn; });
}

// Noise can reach outside the unit circle, and so can a modulation with a state beyond it.
EXPORT(124, bool, BasebandModSpec_getAnySignalCanBeOutsideUnitCircle, (BasebandModSpec** obj))
{
    const std::vector<Modulation>& mods = (*obj)->modulations;
    return anySignal(*obj, [&](const SignalSpec& s) {
        if (s.noiseType != NOISETYPE_OFF) return true;
        if (s.modulationIndex < 0 || s.modulationIndex >= (int)mods.size()) return false;
        for (const IQ_Voltage_Map& v : mods[s.modulationIndex].iqMap) if (v.i * v.i + v.q * v.q > 1 + 1e-9) return true;
        return false;
    });
}

// As each signal's calculateDecimation found.
EXPORT(125, bool, BasebandModSpec_getAnySignalNeedsAntiAliasFilter, (BasebandModSpec** obj))
{
    return anySignal(*obj, [](const SignalSpec& s) { return s.calcNeedAntiAliasFilter; });
}
