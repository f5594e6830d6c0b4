// Plain stand-in for FeldsparDriver.dll (see stub.h): the register setup (FeldsparSetup) keeps the
// registers and values it is given and sends them through the hardware access callbacks.
#include "setup.h"
#include "coeffs.h"
#include <cmath>

void stageReg(FeldsparSetup* s, int reg, uint32_t value)
{
    if (uint32_t* r = at(s->regs, reg, "FeldsparSetup register")) { *r = value; s->staged[reg] = true; }
}

void stageChannelReg(FeldsparSetup* s, int channel, int reg, uint32_t value)
{
    if (channel < 0 || channel >= FELDSPAR_CHANNEL_COUNT || reg < 0 || reg >= FCR_NUM_CHANNEL_REGISTERS)
        return reportError("FeldsparSetup channel register: index out of range");
    stageReg(s, FRI_MODEA + channel * FCR_NUM_CHANNEL_REGISTERS + reg, value);
}

void hwWriteAll(FeldsparDriverHwAccess* hw, const std::vector<std::pair<uint32_t, uint32_t>>& writes)
{
    if (hw->begin) hw->begin(nullptr);
    for (auto& w : writes) hwWrite(hw, w.first, w.second);
    if (hw->end) hw->end(nullptr);
}

bool applySetup(const FeldsparSetup* s, FeldsparDriverHwAccess* hw, bool outputFilterOnly)
{
    std::vector<std::pair<uint32_t, uint32_t>> writes;
    for (int r = 0; r < FRI_MAX_FELDSPAR_REGS && !outputFilterOnly; r++)
        if (s->staged[r]) writes.push_back({ r, s->regs[r] });
    for (int ch = 0; ch < FELDSPAR_CHANNEL_COUNT && !outputFilterOnly; ch++)
        for (int w : s->burstGate[ch]) writes.push_back({ FRI_GATEA + ch, (uint32_t)w });
    if (s->inputCoeffs && !outputFilterOnly)
        for (uint32_t c : s->inputCoeffs->coeffs) writes.push_back({ FRI_FILT1, c });
    if (s->outputCoeffs)
        for (uint32_t c : s->outputCoeffs->coeffs) writes.push_back({ FRI_FILT2, c });
    hwWriteAll(hw, writes);
    return true;
}

// The per-channel value at i, set or read; an index out of range is reported and changes nothing.
template <typename T> static void put(std::vector<T>& v, int i, T value, const char* what)
{
    if (T* p = at(v, i, what)) *p = value;
}
template <typename T> static void get(std::vector<T>& v, int i, T* out, const char* what)
{
    if (T* p = at(v, i, what)) *out = *p;
}
// The channel that plays signal signalIndex (setChannelSignalIndices), or -1.
static int channelOf(FeldsparSetup* s, int signalIndex)
{
    for (int c = 0; c < FELDSPAR_CHANNEL_COUNT; c++) if (s->signalIndex[c] == signalIndex) return c;
    return -1;
}
// The slot of a channel's local oscillator in phaseAccumState, or -1.
static int accumSlot(int channel, int loNumber)
{
    return loNumber >= 0 && loNumber < FELDSPAR_LO_COUNT ? channel * FELDSPAR_LO_COUNT + loNumber : -1;
}

EXPORT(126, void*, FeldsparSetup_new, (int useModel))
{
    FeldsparSetup* s = new FeldsparSetup();
    s->useModel = useModel;
    return s;
}
EXPORT(127, void, FeldsparSetup_delete, (FeldsparSetup** obj))
{
    delete (*obj)->inputCoeffs;
    delete (*obj)->outputCoeffs;
    delete *obj;
}

