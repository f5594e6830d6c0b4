// Plain stand-in for FeldsparDriver.dll (see stub.h): the signal spec keeps one signal's settings
// and hands them back, with plain stand-ins for the decimation and phase-noise calculations.
#include "signalspec.h"
#include <cmath>

EXPORT(349, void*, Adjustments_new, ()) { return new Adjustments(); }
EXPORT(350, void*, SignalSpec_new, ()) { return new SignalSpec(); }
// The burst spec belongs to the caller, so it is not freed here.
EXPORT(351, void, SignalSpec_delete, (SignalSpec** obj)) { delete *obj; }

EXPORT(352, void, SignalSpec_setInputSettings, (SignalSpec** obj, double* sampleRate, int modulationIndex, int* filterIndex, int numFilters, BurstSpec* pBurstSpec, bool diffData, double* iqScaling, double* frequencyOffset, double* inputRms, int adjustments, bool inputIsIF, int inputSourceAfterFilter, bool forceUseOfPt4FsResamplerFilter))
{
    SignalSpec* s = *obj;
    s->inputSampleRate = *sampleRate;
    s->modulationIndex = modulationIndex;
    s->inputFilters.assign(filterIndex, filterIndex + numFilters);
    s->usesInputFilter = numFilters > 0;
    s->burstSpec = pBurstSpec;
    s->burstSpecChanged = true;
    s->diffData = diffData;
    s->iqScaling = *iqScaling;
    s->inputFrequencyOffset = *frequencyOffset;
    s->inputRms = *inputRms;
    s->inputAdjustments = adjustments;
    s->inputIsIF = inputIsIF;
    s->inputSourceAfterFilter = inputSourceAfterFilter;
    s->forcePt4FsFilterOnResampler = forceUseOfPt4FsResamplerFilter;
}

EXPORT(353, void, SignalSpec_setOutputSettings, (SignalSpec** obj, double* sampleRate, int* filterIndex, int numFilters, double* frequencyOffset, double* summingRatio, int adjustments))
{
    SignalSpec* s = *obj;
    s->outputSampleRate = *sampleRate;
    s->outputFilters.assign(filterIndex, filterIndex + numFilters);
    s->usesOutputFilter = numFilters > 0;
    s->outputFrequencyOffset = *frequencyOffset;
    s->summingRatio = *summingRatio;
    s->outputAdjustments = adjustments;
}

EXPORT(354, void, SignalSpec_setPhaseNoiseSettings, (SignalSpec** obj, bool phaseNoiseOn, double* phaseNoiseF1, double* phaseNoiseF2, double* phaseNoiseLmid))
{
    SignalSpec* s = *obj;
    s->phaseNoiseOn = phaseNoiseOn;
    s->phaseNoiseF1 = *phaseNoiseF1;
    s->phaseNoiseF2 = *phaseNoiseF2;
    s->phaseNoiseLMid = *phaseNoiseLmid;
}

EXPORT(355, void, SignalSpec_setAwgnSettings, (SignalSpec** obj, int noiseType, int noiseReferenceSignalIndex, double* rmsCnRatioDb, double* carrierBandwidth, double* noiseCarrierRmsOverride, int noiseReferenceMode, double* referenceCNDb, int noiseSumming))
{
    SignalSpec* s = *obj;
    s->noiseType = noiseType;
    s->noiseReferenceSignalIndex = noiseReferenceSignalIndex;
    s->rmsCnRatioDb = *rmsCnRatioDb;
    s->carrierBandwidth = *carrierBandwidth;
    s->noiseCarrierRmsOverride = *noiseCarrierRmsOverride;
    s->noiseReferenceMode = noiseReferenceMode;
    s->noiseReferenceCNDb = *referenceCNDb;
    s->noiseOutputMux = noiseSumming;
}

