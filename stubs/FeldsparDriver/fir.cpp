// Plain stand-in for FeldsparDriver.dll (see stub.h): the FIR filter (taps, windows, gains,
// truncation, convolution, measures, slices and the static filter queries).
#include "fir.h"
#include <cmath>
#include <complex>

typedef std::complex<double> cplx;
enum { FILTER_NONE = 0, FILTER_IMPULSE = 1, FILTER_ROOT_NYQUIST = 2, FILTER_NYQUIST = 3, FILTER_GAUSSIAN = 4,
       FILTER_USER = 9, FILTER_WCDMA = 10, FILTER_RECTANGLE = 11, FILTER_UN34_GSM_GAUSSIAN = 16 };
enum { FILTERFACTOR_ALPHA = 0, FILTERFACTOR_BBT = 1, FILTERFACTOR_NONE = 3 };
enum { FILTERWINDOW_HAMMING = 1, FILTERWINDOW_HANN = 2, FILTERWINDOW_KAISER = 3 };
enum { SLICE_I_ONLY = 1, SLICE_Q_ONLY, SLICE_NEG_Q_ONLY, SLICE_Q_ON_I_ONLY, SLICE_I_ON_Q_ONLY };

static int numTaps(const FIR* f) { return (int)f->re.size(); }
static cplx tap(const FIR* f, int i) { return cplx(f->re[i], f->im[i]); }
static void setTaps(FIR* f, const std::vector<cplx>& t)
{
    f->re.resize(t.size());
    f->im.resize(t.size());
    for (size_t i = 0; i < t.size(); i++) { f->re[i] = t[i].real(); f->im[i] = t[i].imag(); }
}
static std::vector<cplx> taps(const FIR* f)
{
    std::vector<cplx> t;
    for (int i = 0; i < numTaps(f); i++) t.push_back(tap(f, i));
    return t;
}
// Multiplies tap i by w(i) for every tap.
template <typename W> static void window(FIR* f, W w)
{
    for (int i = 0; i < numTaps(f); i++) { f->re[i] *= w(i); f->im[i] *= w(i); }
}
// Position of tap i across the filter, 0 to 1 (0.5 for a single tap).
static double pos(const FIR* f, int i) { return numTaps(f) > 1 ? (double)i / (numTaps(f) - 1) : 0.5; }
static double besselI0(double x)
{
    double sum = 1, term = 1;
    for (int k = 1; k < 50; k++) { term *= (x / (2 * k)) * (x / (2 * k)); sum += term; }
    return sum;
}
// Keeps the taps from first on, count of them.
static void keep(FIR* f, int first, int count)
{
    std::vector<cplx> t = taps(f);
    setTaps(f, std::vector<cplx>(t.begin() + first, t.begin() + first + count));
}
// Sum of the taps subInt, subInt + osr * startingSymbol, then every symbolStep symbols.
template <typename V> static double subintervalSum(FIR* f, int subInt, int startingSymbol, int symbolStep, V v)
{
    cplx sum = 0;
    for (int i = subInt + f->osr * startingSymbol; i >= 0 && i < numTaps(f); i += std::max(f->osr * symbolStep, 1)) sum += v(tap(f, i));
    return std::abs(sum);
}
template <typename V> static double maxSubintervalSum(FIR* f, V v)
{
    double m = 0;
    for (int s = 0; s < f->osr; s++) m = std::max(m, subintervalSum(f, s, 0, 1, v));
    return m;
}
// Linear interpolation of the taps at newOsr samples per symbol.
static void resample(FIR* f, double newOsr)
{
    if (newOsr <= 0) return reportError("FIR_resample: osr must be positive");
    std::vector<cplx> t = taps(f), out;
    double step = f->osr / newOsr;
    for (double x = 0; x <= numTaps(f) - 1 + 1e-9; x += step)
    {
        int i = std::min((int)x, numTaps(f) - 1);
        double fr = x - i;
        out.push_back(i + 1 < numTaps(f) ? t[i] * (1 - fr) + t[i + 1] * fr : t[i]);
    }
    setTaps(f, out);
    f->osr = (int)std::lround(newOsr);
}

