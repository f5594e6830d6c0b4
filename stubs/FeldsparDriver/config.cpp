// Plain stand-in for FeldsparDriver.dll (see stub.h): the driver configuration keeps what it is
// given and hands it back.
#include "config.h"
#include <cmath>

EXPORT(19, void*, FeldsparConfig_new, (bool isSourceUseModel, double* feldsparCoreClockRate, double* feldsparChipClockRate, int fifoThreshold, bool optimizeForEvm, bool useFastUpdateModeForInputFilter, bool useFastUpdateModeForOutputFilter, double* antiAliasInputFilterFrequencyOffset, bool alwaysUseDefaultOutputFilter, int userClockOutputDacBits, bool randomRoundingOn, bool randomFilters, uint32_t noiseSeed, int noiseCrestFactor, int outputBits, int physicalDacBits, double* iqDelayOffsetValue, bool channelAMultiplierIsBeforeFeldspar, bool scaleInputFilterToAvoidWorstCaseOverrange, bool scaleOutputFilterToAvoidWorstCaseOverrange, int maxDesiredInputFilterSymbols))
{
    FeldsparConfig* c = new FeldsparConfig();
    c->isSourceUseModel = isSourceUseModel;
    c->coreClockRate = *feldsparCoreClockRate;
    c->chipClockRate = *feldsparChipClockRate;
    c->fifoThreshold = fifoThreshold;
    c->optimizeForEvm = optimizeForEvm;
    c->fastInputFilter = useFastUpdateModeForInputFilter;
    c->fastOutputFilter = useFastUpdateModeForOutputFilter;
    c->antiAliasOffset = *antiAliasInputFilterFrequencyOffset;
    c->alwaysUseDefaultOutputFilter = alwaysUseDefaultOutputFilter;
    c->userClockOutputDacBits = userClockOutputDacBits;
    c->randomRoundingOn = randomRoundingOn;
    c->filtersPseudoRandom = randomFilters;
    c->noiseSeed = noiseSeed;
    c->noiseCrestFactor = noiseCrestFactor;
    c->outputBits = outputBits;
    c->physicalDacBits = physicalDacBits;
    c->iqDelayCal = *iqDelayOffsetValue;
    c->channelAMultiplierIsBeforeFeldspar = channelAMultiplierIsBeforeFeldspar;
    c->scaleInputForOverrange = scaleInputFilterToAvoidWorstCaseOverrange;
    c->scaleOutputForOverrange = scaleOutputFilterToAvoidWorstCaseOverrange;
    c->maxDesiredInputFilterSymbols = maxDesiredInputFilterSymbols;
    return c;
}

EXPORT(20, int, FeldsparConfig_delete, (FeldsparConfig** obj))
{
    delete (*obj)->inputCorrection;
    delete (*obj)->outputCorrection;
    delete *obj;
    return 1;
}

EXPORT(21, void, FeldsparConfig_setInputCorrectionFilter, (FeldsparConfig** obj, double* complexCoefficients, int numCoefficients))
{
    delete (*obj)->inputCorrection;
    (*obj)->inputCorrection = newFir(complexCoefficients, numCoefficients, 1, STAGE_COMPLEX);
}
EXPORT(22, void*, FeldsparConfig_getInputCorrectionFilter, (FeldsparConfig** obj)) { return (*obj)->inputCorrection; }

EXPORT(23, void, FeldsparConfig_setOutputCorrectionFilter, (FeldsparConfig** obj, double* complexCoefficients, int numCoefficients, uint32_t correctionTag, int type))
{
    delete (*obj)->outputCorrection;
    (*obj)->outputCorrection = newFir(complexCoefficients, numCoefficients, 1, type);
    (*obj)->outputCorrectionTag = correctionTag;
}
EXPORT(24, void*, FeldsparConfig_getOutputCorrectionFilter, (FeldsparConfig** obj)) { return (*obj)->outputCorrection; }
EXPORT(25, uint32_t, FeldsparConfig_getOutputCorrectionFilterTag, (FeldsparConfig** obj)) { return (*obj)->outputCorrectionTag; }