EXPORT(356, void, SignalSpec_getInputSampleRate, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputSampleRate; }
EXPORT(357, void, SignalSpec_setInputSampleRate, (SignalSpec** obj, double* inputSampleRate)) { (*obj)->inputSampleRate = *inputSampleRate; }
EXPORT(358, void, SignalSpec_getOutputSampleRate, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputSampleRate; }
EXPORT(359, void, SignalSpec_setOutputSampleRate, (SignalSpec** obj, double* outputSampleRate)) { (*obj)->outputSampleRate = *outputSampleRate; }
EXPORT(360, int, SignalSpec_getModulationIndex, (SignalSpec** obj)) { return (*obj)->modulationIndex; }
EXPORT(361, void, SignalSpec_setModulationIndex, (SignalSpec** obj, int index)) { (*obj)->modulationIndex = index; }
EXPORT(362, void, SignalSpec_getIqScaling, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->iqScaling; }
EXPORT(363, void, SignalSpec_setIqScaling, (SignalSpec** obj, double* iqScaling)) { (*obj)->iqScaling = *iqScaling; }
EXPORT(364, void, SignalSpec_setInputInvertPhasePolarity, (SignalSpec** obj, bool invertPhasePolarity)) { (*obj)->inputInvertPhasePolarity = invertPhasePolarity; }
EXPORT(365, bool, SignalSpec_getInputInvertPhasePolarity, (SignalSpec** obj)) { return (*obj)->inputInvertPhasePolarity; }
EXPORT(366, void, SignalSpec_setOutputInvertPhasePolarity, (SignalSpec** obj, bool invertPhasePolarity)) { (*obj)->outputInvertPhasePolarity = invertPhasePolarity; }
EXPORT(367, bool, SignalSpec_getOutputInvertPhasePolarity, (SignalSpec** obj)) { return (*obj)->outputInvertPhasePolarity; }
EXPORT(368, void, SignalSpec_setInputImpairmentIqTimingSkew, (SignalSpec** obj, double* iqTimingSkew)) { (*obj)->inputImpairmentIqTimingSkew = *iqTimingSkew; }
EXPORT(369, void, SignalSpec_getInputImpairmentIqTimingSkew, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputImpairmentIqTimingSkew; }
EXPORT(370, void, SignalSpec_setInputCorrectionIqTimingSkew, (SignalSpec** obj, double* iqTimingSkew)) { (*obj)->inputCorrectionIqTimingSkew = *iqTimingSkew; }
EXPORT(371, void, SignalSpec_getInputCorrectionIqTimingSkew, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputCorrectionIqTimingSkew; }
EXPORT(372, void, SignalSpec_setOutputImpairmentIqTimingSkew, (SignalSpec** obj, double* iqTimingSkew)) { (*obj)->outputImpairmentIqTimingSkew = *iqTimingSkew; }
EXPORT(373, void, SignalSpec_getOutputImpairmentIqTimingSkew, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputImpairmentIqTimingSkew; }
EXPORT(374, void, SignalSpec_setOutputCorrectionIqTimingSkew, (SignalSpec** obj, double* iqTimingSkew)) { (*obj)->outputCorrectionIqTimingSkew = *iqTimingSkew; }
EXPORT(375, void, SignalSpec_getOutputCorrectionIqTimingSkew, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputCorrectionIqTimingSkew; }
EXPORT(376, void, SignalSpec_setInputIqTimeDelay, (SignalSpec** obj, double* iqTimeDelay)) { (*obj)->inputIqTimeDelay = *iqTimeDelay; }
EXPORT(377, void, SignalSpec_getInputIqTimeDelay, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputIqTimeDelay; }
EXPORT(378, void, SignalSpec_setOutputIqTimeDelay, (SignalSpec** obj, double* iqTimeDelay)) { (*obj)->outputIqTimeDelay = *iqTimeDelay; }
EXPORT(379, void, SignalSpec_getOutputIqTimeDelay, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputIqTimeDelay; }
EXPORT(380, void, SignalSpec_getInputQuadratureAngleAdjustment, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputQuadratureAngleAdjustment; }
EXPORT(381, void, SignalSpec_setInputQuadratureAngleAdjustment, (SignalSpec** obj, double* quadratureAngleAdjustment)) { (*obj)->inputQuadratureAngleAdjustment = *quadratureAngleAdjustment; }
EXPORT(382, void, SignalSpec_getOutputQuadratureAngleAdjustment, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputQuadratureAngleAdjustment; }
EXPORT(383, void, SignalSpec_setOutputQuadratureAngleAdjustment, (SignalSpec** obj, double* quadratureAngleAdjustment)) { (*obj)->outputQuadratureAngleAdjustment = *quadratureAngleAdjustment; }
EXPORT(384, void, SignalSpec_getInputIqGainBalanceDb, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputIqGainBalanceDb; }
EXPORT(385, void, SignalSpec_setInputIqGainBalanceDb, (SignalSpec** obj, double* iqGainBalance)) { (*obj)->inputIqGainBalanceDb = *iqGainBalance; }
EXPORT(386, void, SignalSpec_getOutputIqGainBalanceDb, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputIqGainBalanceDb; }
EXPORT(387, void, SignalSpec_setOutputIqGainBalanceDb, (SignalSpec** obj, double* iqGainBalance)) { (*obj)->outputIqGainBalanceDb = *iqGainBalance; }
EXPORT(388, void, SignalSpec_getIqPhase, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->iqPhase; }
EXPORT(389, void, SignalSpec_setIqPhase, (SignalSpec** obj, double* iqPhaseDeg)) { (*obj)->iqPhase = *iqPhaseDeg; }

