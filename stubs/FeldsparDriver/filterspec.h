// Plain stand-in for FeldsparDriver.dll (see stub.h): the signal-path filter specs (FeldsparFilterSpec, FeldsparFilterSpecs).
#pragma once
#include <memory>
#include "fir.h"
#include "firspec.h"

// One channel's filter spec: the IQ values it was made with, its settings, the FIRs it refers to
// (shared with their owner until convertRefsToCopies makes them its own) and the filter that
// generate made (gen, a user FIRSpec of re, im pairs).
struct FeldsparFilterSpec
{
    bool isInput = false, invertPhasePolarity = false;
    double iqTimeDelay = 0, iqTimeDelayOffsetValue = 0, impairmentIqTimingSkew = 0, correctionIqTimingSkew = 0;
    double iqGainBalanceDb = 0, quadratureAngleAdjustment = 0, iqPhase = 0;
    double impairmentSkewOffset = 0, correctionSkewOffset = 0;
    int maxOsr = 0, numTaps = 0, modulationMode = 0;
    double overrangeScaleMag = 1, overrangeScalePhase = 0, inputRate = 0;
    std::vector<std::shared_ptr<FIR>> primary, correction;
    std::vector<uint32_t> correctionTags;
    bool generated = false;
    int genOsr = 1;
    double delaySymbols = 0;
    FIRSpec gen;
};

// Compares the stored contents, the referred FIRs by their taps.
bool operator==(const FeldsparFilterSpec& a, const FeldsparFilterSpec& b);

// The specs of the channels (FeldsparChannelType indexes them), each a copy of the one given.
struct FeldsparFilterSpecs
{
    std::vector<FeldsparFilterSpec> specs;
};