EXPORT(128, void, FeldsparSetup_setReg, (FeldsparSetup** obj, int reg, uint32_t value)) { stageReg(*obj, reg, value); }
EXPORT(129, void, FeldsparSetup_setPairRegs, (FeldsparSetup** obj, int firstReg, uint32_t firstValue, int secondReg, uint32_t secondValue))
{
    stageReg(*obj, firstReg, firstValue);
    stageReg(*obj, secondReg, secondValue);
}
// m, f and c go to mReg and the two registers after it.
EXPORT(130, void, FeldsparSetup_setMFCRegs, (FeldsparSetup** obj, int mReg, uint32_t m, uint32_t f, uint32_t c))
{
    stageReg(*obj, mReg, m);
    stageReg(*obj, mReg + 1, f);
    stageReg(*obj, mReg + 2, c);
}
EXPORT(131, void, FeldsparSetup_setChannelReg, (FeldsparSetup** obj, int channel, int reg, uint32_t value)) { stageChannelReg(*obj, channel, reg, value); }
EXPORT(132, void, FeldsparSetup_setChannelPairRegs, (FeldsparSetup** obj, int channel, int firstReg, uint32_t firstValue, int secondReg, uint32_t secondValue))
{
    stageChannelReg(*obj, channel, firstReg, firstValue);
    stageChannelReg(*obj, channel, secondReg, secondValue);
}
EXPORT(133, void, FeldsparSetup_setChannelMFCRegs, (FeldsparSetup** obj, int channel, int mReg, uint32_t m, uint32_t f, uint32_t c))
{
    stageChannelReg(*obj, channel, mReg, m);
    stageChannelReg(*obj, channel, mReg + 1, f);
    stageChannelReg(*obj, channel, mReg + 2, c);
}

EXPORT(134, void, FeldsparSetup_setInputFilterCoeffs1, (FeldsparSetup** obj, int* filterCoeffs, int numCoeffs))
{
    delete (*obj)->inputCoeffs;
    (*obj)->inputCoeffs = new FeldsparCoeffsRef{ std::vector<uint32_t>(filterCoeffs, filterCoeffs + numCoeffs) };
}
EXPORT(135, void, FeldsparSetup_setInputFilterCoeffs2, (FeldsparSetup** obj, FeldsparCoeffsRef** filterCoeffsRef))
{
    delete (*obj)->inputCoeffs;
    (*obj)->inputCoeffs = new FeldsparCoeffsRef(**filterCoeffsRef);
}
EXPORT(524, void*, FeldsparSetup_getInputFilterCoeffsRef, (FeldsparSetup** obj)) { return (*obj)->inputCoeffs; }
EXPORT(136, void, FeldsparSetup_setInputFirSpecs, (FeldsparSetup** obj, FeldsparFilterSpecs** firSpec)) { (*obj)->inputFirSpecs = *firSpec; }
EXPORT(137, void*, FeldsparSetup_getInputFirSpecs, (FeldsparSetup** obj)) { return (*obj)->inputFirSpecs; }

EXPORT(138, void, FeldsparSetup_setOutputFilterCoeffs1, (FeldsparSetup** obj, int* filterCoeffs, int numCoeffs))
{
    delete (*obj)->outputCoeffs;
    (*obj)->outputCoeffs = new FeldsparCoeffsRef{ std::vector<uint32_t>(filterCoeffs, filterCoeffs + numCoeffs) };
}
EXPORT(139, void, FeldsparSetup_setOutputFilterCoeffs2, (FeldsparSetup** obj, FeldsparCoeffsRef** coeffsRef))
{
    delete (*obj)->outputCoeffs;
    (*obj)->outputCoeffs = new FeldsparCoeffsRef(**coeffsRef);
}
EXPORT(140, void*, FeldsparSetup_getOutputFilterCoeffsRef, (FeldsparSetup** obj)) { return (*obj)->outputCoeffs; }
EXPORT(141, void, FeldsparSetup_setOutputFirSpecs, (FeldsparSetup** obj, FeldsparFilterSpecs** firSpec)) { (*obj)->outputFirSpecs = *firSpec; }
EXPORT(142, void*, FeldsparSetup_getOutputFirSpecs_const, (FeldsparSetup** obj)) { return (*obj)->outputFirSpecs; }
EXPORT(143, void*, FeldsparSetup_getOutputFirSpecs, (FeldsparSetup** obj)) { return (*obj)->outputFirSpecs; }
EXPORT(144, void, FeldsparSetup_setOutputFilterTag, (FeldsparSetup** obj, uint32_t tag)) { (*obj)->outputFilterTag = tag; }
EXPORT(145, uint32_t, FeldsparSetup_getOutputFilterTag, (FeldsparSetup** obj)) { return (*obj)->outputFilterTag; }
EXPORT(176, void, FeldsparSetup_setOutputFilter, (FeldsparSetup** obj, FeldsparFilter** outputFilter)) { (*obj)->outputFilter = *outputFilter; }