EXPORT(390, void, SignalSpec_setNumOutputFilters, (SignalSpec** obj, int numOutputFilters, int* outputFilterIndex))
{
    (*obj)->outputFilters.assign(outputFilterIndex, outputFilterIndex + numOutputFilters);
    (*obj)->usesOutputFilter = numOutputFilters > 0;
}
EXPORT(391, int, SignalSpec_getNumOutputFilters, (SignalSpec** obj)) { return (int)(*obj)->outputFilters.size(); }
EXPORT(392, int, SignalSpec_getOutputFilterIndex, (SignalSpec** obj, int whichFilter))
{
    int* i = at((*obj)->outputFilters, whichFilter, "SignalSpec_getOutputFilterIndex");
    return i ? *i : 0;
}
EXPORT(393, int, SignalSpec_getNumInputFilters, (SignalSpec** obj)) { return (int)(*obj)->inputFilters.size(); }
EXPORT(394, int, SignalSpec_getInputFilterIndex, (SignalSpec** obj, int whichFilter))
{
    int* i = at((*obj)->inputFilters, whichFilter, "SignalSpec_getInputFilterIndex");
    return i ? *i : 0;
}
EXPORT(395, void, SignalSpec_setUsesInputFilter, (SignalSpec** obj, bool usesInputFilter)) { (*obj)->usesInputFilter = usesInputFilter; }
EXPORT(396, bool, SignalSpec_usesInputFilter, (SignalSpec** obj)) { return (*obj)->usesInputFilter; }
EXPORT(397, void, SignalSpec_setUsesOutputFilter, (SignalSpec** obj, bool usesOutputFilter)) { (*obj)->usesOutputFilter = usesOutputFilter; }
EXPORT(398, bool, SignalSpec_usesOutputFilter, (SignalSpec** obj)) { return (*obj)->usesOutputFilter; }
EXPORT(399, void, SignalSpec_getSummingRatio, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->summingRatio; }
EXPORT(400, void, SignalSpec_setSummingRatio, (SignalSpec** obj, double* Value)) { (*obj)->summingRatio = *Value; }
EXPORT(401, bool, SignalSpec_getInvertPhasePolarity, (SignalSpec** obj)) { return (*obj)->invertPhasePolarity; }
EXPORT(402, void, SignalSpec_setInvertPhasePolarity, (SignalSpec** obj, bool invert)) { (*obj)->invertPhasePolarity = invert; }

// Setting the burst spec (here or in setInputSettings) marks it changed; reading the flag clears it.
EXPORT(403, bool, SignalSpec_getBurstSpecChangedAndClear, (SignalSpec** obj))
{
    bool changed = (*obj)->burstSpecChanged;
    (*obj)->burstSpecChanged = false;
    return changed;
}
EXPORT(404, void*, SignalSpec_getBurstSpec_const, (SignalSpec** obj)) { return (*obj)->burstSpec; }
EXPORT(405, void*, SignalSpec_getBurstSpec, (SignalSpec** obj)) { return (*obj)->burstSpec; }
EXPORT(406, void, SignalSpec_setBurstSpec, (SignalSpec** obj, BurstSpec** burstSpec))
{
    (*obj)->burstSpec = *burstSpec;
    (*obj)->burstSpecChanged = true;
}

