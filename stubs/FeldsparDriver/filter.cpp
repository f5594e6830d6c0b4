// Plain stand-in for FeldsparDriver.dll (see stub.h): coefficient buffers (FeldsparCoeffsRef) and filter registers (FeldsparFilter).
#include "coeffs.h"
#include "filterstage.h"
#include <algorithm>
#include <cmath>

EXPORT(481, void*, FeldsparCoeffsRef_new, (uint32_t* coeffs, int numCoeffs))
{
    return new FeldsparCoeffsRef{ std::vector<uint32_t>(coeffs, coeffs + numCoeffs) };
}
EXPORT(482, void, FeldsparCoeffsRef_delete, (FeldsparCoeffsRef** obj)) { delete *obj; }
EXPORT(483, int, FeldsparCoeffsRef_Item, (FeldsparCoeffsRef** obj, int i))
{
    uint32_t* c = at((*obj)->coeffs, i, "FeldsparCoeffsRef[]");
    return c ? (int)*c : 0;
}
EXPORT(484, void*, FeldsparCoeffsRef_getCoeffs, (FeldsparCoeffsRef** obj)) { return (*obj)->coeffs.data(); }
EXPORT(485, int, FeldsparCoeffsRef_getNumCoeffs, (FeldsparCoeffsRef** obj)) { return (int)(*obj)->coeffs.size(); }
// The stand-in keeps each coefficient in one 32-bit word (the chip's packing is its own).
EXPORT(486, int, FeldsparCoeffsRef_getNumPhysicalWordsInCoeffs, (FeldsparCoeffsRef** obj)) { return (int)(*obj)->coeffs.size(); }
EXPORT(487, void, FeldsparCoeffsRef_invertFirstCoeffBit, (FeldsparCoeffsRef** obj, int bit))
{
    if (uint32_t* c = at((*obj)->coeffs, 0, "FeldsparCoeffsRef_invertFirstCoeffBit")) *c ^= 1u << bit;
}

// The stand-in's filter mode register: bit 0 is bypass, bits 1-2 the FilterStageType.
enum { MODE_BYPASS = 1u, MODE_TYPE_SHIFT = 1, MODE_TYPE_MASK = 6u };
// Coefficient words per tap of each FilterStageType (REAL, COMPLEX, DUAL_REAL, GENERAL).
static const int wordsPerTap[4] = { 1, 2, 2, 4 };
// Taps in a randomly filled stage (the chip's stage length is its own).
static const int randomTaps = 16;

// The worst-case output of a full-scale input is the sum of the taps' magnitudes; the scale
// that keeps it in range is its inverse when above 1 (the real driver's rests on its own DSP).
static double overrangeScale(const FIR& f)
{
    double sum = 0;
    for (size_t i = 0; i < f.re.size(); i++) sum += std::hypot(f.re[i], f.im[i]);
    return sum > 1 ? 1 / sum : 1;
}

EXPORT(488, void*, FeldsparFilter_new, ()) { return new FeldsparFilter(); }
EXPORT(489, void, FeldsparFilter_delete, (FeldsparFilter** obj)) { delete *obj; }

// The mode register for random coefficients: the given one set to filtType, out of bypass.
EXPORT(490, void, FeldsparFilter_generateRandomCoeffsModeReg, (FeldsparFilter** obj, uint32_t* fmode, int filtType))
{
    *fmode = (*fmode & ~(MODE_BYPASS | MODE_TYPE_MASK)) | ((uint32_t)filtType << MODE_TYPE_SHIFT & MODE_TYPE_MASK);
}

// Random signed 16-bit words, as many as a stage of randomTaps taps of filtType holds.
EXPORT(491, void, FeldsparFilter_generateRandomCoeffs, (FeldsparFilter** obj, int** coeffs, int* numCoeffs, int filtType))
{
    std::vector<int> c(randomTaps * wordsPerTap[filtType & 3]);
    for (int& w : c) w = rand() % 65536 - 32768;
    *coeffs = mallocCopy(c);
    *numCoeffs = (int)c.size();
}

// Sets the bypass bit; true when that changed the register.
EXPORT(492, bool, FeldsparFilter_setBypass, (uint32_t* fmode))
{
    bool was = *fmode & MODE_BYPASS;
    *fmode |= MODE_BYPASS;
    return !was;
}
EXPORT(493, bool, FeldsparFilter_getBypass, (uint32_t fmode)) { return fmode & MODE_BYPASS; }
EXPORT(494, int, FeldsparFilter_getType, (FeldsparFilter** obj)) { return (*obj)->type; }

// The register words of the stage's FIRs in slot order: each tap's re (and im for a complex
// stage) times the overrange scale, as signed 16-bit fractions; the scale's phase is that of the
// stage's DC gain, the sum of its taps (the real driver's design rests on its own DSP).
EXPORT(495, void, FeldsparFilter_createFeldsparFilterFromFirSpec, (FeldsparFilter** obj, FilterStage** firRef, int modMode, bool scaleToAvoidWorstCaseOverrange, int** resp, int* numCoeffs, int* numTaps, double* overrangeScaleMag, double* overrangeScalePhase))
{
    FilterStage* stage = *firRef;
    double mag = 1, sumRe = 0, sumIm = 0;
    std::vector<FIR*> firs(stage->firs, stage->firs + stage->numFilters);
    for (FIR* f : firs)
        if (f && scaleToAvoidWorstCaseOverrange) mag = std::min(mag, overrangeScale(*f));
    std::vector<int> words;
    *numTaps = 0;
    for (FIR* f : firs)
        for (size_t i = 0; f && i < f->re.size(); i++, ++*numTaps)
        {
            sumRe += f->re[i];
            sumIm += f->im[i];
            words.push_back((int)std::lround(f->re[i] * mag * 32767));
            if (stage->stageType == STAGE_COMPLEX) words.push_back((int)std::lround(f->im[i] * mag * 32767));
        }
    (*obj)->type = stage->stageType;
    *resp = mallocCopy(words);
    *numCoeffs = (int)words.size();
    *overrangeScaleMag = mag;
    *overrangeScalePhase = std::atan2(sumIm, sumRe);
}

EXPORT(496, void, FeldsparFilter_calculateFilterOverrangeScale, (FeldsparFilter** obj, FIR** fir, double* returnValue)) { *returnValue = overrangeScale(**fir); }
EXPORT(497, uint32_t, FeldsparFilter_getLastAppliedFilterModeReg, (FeldsparFilter** obj)) { return (*obj)->lastModeReg; }
EXPORT(498, void, FeldsparFilter_setLastAppliedFilterModeReg, (FeldsparFilter** obj, uint32_t fmodeReg)) { (*obj)->lastModeReg = fmodeReg; }
EXPORT(499, void, FeldsparFilter_getLastAppliedFilterDelayClks, (FeldsparFilter** obj, int channel, double* returnValue))
{
    double* d = at((*obj)->lastDelayClks, channel, "FeldsparFilter_getLastAppliedFilterDelayClks");
    *returnValue = d ? *d : 0;
}
EXPORT(500, void, FeldsparFilter_setLastAppliedFilterDelayClks, (FeldsparFilter** obj, int channel, double* delayClks))
{
    if (double* d = at((*obj)->lastDelayClks, channel, "FeldsparFilter_setLastAppliedFilterDelayClks")) *d = *delayClks;
}