EXPORT(177, void*, FIR_new, (double* coefficients, int m_numCoefficients, int osr, int filterStageType, int channelOpt, bool isOdd))
{
    FIR* f = newFir(coefficients, m_numCoefficients, osr, filterStageType);
    f->channelOpt = channelOpt;
    f->isOdd = isOdd;
    f->type = FILTER_USER;
    f->user.coefficients.assign(coefficients, coefficients + m_numCoefficients);
    f->user.osr = osr;
    f->user.stageType = filterStageType;
    f->user.isOdd = isOdd;
    return f;
}

// Keeps the spec (not owned); a user spec gives the taps, other types get theirs from generate.
EXPORT(501, void*, FIR_new1, (FIRSpec** firSpec))
{
    FIRSpec* s = *firSpec;
    FIR* f = newFir(s->user.coefficients.data(), s->isUser ? (int)s->user.coefficients.size() : 0, s->isUser ? s->user.osr : 1, s->user.stageType);
    f->spec = s;
    f->type = s->isUser ? FILTER_USER : s->type;
    f->channelOpt = s->channelOpt;
    f->isOdd = s->user.isOdd;
    if (s->isUser) f->user = s->user;
    return f;
}

EXPORT(178, void, FIR_delete, (FIR** obj)) { delete *obj; }

// Stand-in: the spec's new osr when it names one, else the filter's own.
EXPORT(179, int, FIR_calculateOsrForGeneration, (FIR** obj, FIRGenSpec** genSpec)) { return (*genSpec)->newOsr > 0 ? (*genSpec)->newOsr : (*obj)->osr; }

// Stand-in: the centre of a filter maxSymbolsToGen symbols long, plus the requested delay.
EXPORT(180, void, FIR_calculateDelayInSymbols, (FIR** obj, FIRGenSpec** genSpec, double* returnValue))
{
    *returnValue = (*genSpec)->maxSymbolsToGen / 2.0 + (*genSpec)->delaySymbols;
}

EXPORT(181, void, FIR_setGenerateSlice, (FIR** obj, int filterSliceType)) { (*obj)->generateSlice = filterSliceType; }

EXPORT(235, void, FIR_sliceTo, (FIR** obj, int sliceType))
{
    FIR* f = *obj;
    for (int i = 0; i < numTaps(f); i++)
    {
        double re = f->re[i], im = f->im[i];
        if (sliceType == SLICE_I_ONLY) im = 0;
        if (sliceType == SLICE_Q_ONLY) re = 0;
        if (sliceType == SLICE_NEG_Q_ONLY) { re = 0; im = -im; }
        if (sliceType == SLICE_Q_ON_I_ONLY) { re = im; im = 0; }
        if (sliceType == SLICE_I_ON_Q_ONLY) { im = re; re = 0; }
        f->re[i] = re;
        f->im[i] = im;
    }
}

// The tap x symbols from the centre, scaled so that the centre tap is 1: a root raised cosine for
// root Nyquist (the factor as alpha) and WCDMA (alpha 0.22), a Gaussian with the factor as BT,
// ones over one symbol for a rectangle; the other types get a raised cosine with the factor as alpha.
static double shape(int type, double factor, double x)
{
    if (type == FILTER_ROOT_NYQUIST || type == FILTER_WCDMA)
    {
        double a = type == FILTER_WCDMA ? 0.22 : factor, peak = 1 - a + 4 * a / M_PI, d = 1 - 16 * a * a * x * x;
        if (x == 0) return 1;
        if (std::fabs(d) < 1e-12)
            return a / std::sqrt(2.0) * ((1 + 2 / M_PI) * std::sin(M_PI / (4 * a)) + (1 - 2 / M_PI) * std::cos(M_PI / (4 * a))) / peak;
        return (std::sin(M_PI * x * (1 - a)) + 4 * a * x * std::cos(M_PI * x * (1 + a))) / (M_PI * x * d) / peak;
    }
    if (type == FILTER_GAUSSIAN || type == FILTER_UN34_GSM_GAUSSIAN) return std::exp(-2 * M_PI * M_PI * factor * factor * x * x / std::log(2.0));
    if (type == FILTER_RECTANGLE) return x >= -0.5 && x < 0.5 ? 1 : 0;
    double d = 1 - 4 * factor * factor * x * x, sinc = x == 0 ? 1 : std::sin(M_PI * x) / (M_PI * x);
    return std::fabs(d) < 1e-12 ? M_PI / 4 * sinc : sinc * std::cos(M_PI * factor * x) / d;
}