// The delays are set per channel and read per signal index, through the channel that plays it.
EXPORT(146, void, FeldsparSetup_setChannelInputFilterDelayTime, (FeldsparSetup** obj, int channel, double* delay)) { put((*obj)->inputDelayTime, channel, *delay, "FeldsparSetup channel"); }
EXPORT(147, void, FeldsparSetup_getChannelInputFilterDelayTime, (FeldsparSetup** obj, int signalIndex, double* returnValue)) { get((*obj)->inputDelayTime, channelOf(*obj, signalIndex), returnValue, "FeldsparSetup signal index"); }
EXPORT(148, void, FeldsparSetup_setChannelInputFilterDelayClks, (FeldsparSetup** obj, int channel, double* delay)) { put((*obj)->inputDelayClks, channel, *delay, "FeldsparSetup channel"); }
EXPORT(149, void, FeldsparSetup_getChannelInputFilterDelayClks, (FeldsparSetup** obj, int signalIndex, double* returnValue)) { get((*obj)->inputDelayClks, channelOf(*obj, signalIndex), returnValue, "FeldsparSetup signal index"); }
EXPORT(150, void, FeldsparSetup_setChannelOutputFilterDelayTime, (FeldsparSetup** obj, int channel, double* delay)) { put((*obj)->outputDelayTime, channel, *delay, "FeldsparSetup channel"); }
EXPORT(151, void, FeldsparSetup_getChannelOutputFilterDelayTime, (FeldsparSetup** obj, int signalIndex, double* returnValue)) { get((*obj)->outputDelayTime, channelOf(*obj, signalIndex), returnValue, "FeldsparSetup signal index"); }
EXPORT(152, void, FeldsparSetup_setChannelOutputFilterDelayClks, (FeldsparSetup** obj, int channel, double* delay)) { put((*obj)->outputDelayClks, channel, *delay, "FeldsparSetup channel"); }
EXPORT(153, void, FeldsparSetup_getChannelOutputFilterDelayClks, (FeldsparSetup** obj, int signalIndex, double* returnValue)) { get((*obj)->outputDelayClks, channelOf(*obj, signalIndex), returnValue, "FeldsparSetup signal index"); }
EXPORT(172, void, FeldsparSetup_setChannelSignalIndices, (FeldsparSetup** obj, int signalA, int signalB)) { (*obj)->signalIndex = { signalA, signalB }; }

EXPORT(154, void, FeldsparSetup_setBurstGateProfile, (FeldsparSetup** obj, int channel, int* burstCoeffs, int numCoeffs))
{
    put((*obj)->burstGate, channel, std::vector<int>(burstCoeffs, burstCoeffs + numCoeffs), "FeldsparSetup channel");
}
EXPORT(155, void, FeldsparSetup_setHwSetupUseModel, (FeldsparSetup** obj, int useModel)) { (*obj)->useModel = useModel; }
EXPORT(156, int, FeldsparSetup_getHwSetupUseModel, (FeldsparSetup** obj)) { return (*obj)->useModel; }

EXPORT(157, bool, FeldsparSetup_apply, (FeldsparSetup** obj, FeldsparDriverHwAccess** hwAccess)) { return applySetup(*obj, *hwAccess, false); }
EXPORT(158, bool, FeldsparSetup_applyOutputFilter, (FeldsparSetup** obj, FeldsparDriverHwAccess** hwAccess)) { return applySetup(*obj, *hwAccess, true); }

