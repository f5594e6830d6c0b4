// Plain stand-in for FeldsparDriver.dll (see stub.h): the filter specs (FIRSpec, UserFIRSpec, FIRGenSpec).
#pragma once
#include "stub.h"

// User coefficients as the imports pass them (re, im pairs for a complex stage), their osr,
// FilterStageType and odd flag.
struct UserFIRSpec
{
    std::vector<double> coefficients;
    int osr = 1, stageType = 0;
    bool isOdd = false;
};

// A filter described by a PmodFilter type and factor, a channel optimization and rate factors,
// or by user coefficients (user; isUser says which).
struct FIRSpec
{
    int type = 0, channelOpt = 0;
    double factor = 1.0, inputRateOverOutputRateFactor = 0.0, frequencyOffsetOverOutputRateFactor = 0.0;
    bool isUser = false;
    UserFIRSpec user;
};

// How a filter is to be generated (the FIRGenerateSpec constructor's parameters and defaults).
struct FIRGenSpec
{
    int newOsr = 0, maxCoefficientsToGen = 17, hardMaxTaps = 66, maxSymbolsToGen = 17, hardMaxSymbols = 66;
    double delaySymbols = 0.0;
    bool sinxOverXCompensationNeeded = false, forceOsrToNewOsr = false;
    double desiredCenterDelaySymbols = 0.0;
};