// Stand-in design: a user filter's taps (the spec's, else its own) resampled to the generation
// osr; an impulse for none and impulse; else the type's shape, maxSymbolsToGen symbols long but
// no more than hardMaxTaps taps, moved by delaySymbols.
EXPORT(182, void, FIR_generate, (FIR** obj, FIRGenSpec** gen_spec, bool clearUserFirSpecAfterGen))
{
    FIR* f = *obj;
    FIRGenSpec* g = *gen_spec;
    int osr = FIR_calculateOsrForGeneration(obj, gen_spec);
    double factor = f->spec ? f->spec->factor : 0.0;
    std::vector<cplx> t;
    if (f->type == FILTER_USER)
    {
        UserFIRSpec& u = f->spec && f->spec->isUser ? f->spec->user : f->user;
        FIR* user = newFir(u.coefficients.data(), (int)u.coefficients.size(), u.osr, u.stageType);
        resample(user, osr);
        t = taps(user);
        delete user;
    }
    else if (f->type == FILTER_NONE || f->type == FILTER_IMPULSE) t.push_back(1.0);
    else
    {
        int n = std::min(std::min(g->maxSymbolsToGen, g->hardMaxSymbols) * osr + 1, g->hardMaxTaps);
        for (int i = 0; i < n; i++) t.push_back(shape(f->type, factor, (double)(i - n / 2) / osr - g->delaySymbols));
    }
    f->osr = osr;
    setTaps(f, t);
    FIR_sliceTo(obj, f->generateSlice);
    if (clearUserFirSpecAfterGen) f->user = UserFIRSpec();
}

// The peak is the largest tap; its position in subintervals (samples) and in symbols.
EXPORT(183, void, FIR_getDelayToPeakSubi, (FIR** obj, double* returnValue))
{
    FIR* f = *obj;
    int peak = 0;
    for (int i = 0; i < numTaps(f); i++) if (std::abs(tap(f, i)) > std::abs(tap(f, peak))) peak = i;
    *returnValue = peak;
}
EXPORT(184, void, FIR_getDelayToPeakSymbols, (FIR** obj, double* returnValue))
{
    FIR_getDelayToPeakSubi(obj, returnValue);
    *returnValue /= (*obj)->osr;
}

EXPORT(185, int, FIR_getType, (FIR** obj)) { return (*obj)->type; }
EXPORT(186, bool, FIR_isValid, (FIR** obj)) { return numTaps(*obj) > 0 && (*obj)->osr > 0; }
EXPORT(187, bool, FIR_getIsComplex, (FIR** obj)) { return (*obj)->stageType == STAGE_COMPLEX; }
// Symmetric: each tap equals its mirror, while the symmetry optimization is kept.
EXPORT(188, bool, FIR_getIsSymmetric, (FIR** obj))
{
    FIR* f = *obj;
    for (int i = 0; i < numTaps(f); i++) if (tap(f, i) != tap(f, numTaps(f) - 1 - i)) return false;
    return f->symmetryOptimized;
}

// The taps as re, im pairs; valid until the FIR changes or is deleted.
EXPORT(189, void*, FIR_getArray, (FIR** obj))
{
    FIR* f = *obj;
    f->array.clear();
    for (int i = 0; i < numTaps(f); i++) { f->array.push_back(f->re[i]); f->array.push_back(f->im[i]); }
    return f->array.data();
}
// The stand-in keeps every tap, so the optimized array is the whole one.
EXPORT(190, void*, FIR_optimizedGetArray, (FIR** obj)) { return FIR_getArray(obj); }

EXPORT(191, int, FIR_getNumTaps, (FIR** obj)) { return numTaps(*obj); }
EXPORT(192, int, FIR_getHalfNumTaps, (FIR** obj)) { return (numTaps(*obj) + 1) / 2; }
// Coefficients are counted as the constructor takes them: two per tap for a complex filter.
EXPORT(193, int, FIR_getNumCoefficients, (FIR** obj)) { return numTaps(*obj) * (FIR_getIsComplex(obj) ? 2 : 1); }
EXPORT(194, int, FIR_getHalfNumCoeffs, (FIR** obj)) { return FIR_getHalfNumTaps(obj) * (FIR_getIsComplex(obj) ? 2 : 1); }
EXPORT(195, int, FIR_getOsr, (FIR** obj)) { return (*obj)->osr; }
EXPORT(196, void*, FIR_getUserFir, (FIR** obj)) { return &(*obj)->user; }
EXPORT(197, void*, FIR_getFirSpec, (FIR** obj)) { return (*obj)->spec; }
EXPORT(198, void, FIR_setFirSpec, (FIR** obj, FIRSpec** newFirSpec))
{
    (*obj)->spec = *newFirSpec;
    (*obj)->type = (*newFirSpec)->isUser ? FILTER_USER : (*newFirSpec)->type;
}
EXPORT(199, void, FIR_getNumSymbols, (FIR** obj, double* returnValue)) { *returnValue = (double)numTaps(*obj) / (*obj)->osr; }