EXPORT(407, bool, SignalSpec_hasInputFrequencyOffset, (SignalSpec** obj)) { return (*obj)->inputFrequencyOffset != 0; }
EXPORT(408, bool, SignalSpec_hasOutputFrequencyOffset, (SignalSpec** obj)) { return (*obj)->outputFrequencyOffset != 0; }
EXPORT(409, void, SignalSpec_getInputFrequencyOffset, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputFrequencyOffset; }
EXPORT(410, void, SignalSpec_setInputFrequencyOffset, (SignalSpec** obj, double* offset)) { (*obj)->inputFrequencyOffset = *offset; }
EXPORT(411, void, SignalSpec_getOutputFrequencyOffset, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->outputFrequencyOffset; }
EXPORT(412, void, SignalSpec_setOutputFrequencyOffset, (SignalSpec** obj, double* offset)) { (*obj)->outputFrequencyOffset = *offset; }
EXPORT(413, int, SignalSpec_getNoiseType, (SignalSpec** obj)) { return (*obj)->noiseType; }
EXPORT(414, void, SignalSpec_setNoiseType, (SignalSpec** obj, int noiseType)) { (*obj)->noiseType = noiseType; }
EXPORT(415, void, SignalSpec_getRmsCnRatioDb, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->rmsCnRatioDb; }
EXPORT(416, void, SignalSpec_setRmsCnRatioDb, (SignalSpec** obj, double* rmsCnRatio)) { (*obj)->rmsCnRatioDb = *rmsCnRatio; }
EXPORT(417, void, SignalSpec_getCarrierBandwidth, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->carrierBandwidth; }
EXPORT(418, void, SignalSpec_setCarrierBandwidth, (SignalSpec** obj, double* carrierBandwidth)) { (*obj)->carrierBandwidth = *carrierBandwidth; }
EXPORT(419, int, SignalSpec_getNoiseReferenceMode, (SignalSpec** obj)) { return (*obj)->noiseReferenceMode; }
EXPORT(420, void, SignalSpec_setNoiseReferenceMode, (SignalSpec** obj, int noiseReferenceMode)) { (*obj)->noiseReferenceMode = noiseReferenceMode; }
EXPORT(421, int, SignalSpec_getNoiseOutputMux, (SignalSpec** obj)) { return (*obj)->noiseOutputMux; }
EXPORT(422, void, SignalSpec_setNoiseOutputMux, (SignalSpec** obj, int outputMux)) { (*obj)->noiseOutputMux = outputMux; }
EXPORT(423, void, SignalSpec_getNoiseReferenceCNDb, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->noiseReferenceCNDb; }
EXPORT(424, void, SignalSpec_setNoiseReferenceCNDb, (SignalSpec** obj, double* referenceCNDb)) { (*obj)->noiseReferenceCNDb = *referenceCNDb; }
EXPORT(425, bool, SignalSpec_getPhaseNoiseOn, (SignalSpec** obj)) { return (*obj)->phaseNoiseOn; }
EXPORT(426, void, SignalSpec_setPhaseNoiseOn, (SignalSpec** obj, bool on)) { (*obj)->phaseNoiseOn = on; }
EXPORT(427, void, SignalSpec_getPhaseNoiseLMid, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->phaseNoiseLMid; }
EXPORT(428, void, SignalSpec_setPhaseNoiseLMid, (SignalSpec** obj, double* Lmid)) { (*obj)->phaseNoiseLMid = *Lmid; }
EXPORT(429, void, SignalSpec_getPhaseNoiseF1, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->phaseNoiseF1; }
EXPORT(430, void, SignalSpec_setPhaseNoiseF1, (SignalSpec** obj, double* f1)) { (*obj)->phaseNoiseF1 = *f1; }
EXPORT(431, void, SignalSpec_getPhaseNoiseF2, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->phaseNoiseF2; }
EXPORT(432, void, SignalSpec_setPhaseNoiseF2, (SignalSpec** obj, double* f2)) { (*obj)->phaseNoiseF2 = *f2; }

EXPORT(433, void, SignalSpec_getPhaseNoiseNAMANBMBNCMC, (SignalSpec** obj, int* na, int* ma, int* nb, int* mb, int* nc, int* mc))
{
    SignalSpec* s = *obj;
    *na = s->phaseNoiseNA; *ma = s->phaseNoiseMA;
    *nb = s->phaseNoiseNB; *mb = s->phaseNoiseMB;
    *nc = s->phaseNoiseNC; *mc = s->phaseNoiseMC;
}