EXPORT(26, void, FeldsparConfig_setIsSourceUseModel, (FeldsparConfig** obj, bool isSource)) { (*obj)->isSourceUseModel = isSource; }
EXPORT(27, bool, FeldsparConfig_getIsSourceUseModel, (FeldsparConfig** obj)) { return (*obj)->isSourceUseModel; }
EXPORT(28, void, FeldsparConfig_setFeldsparCoreClockRate, (FeldsparConfig** obj, double* coreClockRate)) { (*obj)->coreClockRate = *coreClockRate; }
EXPORT(29, void, FeldsparConfig_getFeldsparCoreClockRate, (FeldsparConfig** obj, double* returnValue)) { *returnValue = (*obj)->coreClockRate; }
EXPORT(30, void, FeldsparConfig_setFeldsparChipClockRate, (FeldsparConfig** obj, double* chipClockRate)) { (*obj)->chipClockRate = *chipClockRate; }
EXPORT(31, void, FeldsparConfig_getFeldsparChipClockRate, (FeldsparConfig** obj, double* returnValue)) { *returnValue = (*obj)->chipClockRate; }
EXPORT(32, void, FeldsparConfig_setFifoThreshold, (FeldsparConfig** obj, int length)) { (*obj)->fifoThreshold = length; }
EXPORT(33, int, FeldsparConfig_getFifoThreshold, (FeldsparConfig** obj)) { return (*obj)->fifoThreshold; }
EXPORT(34, void, FeldsparConfig_setOptimizeForEvm, (FeldsparConfig** obj, bool optimizeForEvm)) { (*obj)->optimizeForEvm = optimizeForEvm; }
EXPORT(35, bool, FeldsparConfig_getOptimizeForEvm, (FeldsparConfig** obj)) { return (*obj)->optimizeForEvm; }
EXPORT(36, void, FeldsparConfig_setOutputBits, (FeldsparConfig** obj, int bits)) { (*obj)->outputBits = bits; }
EXPORT(37, int, FeldsparConfig_getOutputBits, (FeldsparConfig** obj)) { return (*obj)->outputBits; }
EXPORT(38, void, FeldsparConfig_setPhysicalDacBits, (FeldsparConfig** obj, int bits)) { (*obj)->physicalDacBits = bits; }
EXPORT(39, int, FeldsparConfig_getPhysicalDacBits, (FeldsparConfig** obj)) { return (*obj)->physicalDacBits; }
EXPORT(40, void, FeldsparConfig_setUserClockOutputDacBits, (FeldsparConfig** obj, int bits)) { (*obj)->userClockOutputDacBits = bits; }
EXPORT(41, int, FeldsparConfig_getUserClockOutputDacBits, (FeldsparConfig** obj)) { return (*obj)->userClockOutputDacBits; }
EXPORT(42, void, FeldsparConfig_setIQdelayCalValue, (FeldsparConfig** obj, double* seconds)) { (*obj)->iqDelayCal = *seconds; }
EXPORT(43, void, FeldsparConfig_getIQdelayCalValue, (FeldsparConfig** obj, double* returnValue)) { *returnValue = (*obj)->iqDelayCal; }
EXPORT(44, void, FeldsparConfig_setRandomRoundingOn, (FeldsparConfig** obj, bool randomRoundingOn)) { (*obj)->randomRoundingOn = randomRoundingOn; }
EXPORT(45, bool, FeldsparConfig_getRandomRoundingOn, (FeldsparConfig** obj)) { return (*obj)->randomRoundingOn; }
EXPORT(46, void, FeldsparConfig_setFiltersPseudoRandom, (FeldsparConfig** obj, bool randomize, int type))
{
    (*obj)->filtersPseudoRandom = randomize;
    (*obj)->filtersPseudoRandomType = type;
}
EXPORT(47, bool, FeldsparConfig_getFiltersPseudoRandomEnabled, (FeldsparConfig** obj)) { return (*obj)->filtersPseudoRandom; }
EXPORT(48, int, FeldsparConfig_getFiltersPseudoRandomType, (FeldsparConfig** obj)) { return (*obj)->filtersPseudoRandomType; }
EXPORT(49, void, FeldsparConfig_setNoiseCrestFactor, (FeldsparConfig** obj, int crestFactor)) { (*obj)->noiseCrestFactor = crestFactor; }
EXPORT(50, int, FeldsparConfig_getNoiseCrestFactor, (FeldsparConfig** obj)) { return (*obj)->noiseCrestFactor; }
EXPORT(51, void, FeldsparConfig_setNoiseSeed, (FeldsparConfig** obj, uint32_t seed)) { (*obj)->noiseSeed = seed; }
EXPORT(52, uint32_t, FeldsparConfig_getNoiseSeed, (FeldsparConfig** obj)) { return (*obj)->noiseSeed; }
EXPORT(53, void, FeldsparConfig_setFastUpdateForInputFilter, (FeldsparConfig** obj, bool fast)) { (*obj)->fastInputFilter = fast; }
EXPORT(54, bool, FeldsparConfig_getFastUpdateForInputFilter, (FeldsparConfig** obj)) { return (*obj)->fastInputFilter; }
EXPORT(55, void, FeldsparConfig_setFastUpdateForOutputFilter, (FeldsparConfig** obj, bool fast)) { (*obj)->fastOutputFilter = fast; }
EXPORT(56, bool, FeldsparConfig_getFastUpdateForOutputFilter, (FeldsparConfig** obj)) { return (*obj)->fastOutputFilter; }
EXPORT(57, void, FeldsparConfig_setAntiAliasInputFilterFrequencyOffset, (FeldsparConfig** obj, double* frequencyOffset)) { (*obj)->antiAliasOffset = *frequencyOffset; }
EXPORT(58, void, FeldsparConfig_getAntiAliasInputFilterFrequencyOffset, (FeldsparConfig** obj, double* returnValue)) { *returnValue = (*obj)->antiAliasOffset; }
EXPORT(59, void, FeldsparConfig_setUseAutomaticAntiAliasFilter, (FeldsparConfig** obj, bool useAutoAntiAliasFilter)) { (*obj)->useAutoAntiAlias = useAutoAntiAliasFilter; }
EXPORT(60, bool, FeldsparConfig_getUseAutomaticAntiAliasFilter, (FeldsparConfig** obj)) { return (*obj)->useAutoAntiAlias; }
EXPORT(61, void, FeldsparConfig_setAlwaysUseDefaultOutputFilter, (FeldsparConfig** obj, bool alwaysUseDefaultFilter)) { (*obj)->alwaysUseDefaultOutputFilter = alwaysUseDefaultFilter; }
EXPORT(62, bool, FeldsparConfig_getAlwaysUseDefaultOutputFilter, (FeldsparConfig** obj)) { return (*obj)->alwaysUseDefaultOutputFilter; }
EXPORT(63, void, FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar, (FeldsparConfig** obj, bool multPreFeldspar)) { (*obj)->channelAMultiplierIsBeforeFeldspar = multPreFeldspar; }
EXPORT(64, bool, FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar, (FeldsparConfig** obj)) { return (*obj)->channelAMultiplierIsBeforeFeldspar; }
EXPORT(65, void, FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange, (FeldsparConfig** obj, bool scaleForWorstCase)) { (*obj)->scaleInputForOverrange = scaleForWorstCase; }
EXPORT(66, bool, FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange, (FeldsparConfig** obj)) { return (*obj)->scaleInputForOverrange; }
EXPORT(67, void, FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange, (FeldsparConfig** obj, bool scaleForWorstCase)) { (*obj)->scaleOutputForOverrange = scaleForWorstCase; }
EXPORT(68, bool, FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange, (FeldsparConfig** obj)) { return (*obj)->scaleOutputForOverrange; }
EXPORT(69, void, FeldsparConfig_setMaxDesiredInputFilterSymbols, (FeldsparConfig** obj, int maxDesiredInputFilterSymbols)) { (*obj)->maxDesiredInputFilterSymbols = maxDesiredInputFilterSymbols; }
EXPORT(70, int, FeldsparConfig_getMaxDesiredInputFilterSymbols, (FeldsparConfig** obj)) { return (*obj)->maxDesiredInputFilterSymbols; }

// The noise is scaled down by the bits that the physical DAC drops from the output:
// 2^(output bits - physical DAC bits) (the real driver's figure rests on the chip).
EXPORT(71, void, FeldsparConfig_getDacNoiseScaleDown, (FeldsparConfig** obj, double* returnValue))
{
    *returnValue = std::pow(2.0, (*obj)->outputBits - (*obj)->physicalDacBits);
}

// The two flags are 4-byte BOOLs here (the import gives them no MarshalAs).
EXPORT(580, void, FeldsparConfig_setMarkUse, (FeldsparConfig** obj, int instantaneousResetOnMark0, int triggerArmResetOnMark0))
{
    (*obj)->instantaneousResetOnMark0 = instantaneousResetOnMark0;
    (*obj)->triggerArmResetOnMark0 = triggerArmResetOnMark0;
}