// The caller passes one double: the real part of tap index goes there.
EXPORT(200, void, FIR_Item, (FIR** obj, int index, double* returnValue))
{
    double* re = at((*obj)->re, index, "FIR_Item");
    *returnValue = re ? *re : 0.0;
}

EXPORT(201, void, FIR_applyHammingWindow, (FIR** obj))
{
    window(*obj, [&](int i) { return 0.54 - 0.46 * std::cos(2 * M_PI * pos(*obj, i)); });
}
EXPORT(202, void, FIR_applyHannWindow, (FIR** obj))
{
    window(*obj, [&](int i) { return 0.5 - 0.5 * std::cos(2 * M_PI * pos(*obj, i)); });
}
EXPORT(203, void, FIR_applyKaiserWindow, (FIR** obj, double* beta))
{
    double b = *beta;
    window(*obj, [&](int i) { double x = 2 * pos(*obj, i) - 1; return besselI0(b * std::sqrt(1 - x * x)) / besselI0(b); });
}
// factor is the Kaiser beta; Hamming and Hann take none.
EXPORT(204, void, FIR_applyWindow, (FIR** obj, int window, double* factor))
{
    if (window == FILTERWINDOW_HAMMING) FIR_applyHammingWindow(obj);
    if (window == FILTERWINDOW_HANN) FIR_applyHannWindow(obj);
    if (window == FILTERWINDOW_KAISER) FIR_applyKaiserWindow(obj, factor);
}

// Finds the first tap k from begStartTap to endStartTap whose real part is zero or changes sign
// at the next tap, keeps taps k to numTaps-1-k and returns the number kept.
EXPORT(205, int, FIR_truncateAtZeroCrossing, (FIR** obj, int begStartTap, int endStartTap))
{
    FIR* f = *obj;
    for (int k = std::max(begStartTap, 0); k <= endStartTap && k + 1 < numTaps(f) - k; k++)
        if (f->re[k] == 0 || f->re[k] * f->re[k + 1] < 0) { keep(f, k, numTaps(f) - 2 * k); break; }
    return numTaps(f);
}

// Keeps the numTapsToKeep middle taps (one more off the end when the count dropped is odd).
EXPORT(206, int, FIR_truncate, (FIR** obj, int numTapsToKeep))
{
    FIR* f = *obj;
    int count = std::max(0, std::min(numTapsToKeep, numTaps(f)));
    keep(f, (numTaps(f) - count) / 2, count);
    return count;
}

// Zeroes the given number of taps at each end; no tap moves.
EXPORT(207, void, FIR_truncateWithoutMoving, (FIR** obj, int numTapsToClipOffEachEnd))
{
    FIR* f = *obj;
    for (int i = 0; i < numTaps(f); i++)
        if (i < numTapsToClipOffEachEnd || i >= numTaps(f) - numTapsToClipOffEachEnd) f->re[i] = f->im[i] = 0;
}

EXPORT(208, void, FIR_complexConjugate, (FIR** obj)) { for (double& v : (*obj)->im) v = -v; }

// Adds scaling times fir's taps tap by tap from the first, growing to the longer length.
EXPORT(210, void, FIR_sumScaledFilter, (FIR** obj, FIR** fir, double* scaling))
{
    FIR *f = *obj, *g = *fir;
    std::vector<cplx> t = taps(f);
    t.resize(std::max(numTaps(f), numTaps(g)));
    for (int i = 0; i < numTaps(g); i++) t[i] += *scaling * tap(g, i);
    setTaps(f, t);
    if (g->stageType == STAGE_COMPLEX) f->stageType = STAGE_COMPLEX;
}
EXPORT(209, void, FIR_sumFilter, (FIR** obj, FIR** fir))
{
    double one = 1.0;
    FIR_sumScaledFilter(obj, fir, &one);
}

