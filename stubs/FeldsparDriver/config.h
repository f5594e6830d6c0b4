// Plain stand-in for FeldsparDriver.dll (see stub.h): the driver configuration.
#pragma once
#include "fir.h"

struct FeldsparConfig
{
    bool isSourceUseModel;
    double coreClockRate, chipClockRate;
    int fifoThreshold;
    bool optimizeForEvm, fastInputFilter, fastOutputFilter;
    double antiAliasOffset;
    bool useAutoAntiAlias, alwaysUseDefaultOutputFilter;
    int userClockOutputDacBits;
    bool randomRoundingOn, filtersPseudoRandom;
    int filtersPseudoRandomType = STAGE_COMPLEX;
    uint32_t noiseSeed;
    int noiseCrestFactor, outputBits, physicalDacBits;
    double iqDelayCal;
    bool channelAMultiplierIsBeforeFeldspar, scaleInputForOverrange, scaleOutputForOverrange;
    int maxDesiredInputFilterSymbols;
    uint32_t outputCorrectionTag;
    int instantaneousResetOnMark0, triggerArmResetOnMark0;
    FIR* inputCorrection;
    FIR* outputCorrection;
};
