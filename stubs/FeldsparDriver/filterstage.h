// Plain stand-in for FeldsparDriver.dll (see stub.h): the filter stage, up to four FIRs.
#pragma once
#include "fir.h"

// One element of the ref FirPointerArray[] the imports pass: four FIR handles.
struct FirPointerArray
{
    FIR* firs[4];
};

// A stage of numFilters FIRs in slots 0..numFilters-1 (slot i picked by FilterSliceIndexType i),
// of a FilterStageType. owned[i]: the stage deletes that FIR (else it only refers to it).
struct FilterStage
{
    FIR* firs[4] = { nullptr, nullptr, nullptr, nullptr };
    int numFilters = 0, stageType = 0;
    bool owned[4] = { false, false, false, false };
    int sliceType = 0;
};
