// Plain stand-in for FeldsparDriver.dll (see stub.h): coefficient buffers and filter registers.
#pragma once
#include "stub.h"

// The coefficient words it was made with.
struct FeldsparCoeffsRef
{
    std::vector<uint32_t> coeffs;
};

// The filter register state: the stage type last built, the mode register and the delay in
// clocks last applied to each channel (FeldsparChannelType A, B).
struct FeldsparFilter
{
    int type = 0;
    uint32_t lastModeReg = 0;
    std::vector<double> lastDelayClks = std::vector<double>(2, 0.0);
};