EXPORT(213, void, FIR_setComplexGain, (FIR** obj, double* realGain, double* imagGain))
{
    FIR* f = *obj;
    std::vector<cplx> t = taps(f);
    for (cplx& v : t) v *= cplx(*realGain, *imagGain);
    setTaps(f, t);
    if (*imagGain != 0) f->stageType = STAGE_COMPLEX;
}
EXPORT(212, void, FIR_setGain, (FIR** obj, double* gainFactor))
{
    double zero = 0.0;
    FIR_setComplexGain(obj, gainFactor, &zero);
}
EXPORT(224, void, FIR_getMaxAbsTap, (FIR** obj, double* returnValue))
{
    *returnValue = 0;
    for (int i = 0; i < numTaps(*obj); i++) *returnValue = std::max(*returnValue, std::abs(tap(*obj, i)));
}
// Scales the taps so that the largest magnitude is maxValue.
EXPORT(211, void, FIR_setNormalizedGain, (FIR** obj, double* maxValue))
{
    double m;
    FIR_getMaxAbsTap(obj, &m);
    double gain = m > 0 ? *maxValue / m : 1.0;
    FIR_setGain(obj, &gain);
}
// Rounds each part of each tap to a multiple of precision.
EXPORT(214, void, FIR_setPrecision, (FIR** obj, double* precision))
{
    FIR* f = *obj;
    double p = *precision;
    if (p <= 0) return;
    for (int i = 0; i < numTaps(f); i++) { f->re[i] = std::round(f->re[i] / p) * p; f->im[i] = std::round(f->im[i] / p) * p; }
}

EXPORT(215, void, FIR_convolve, (FIR** obj, FIR** fir2))
{
    FIR *f = *obj, *g = *fir2;
    if (numTaps(f) == 0 || numTaps(g) == 0) return setTaps(f, {});
    std::vector<cplx> t(numTaps(f) + numTaps(g) - 1);
    for (int i = 0; i < numTaps(f); i++)
        for (int j = 0; j < numTaps(g); j++) t[i + j] += tap(f, i) * tap(g, j);
    setTaps(f, t);
    if (g->stageType == STAGE_COMPLEX) f->stageType = STAGE_COMPLEX;
}
// Convolves with a real rectangle one symbol (osr taps of 1) wide.
EXPORT(216, void, FIR_convolveRealRect, (FIR** obj))
{
    FIR rect;
    rect.re.assign((*obj)->osr, 1.0);
    rect.im.assign((*obj)->osr, 0.0);
    FIR* r = &rect;
    FIR_convolve(obj, &r);
}

// Stand-in resampling: linear interpolation of the taps at the new osr.
EXPORT(217, void, FIR_resample_double, (FIR** obj, double* resampleOsr)) { resample(*obj, *resampleOsr); }
EXPORT(218, void, FIR_resample_int, (FIR** obj, int resampleOsr)) { resample(*obj, resampleOsr); }

// Stand-in: the taps move later by timeOffset + centerDelay symbols, split linearly between the
// two nearest samples; taps moved before the start drop off.
EXPORT(219, void, FIR_addDelay, (FIR** obj, double* timeOffset, double* centerDelay))
{
    FIR* f = *obj;
    double d = (*timeOffset + *centerDelay) * f->osr;
    int k = (int)std::floor(d);
    double fr = d - k;
    std::vector<cplx> t(std::max(numTaps(f) + k + (fr > 0 ? 1 : 0), 0));
    for (int i = 0; i < numTaps(f); i++)
    {
        if (i + k >= 0 && i + k < (int)t.size()) t[i + k] += (1 - fr) * tap(f, i);
        if (fr > 0 && i + k + 1 >= 0) t[i + k + 1] += fr * tap(f, i);
    }
    setTaps(f, t);
}