EXPORT(159, void, FeldsparSetup_setAppliedOverrangeScaling, (FeldsparSetup** obj, double* scaling)) { (*obj)->appliedOverrangeScaling = *scaling; }
EXPORT(160, void, FeldsparSetup_getAppliedOverrangeScaling, (FeldsparSetup** obj, double* scaling)) { *scaling = (*obj)->appliedOverrangeScaling; }
// A setter despite its parameter's name (see the C# import): it stores the value given.
EXPORT(161, void, FeldsparSetup_setUnscaledOutputRms, (FeldsparSetup** obj, double* rms)) { (*obj)->unscaledOutputRms = *rms; }
EXPORT(162, void, FeldsparSetup_getUnscaledOutputRms, (FeldsparSetup** obj, double* returnValue)) { *returnValue = (*obj)->unscaledOutputRms; }
EXPORT(163, void, FeldsparSetup_setWfmSampleRate, (FeldsparSetup** obj, int channel, double* rate)) { put((*obj)->wfmSampleRate, channel, *rate, "FeldsparSetup channel"); }
EXPORT(164, void, FeldsparSetup_getWfmSampleRate, (FeldsparSetup** obj, int channel, double* returnValue)) { get((*obj)->wfmSampleRate, channel, returnValue, "FeldsparSetup channel"); }
EXPORT(165, void, FeldsparSetup_setInputScalingI, (FeldsparSetup** obj, int channel, double* scaling)) { put((*obj)->inputScalingI, channel, *scaling, "FeldsparSetup channel"); }
EXPORT(166, void, FeldsparSetup_setInputScalingQ, (FeldsparSetup** obj, int channel, double* scaling)) { put((*obj)->inputScalingQ, channel, *scaling, "FeldsparSetup channel"); }
EXPORT(167, void, FeldsparSetup_getInputScalingI, (FeldsparSetup** obj, int channel, double* scaling)) { get((*obj)->inputScalingI, channel, scaling, "FeldsparSetup channel"); }
EXPORT(168, void, FeldsparSetup_getInputScalingQ, (FeldsparSetup** obj, int channel, double* scaling)) { get((*obj)->inputScalingQ, channel, scaling, "FeldsparSetup channel"); }
EXPORT(169, void, FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar, (FeldsparSetup** obj, bool preFeldsparMultiplier)) { (*obj)->channelAMultiplierIsBeforeFeldspar = preFeldsparMultiplier; }

// The real figure rests on the driver's filter design; the stand-in's input filter takes channel
// A's samples to the core clock in one step: the core clock over channel A's sample rate, rounded.
EXPORT(170, int, FeldsparSetup_getInputFilterOsr, (FeldsparSetup** obj))
{
    double rate = (*obj)->wfmSampleRate[0];
    return rate > 0 ? (int)std::lround((*obj)->coreClockRate / rate) : 0;
}
// The real figure rests on the driver's DSP; the stand-in counts the whole halvings from the core
// clock down to the channel's sample rate: floor(log2(core clock / sample rate)).
EXPORT(171, int, FeldsparSetup_getChannelDecimationOctaves, (FeldsparSetup** obj, int channel))
{
    double rate = 0;
    get((*obj)->wfmSampleRate, channel, &rate, "FeldsparSetup channel");
    return rate > 0 && (*obj)->coreClockRate >= rate ? (int)std::floor(std::log2((*obj)->coreClockRate / rate)) : 0;
}

EXPORT(173, void, FeldsparSetup_setPhaseAccumState, (FeldsparSetup** obj, int channel, int loNumber, int accumState))
{
    put((*obj)->phaseAccumState, accumSlot(channel, loNumber), accumState, "FeldsparSetup channel and LO");
}
EXPORT(174, int, FeldsparSetup_getPhaseAccumState, (FeldsparSetup** obj, int channel, int loNumber))
{
    int state = 0;
    get((*obj)->phaseAccumState, accumSlot(channel, loNumber), &state, "FeldsparSetup channel and LO");
    return state;
}
// A phase reset clears what has accumulated and the pending reset request (PHASE_HAS_ACCUM = 1,
// PHASE_RESET_REQUIRED = 8); the active frequency offset and noise keep accumulating.
EXPORT(175, void, FeldsparSetup_phaseResetEventOccurred, (FeldsparSetup** obj))
{
    for (int& state : (*obj)->phaseAccumState) state &= ~(1 | 8);
}

EXPORT(523, void*, FeldsparSetup_getFeldsparRegsRef, (FeldsparSetup** obj)) { return (*obj)->regs.data(); }
