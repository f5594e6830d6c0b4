// Plain stand-in for FeldsparDriver.dll (see stub.h): the baseband modulation spec.
#pragma once
#include "modulation.h"
#include "firspec.h"
#include "signalspec.h"

struct BasebandModSpec
{
    int signalMixingType = 0;
    bool on = false, dacOverrangeProtectionOn = false;
    std::vector<Modulation> modulations;
    // Input and output filters alike: a PmodFilter type and factor (isUser false) or user
    // coefficients (isUser true, in user), each with its channel optimization.
    std::vector<FIRSpec> inputFilters, outputFilters;
    // Every signal, noise signals too (noiseType, the C# NoiseType, says which; a noise signal's
    // modulationIndex is -1 and its noise bandwidth is kept as its inputSampleRate).
    std::vector<SignalSpec> signals;
    int userClockSignalIndex = 0;
    double userClockSampleRate = 0;
    // Per signal group (see modspec.cpp), set by normalizeGroupScaling; a group past its end has 1.
    std::vector<double> groupScaling;
};
