// Plain stand-in for FeldsparDriver.dll (see stub.h): the filter stage, which holds up to four
// FIRs (one per FilterSliceIndexType) and works on their taps.
#include "filterstage.h"
#include <algorithm>
#include <cmath>

// The non-null FIR handles of the n elements given, in order.
static std::vector<FIR*> given(FirPointerArray* a, int n)
{
    std::vector<FIR*> v;
    for (int i = 0; i < n; i++) for (FIR* f : a[i].firs) if (f) v.push_back(f);
    return v;
}

// The FIR in slot i, or null after reporting an index out of range.
static FIR* slot(FilterStage* s, int i, const char* what)
{
    if (i >= 0 && i < s->numFilters) return s->firs[i];
    reportError((std::string(what) + ": index out of range").c_str());
    return nullptr;
}

static void deleteOwned(FilterStage* s)
{
    for (int i = 0; i < s->numFilters; i++) if (s->owned[i]) delete s->firs[i];
}

static bool sameTaps(const FIR* a, const FIR* b)
{
    return a->re == b->re && a->im == b->im && a->osr == b->osr && a->stageType == b->stageType;
}

static bool equal(const FilterStage* a, const FilterStage* b)
{
    if (a->numFilters != b->numFilters || a->stageType != b->stageType || a->sliceType != b->sliceType) return false;
    for (int i = 0; i < a->numFilters; i++) if (!sameTaps(a->firs[i], b->firs[i])) return false;
    return true;
}

// a becomes the complex convolution of a and b.
static void convolveInto(FIR* a, const FIR* b)
{
    size_t n = a->re.empty() || b->re.empty() ? 0 : a->re.size() + b->re.size() - 1;
    std::vector<double> re(n, 0.0), im(n, 0.0);
    for (size_t i = 0; i < a->re.size() && n; i++)
        for (size_t j = 0; j < b->re.size(); j++)
        {
            re[i + j] += a->re[i] * b->re[j] - a->im[i] * b->im[j];
            im[i + j] += a->re[i] * b->im[j] + a->im[i] * b->re[j];
        }
    a->re = re; a->im = im;
    a->stageType = std::max(a->stageType, b->stageType);
}

// Delays taps by whole samples: zeros in front, the shorter of re and im padded at the end.
static void delayTaps(FIR* f, long iDelay, long qDelay)
{
    f->re.insert(f->re.begin(), std::max(iDelay, 0L), 0.0);
    f->im.insert(f->im.begin(), std::max(qDelay, 0L), 0.0);
    size_t n = std::max(f->re.size(), f->im.size());
    f->re.resize(n, 0.0); f->im.resize(n, 0.0);
}

EXPORT(295, void*, FilterStage_new, ()) { return new FilterStage(); }

// The stage refers to fir (the caller keeps it) as its one filter.
EXPORT(296, void*, FilterStage_new1, (FIR** fir, int sliceType))
{
    FilterStage* s = new FilterStage();
    s->firs[0] = *fir; s->numFilters = 1; s->stageType = (*fir)->stageType; s->sliceType = sliceType;
    return s;
}

EXPORT(297, void, FilterStage_delete, (FilterStage** obj)) { deleteOwned(*obj); delete *obj; }

EXPORT(298, void, FilterStage_zero, (FilterStage** obj))
{
    for (int i = 0; i < (*obj)->numFilters; i++) for (auto* taps : { &(*obj)->firs[i]->re, &(*obj)->firs[i]->im }) std::fill(taps->begin(), taps->end(), 0.0);
}

// The stage takes the non-null FIRs of the numFilters elements in slot order, and deletes them with itself.
EXPORT(299, void, FilterStage_takeOwnership, (FilterStage** obj, FirPointerArray** firs, int numFilters, int filterStageType))
{
    std::vector<FIR*> v = given(*firs, numFilters);
    if (v.size() > 4) reportError("FilterStage_takeOwnership: a stage holds at most four filters");
    deleteOwned(*obj);
    **obj = FilterStage();
    (*obj)->stageType = filterStageType;
    for (size_t i = 0; i < v.size() && i < 4; i++) { (*obj)->firs[i] = v[i]; (*obj)->owned[i] = true; (*obj)->numFilters++; }
}

EXPORT(300, bool, FilterStage_Equal, (FilterStage** a, FilterStage** b)) { return equal(*a, *b); }
EXPORT(301, bool, FilterStage_NotEqual, (FilterStage** a, FilterStage** b)) { return !equal(*a, *b); }

// Every filter takes the new type; a real one keeps only its real taps.
EXPORT(302, void, FilterStage_convert, (FilterStage** obj, int filterStageType))
{
    (*obj)->stageType = filterStageType;
    for (int i = 0; i < (*obj)->numFilters; i++)
    {
        FIR* f = (*obj)->firs[i];
        f->stageType = filterStageType;
        if (filterStageType == STAGE_REAL) std::fill(f->im.begin(), f->im.end(), 0.0);
    }
}