// Subinterval sums: the magnitude of the sum of (absolute) taps of one subinterval; the max
// runs over the osr subintervals from symbol 0, every symbol.
EXPORT(220, void, FIR_getMaxSubintervalAbsSum, (FIR** obj, double* returnValue))
{
    *returnValue = maxSubintervalSum(*obj, [](cplx v) { return cplx(std::abs(v)); });
}
EXPORT(221, void, FIR_getSubintervalAbsSum, (FIR** obj, int subInt, int startingSymbol, int symbolStep, double* returnValue))
{
    *returnValue = subintervalSum(*obj, subInt, startingSymbol, symbolStep, [](cplx v) { return cplx(std::abs(v)); });
}
EXPORT(222, void, FIR_getMaxSubintervalSum, (FIR** obj, double* returnValue))
{
    *returnValue = maxSubintervalSum(*obj, [](cplx v) { return v; });
}
EXPORT(223, void, FIR_getSubintervalSum, (FIR** obj, int subInt, int startingSymbol, int symbolStep, double* returnValue))
{
    *returnValue = subintervalSum(*obj, subInt, startingSymbol, symbolStep, [](cplx v) { return v; });
}

EXPORT(225, void, FIR_getAccumulatedResponse, (FIR** obj, double* real, double* imag))
{
    *real = *imag = 0;
    for (int i = 0; i < numTaps(*obj); i++) { *real += (*obj)->re[i]; *imag += (*obj)->im[i]; }
}
EXPORT(226, void, FIR_getAccumulatedAbsoluteResponse, (FIR** obj, double* real, double* imag))
{
    *real = *imag = 0;
    for (int i = 0; i < numTaps(*obj); i++) { *real += std::fabs((*obj)->re[i]); *imag += std::fabs((*obj)->im[i]); }
}
EXPORT(227, void, FIR_getSumOfSquares, (FIR** obj, double* returnValue))
{
    *returnValue = 0;
    for (int i = 0; i < numTaps(*obj); i++) *returnValue += std::norm(tap(*obj, i));
}

EXPORT(228, void, FIR_print, (FIR** obj))
{
    FIR* f = *obj;
    printText("FIR type " + std::to_string(f->type) + ", osr " + std::to_string(f->osr) + ", " + std::to_string(numTaps(f)) +
              " taps, " + (f->stageType == STAGE_COMPLEX ? "complex" : "real") + "\n");
}
EXPORT(229, void, FIR_printCoeffs, (FIR** obj))
{
    std::string text;
    char line[64];
    for (int i = 0; i < numTaps(*obj); i++)
    {
        snprintf(line, sizeof line, "%d: %.17g %.17g\n", i, (*obj)->re[i], (*obj)->im[i]);
        text += line;
    }
    printText(text);
}

// Stand-in table: one symbol for none, impulse, rectangle and user filters, eight for the
// others. obj (null by default) is not read: the C# wrapper passes a UserFIRSpec handle where
// the native declaration takes a FIR*.
EXPORT(230, int, FIR_getMinNumSymbols, (int firType, void** obj))
{
    bool oneSymbol = firType == FILTER_NONE || firType == FILTER_IMPULSE || firType == FILTER_RECTANGLE || firType == FILTER_USER;
    return oneSymbol ? 1 : 8;
}

// Nyquist filters take an alpha, Gaussian ones a BT, the others no factor.
EXPORT(232, int, FIR_getFilterFactor, (int firType))
{
    if (firType == FILTER_NYQUIST || firType == FILTER_ROOT_NYQUIST) return FILTERFACTOR_ALPHA;
    if (firType == FILTER_GAUSSIAN || firType == FILTER_UN34_GSM_GAUSSIAN) return FILTERFACTOR_BBT;
    return FILTERFACTOR_NONE;
}

// Stand-in: in symbol rates, 1 + alpha for a filter with an alpha factor, else 1.
EXPORT(231, void, FIR_getOccupiedBandwidth, (FIRSpec** firSpec, double* returnValue))
{
    FIRSpec* s = *firSpec;
    *returnValue = !s->isUser && FIR_getFilterFactor(s->type) == FILTERFACTOR_ALPHA ? 1 + s->factor : 1.0;
}

EXPORT(233, void, FIR_removeSymmetryOptimization, (FIR** obj)) { (*obj)->symmetryOptimized = false; }
EXPORT(234, void, FIR_convertToComplex, (FIR** obj)) { (*obj)->stageType = STAGE_COMPLEX; }
EXPORT(236, void, FIR_zero, (FIR** obj))
{
    for (double& v : (*obj)->re) v = 0;
    for (double& v : (*obj)->im) v = 0;
}
