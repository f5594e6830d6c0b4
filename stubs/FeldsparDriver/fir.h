// Plain stand-in for FeldsparDriver.dll (see stub.h): the FIR filter object.
#pragma once
#include "stub.h"
#include "firspec.h"

struct FIRSpec;

enum { STAGE_REAL = 0, STAGE_COMPLEX = 1 };

// Taps as complex values; a real filter keeps im at zero.
struct FIR
{
    std::vector<double> re, im;
    int osr = 1, stageType = STAGE_REAL, channelOpt = 0, type = 0;
    bool isOdd = false;
    FIRSpec* spec = nullptr;             // the spec it was made from or given (not owned)
    UserFIRSpec user;                    // the user coefficients it was made from
    int generateSlice = 0;               // FilterSliceType that generate applies
    bool symmetryOptimized = true;       // cleared by removeSymmetryOptimization
    std::vector<double> array;           // re, im pairs handed out by getArray
};

// A FIR from doubles as the imports pass them: re, im pairs for a complex stage, else real taps.
inline FIR* newFir(const double* c, int n, int osr, int stageType)
{
    FIR* f = new FIR();
    f->osr = osr;
    f->stageType = stageType;
    bool complex = stageType == STAGE_COMPLEX;
    for (int i = 0; i < n; i += complex ? 2 : 1)
    {
        f->re.push_back(c[i]);
        f->im.push_back(complex && i + 1 < n ? c[i + 1] : 0.0);
    }
    return f;
}
