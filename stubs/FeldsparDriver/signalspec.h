// Plain stand-in for FeldsparDriver.dll (see stub.h): the signal spec (one signal's input, output,
// phase-noise and AWGN settings).
#pragma once
#include "stub.h"

struct BurstSpec;

// SignalSpec::Adjustments as a native object (Adjustments_new); the C# enum travels as an int.
struct Adjustments
{
    int value = 0;
};

struct SignalSpec
{
    // Input settings.
    double inputSampleRate = 0;
    int modulationIndex = 0;
    std::vector<int> inputFilters;
    BurstSpec* burstSpec = nullptr;  // not owned; null when the signal has no burst spec
    bool burstSpecChanged = false;
    bool diffData = false;
    double iqScaling = 1;
    double inputFrequencyOffset = 0;
    double inputRms = 0;
    int inputAdjustments = 0;
    bool inputIsIF = false;
    int inputSourceAfterFilter = 0;
    bool forcePt4FsFilterOnResampler = false;
    bool usesInputFilter = false;
    // Output settings.
    double outputSampleRate = 0;
    std::vector<int> outputFilters;
    double outputFrequencyOffset = 0;
    double summingRatio = 1;
    int outputAdjustments = 0;
    bool usesOutputFilter = false;
    // Impairments and corrections.
    bool inputInvertPhasePolarity = false, outputInvertPhasePolarity = false, invertPhasePolarity = false;
    double inputImpairmentIqTimingSkew = 0, inputCorrectionIqTimingSkew = 0;
    double outputImpairmentIqTimingSkew = 0, outputCorrectionIqTimingSkew = 0;
    double inputIqTimeDelay = 0, outputIqTimeDelay = 0;
    double inputQuadratureAngleAdjustment = 0, outputQuadratureAngleAdjustment = 0;
    double inputIqGainBalanceDb = 0, outputIqGainBalanceDb = 0;
    double iqPhase = 0;
    // Phase noise.
    bool phaseNoiseOn = false;
    double phaseNoiseF1 = 0, phaseNoiseF2 = 0, phaseNoiseLMid = 0;
    int phaseNoiseNA = 0, phaseNoiseMA = 0, phaseNoiseNB = 0, phaseNoiseMB = 0, phaseNoiseNC = 0, phaseNoiseMC = 0;
    double phaseNoiseScaling = 1;
    // AWGN.
    int noiseType = 0;
    int noiseReferenceSignalIndex = -1;
    double rmsCnRatioDb = 0, carrierBandwidth = 0, noiseCarrierRmsOverride = 0;
    int noiseReferenceMode = 0;
    double noiseReferenceCNDb = 0;
    int noiseOutputMux = 0;
    double noiseScaling = 1, noiseOverrangeScaling = 1;
    // Levels and scalings.
    double signalRms = 0;
    double appliedOverrangeScaling = 1;
    double inputFilterOverrangeMag = 1, inputFilterOverrangePhase = 0;
    double outputFilterOverrangeMag = 1, outputFilterOverrangePhase = 0;
    // Results of calculateDecimation.
    int calcDecimation = 1;
    bool calcNeedAntiAliasFilter = false;
};