// The phase-noise frequency offset is the middle of the F1..F2 band, where the level is Lmid.
static double phaseNoiseMid(const SignalSpec* s) { return (s->phaseNoiseF1 + s->phaseNoiseF2) / 2; }

// The driver's DSP derives these; the stand-in gives F1, F2 and their midpoint each as a
// fraction n/m of the output sample rate with m = 65536. False when there is no output rate.
EXPORT(434, bool, SignalSpec_calculatePhaseNoiseParameters, (SignalSpec** obj))
{
    SignalSpec* s = *obj;
    if (s->outputSampleRate <= 0) return false;
    const int m = 65536;
    s->phaseNoiseNA = (int)std::lround(s->phaseNoiseF1 / s->outputSampleRate * m);
    s->phaseNoiseNB = (int)std::lround(s->phaseNoiseF2 / s->outputSampleRate * m);
    s->phaseNoiseNC = (int)std::lround(phaseNoiseMid(s) / s->outputSampleRate * m);
    s->phaseNoiseMA = s->phaseNoiseMB = s->phaseNoiseMC = m;
    return true;
}

// The driver's DSP derives this; the stand-in gives the rms phase from the level Lmid (dBc/Hz)
// over the F1..F2 band: sqrt(10^(Lmid/10) * (F2 - F1)).
EXPORT(435, void, SignalSpec_calculatePhaseNoiseScaling, (SignalSpec** obj, double* returnValue))
{
    SignalSpec* s = *obj;
    *returnValue = std::sqrt(std::pow(10.0, s->phaseNoiseLMid / 10) * std::fabs(s->phaseNoiseF2 - s->phaseNoiseF1));
}
EXPORT(436, void, SignalSpec_setPhaseNoiseScaling, (SignalSpec** obj, double* scaling)) { (*obj)->phaseNoiseScaling = *scaling; }
EXPORT(437, void, SignalSpec_getPhaseNoiseScaling, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->phaseNoiseScaling; }
EXPORT(438, void, SignalSpec_setInputIsIF, (SignalSpec** obj, bool isIF)) { (*obj)->inputIsIF = isIF; }
EXPORT(439, bool, SignalSpec_getInputIsIF, (SignalSpec** obj)) { return (*obj)->inputIsIF; }
EXPORT(440, void, SignalSpec_setForcePt4FsFilterOnResampler, (SignalSpec** obj, bool forceOn)) { (*obj)->forcePt4FsFilterOnResampler = forceOn; }
// The stand-in uses the Fs/4 resampler filter exactly when it is forced on.
EXPORT(441, bool, SignalSpec_getUsePt4FsFilterOnResampler, (SignalSpec** obj)) { return (*obj)->forcePt4FsFilterOnResampler; }

// The chip's DSP picks the decimation; the stand-in takes the whole ratio of the core clock to
// the input rate, with an anti-alias filter when it decimates (ratio above 1). False when the
// input rate is not above zero or exceeds the core clock.
EXPORT(442, bool, SignalSpec_calculateDecimation, (SignalSpec** obj, double* coreClockRate))
{
    SignalSpec* s = *obj;
    if (s->inputSampleRate <= 0 || s->inputSampleRate > *coreClockRate) return false;
    s->calcDecimation = (int)(*coreClockRate / s->inputSampleRate);
    s->calcNeedAntiAliasFilter = s->calcDecimation > 1;
    return true;
}
EXPORT(443, int, SignalSpec_getCalcDecimation, (SignalSpec** obj)) { return (*obj)->calcDecimation; }
EXPORT(444, bool, SignalSpec_getCalcNeedAntiAliasFilter, (SignalSpec** obj)) { return (*obj)->calcNeedAntiAliasFilter; }