EXPORT(303, void, FilterStage_convertRefsToCopies, (FilterStage** obj))
{
    for (int i = 0; i < (*obj)->numFilters; i++)
        if (!(*obj)->owned[i]) { (*obj)->firs[i] = new FIR(*(*obj)->firs[i]); (*obj)->owned[i] = true; }
}

// Slot i is convolved with the i-th non-null FIR given (an empty slot takes a copy of it); the
// stage takes the more general of the two types.
EXPORT(304, void, FilterStage_convolve, (FilterStage** obj, FirPointerArray** firs, int numFirs, int firType))
{
    FilterStage* s = *obj;
    std::vector<FIR*> v = given(*firs, numFirs);
    for (int i = 0; i < (int)v.size() && i < 4; i++)
    {
        if (i < s->numFilters) convolveInto(s->firs[i], v[i]);
        else { s->firs[i] = new FIR(*v[i]); s->owned[i] = true; s->numFilters = i + 1; }
    }
    s->stageType = std::max(s->stageType, firType);
}

EXPORT(305, int, FilterStage_getFilterStageType, (FilterStage** a)) { return (*a)->stageType; }
EXPORT(306, void*, FilterStage_getFir1, (FilterStage** obj, int slice)) { return slot(*obj, slice, "FilterStage_getFir1"); }
EXPORT(307, void*, FilterStage_getFir2, (FilterStage** obj, int index)) { return slot(*obj, index, "FilterStage_getFir2"); }

// A new copy of the filter at index, which the caller deletes.
EXPORT(308, void*, FilterStage_createFir, (FilterStage** obj, int index))
{
    FIR* f = slot(*obj, index, "FilterStage_createFir");
    return f ? new FIR(*f) : nullptr;
}

EXPORT(309, int, FilterStage_getNumFilters, (FilterStage** obj)) { return (*obj)->numFilters; }

// The real driver measures the peak with its DSP; here: the first filter's largest |tap| index over its osr.
EXPORT(310, void, FilterStage_getDelayToPeakSymbols, (FilterStage** obj, double* returnValue))
{
    FIR* f = (*obj)->numFilters ? (*obj)->firs[0] : nullptr;
    size_t peak = 0;
    for (size_t i = 0; f && i < f->re.size(); i++) if (std::hypot(f->re[i], f->im[i]) > std::hypot(f->re[peak], f->im[peak])) peak = i;
    *returnValue = f ? (double)peak / f->osr : 0.0;
}

// The four adjustments below act on every filter's taps, where input and output sides are the
// same (the real driver's choice of side rests on its DSP), so applyToInput does not change them.
EXPORT(311, void, FilterStage_applyGainBalance, (FilterStage** obj, double* iqGainBalanceDb, bool applyToInput))
{
    double gain = std::pow(10.0, *iqGainBalanceDb / 20.0); // I (real) taps against Q
    for (int i = 0; i < (*obj)->numFilters; i++) for (double& t : (*obj)->firs[i]->re) t *= gain;
}

// Rotates the taps by the IQ phase, then skews Q toward I by the quadrature angle.
EXPORT(312, void, FilterStage_applyQuadratureAngleAdjustmentAndIqPhase, (FilterStage** obj, double* quadAngleInRadians, double* iqPhaseInRadians, bool applyToInput))
{
    double c = std::cos(*iqPhaseInRadians), s = std::sin(*iqPhaseInRadians), q = *quadAngleInRadians;
    for (int i = 0; i < (*obj)->numFilters; i++)
    {
        FIR* f = (*obj)->firs[i];
        for (size_t k = 0; k < f->re.size(); k++)
        {
            double re = f->re[k] * c - f->im[k] * s, im = f->re[k] * s + f->im[k] * c;
            f->re[k] = re;
            f->im[k] = im * std::cos(q) + re * std::sin(q);
        }
    }
}

// The delays are whole samples (rounded): I taps and Q taps each get that many zeros in front.
EXPORT(313, void, FilterStage_applyIqDelay, (FilterStage** obj, double* iDelay, double* qDelay, bool applyToInput))
{
    for (int i = 0; i < (*obj)->numFilters; i++) delayTaps((*obj)->firs[i], std::lround(*iDelay), std::lround(*qDelay));
}

// Inverting the phase polarity negates Q: the taps' imaginary parts.
EXPORT(314, void, FilterStage_applyInversePhasePolarity, (FilterStage** obj, bool applyToInput))
{
    for (int i = 0; i < (*obj)->numFilters; i++) for (double& t : (*obj)->firs[i]->im) t = -t;
}