EXPORT(447, int, SignalSpec_getNoiseReferenceSignalIndex, (SignalSpec** obj)) { return (*obj)->noiseReferenceSignalIndex; }
EXPORT(448, void, SignalSpec_getInputRms, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->inputRms; }
EXPORT(449, void, SignalSpec_setInputRms, (SignalSpec** obj, double* rms)) { (*obj)->inputRms = *rms; }
EXPORT(450, void, SignalSpec_getNoiseCarrierRmsOverride, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->noiseCarrierRmsOverride; }
EXPORT(451, void, SignalSpec_setNoiseCarrierRmsOverride, (SignalSpec** obj, double* rms)) { (*obj)->noiseCarrierRmsOverride = *rms; }
EXPORT(452, void, SignalSpec_getNoiseScaling, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->noiseScaling; }
EXPORT(453, void, SignalSpec_setNoiseScaling, (SignalSpec** obj, double* noiseScaling)) { (*obj)->noiseScaling = *noiseScaling; }
EXPORT(454, void, SignalSpec_getNoiseOverrangeScaling, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->noiseOverrangeScaling; }
EXPORT(455, void, SignalSpec_setNoiseOverrangeScaling, (SignalSpec** obj, double* noiseOverrangeScaling)) { (*obj)->noiseOverrangeScaling = *noiseOverrangeScaling; }
EXPORT(456, void, SignalSpec_setSignalRms, (SignalSpec** obj, double* signalRmsVolts)) { (*obj)->signalRms = *signalRmsVolts; }
EXPORT(457, void, SignalSpec_getSignalRms, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->signalRms; }
EXPORT(458, void, SignalSpec_getPhaseNoiseFrequencyOffset, (SignalSpec** obj, double* returnValue)) { *returnValue = phaseNoiseMid(*obj); }
EXPORT(459, void, SignalSpec_setAppliedOverrangeScaling, (SignalSpec** obj, double* scaling)) { (*obj)->appliedOverrangeScaling = *scaling; }
EXPORT(460, void, SignalSpec_getAppliedOverrangeScaling, (SignalSpec** obj, double* returnValue)) { *returnValue = (*obj)->appliedOverrangeScaling; }
EXPORT(461, void, SignalSpec_setInputFilterOverrangeScaling, (SignalSpec** obj, double* mag, double* phase)) { (*obj)->inputFilterOverrangeMag = *mag; (*obj)->inputFilterOverrangePhase = *phase; }
EXPORT(462, void, SignalSpec_getInputFilterOverrangeScaling, (SignalSpec** obj, double* mag, double* phase)) { *mag = (*obj)->inputFilterOverrangeMag; *phase = (*obj)->inputFilterOverrangePhase; }
EXPORT(463, void, SignalSpec_setOutputFilterOverrangeScaling, (SignalSpec** obj, double* mag, double* phase)) { (*obj)->outputFilterOverrangeMag = *mag; (*obj)->outputFilterOverrangePhase = *phase; }
EXPORT(464, void, SignalSpec_getOutputFilterOverrangeScaling, (SignalSpec** obj, double* mag, double* phase)) { *mag = (*obj)->outputFilterOverrangeMag; *phase = (*obj)->outputFilterOverrangePhase; }

EXPORT(465, void, SignalSpec_print, (SignalSpec** obj))
{
    SignalSpec* s = *obj;
    char text[512];
    snprintf(text, sizeof text,
        "SignalSpec: input %g Hz, modulation %d, %d input filters, burst spec %s, offset %g Hz, iq scaling %g\n"
        "  output %g Hz, %d output filters, offset %g Hz, summing ratio %g\n"
        "  phase noise %s (F1 %g Hz, F2 %g Hz, Lmid %g dBc/Hz), noise type %d, reference signal %d, C/N %g dB\n",
        s->inputSampleRate, s->modulationIndex, (int)s->inputFilters.size(), s->burstSpec ? "yes" : "none",
        s->inputFrequencyOffset, s->iqScaling, s->outputSampleRate, (int)s->outputFilters.size(),
        s->outputFrequencyOffset, s->summingRatio, s->phaseNoiseOn ? "on" : "off", s->phaseNoiseF1,
        s->phaseNoiseF2, s->phaseNoiseLMid, s->noiseType, s->noiseReferenceSignalIndex, s->rmsCnRatioDb);
    printText(text);
}

// The owning spec removed its signal signalIndex: a noise reference to it is dropped (-1) and a
// reference to a later signal moves down by one.
EXPORT(466, void, SignalSpec_adjustForMissingSignal, (SignalSpec** obj, int signalIndex))
{
    int& ref = (*obj)->noiseReferenceSignalIndex;
    if (ref == signalIndex) ref = -1;
    else if (ref > signalIndex) ref--;
}
