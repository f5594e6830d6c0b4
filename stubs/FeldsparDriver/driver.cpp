// Plain stand-in for FeldsparDriver.dll (see stub.h): the driver (FeldsparDriver) keeps its hardware
// access and configuration and reaches the chip only through the access callbacks.
#include "setup.h"
#include "modspec.h"
#include "signalspec.h"
#include "modulation.h"
#include "coeffs.h"
#include <cmath>

EXPORT(3, void*, FeldsparDriver_new, (FeldsparDriverHwAccess** hwAccess, FeldsparConfig** initialConfiguration))
{
    FeldsparDriver* d = new FeldsparDriver();
    d->hw = *hwAccess;
    d->config = *initialConfiguration;
    return d;
}
EXPORT(4, void, FeldsparDriver_delete, (FeldsparDriver** obj)) { delete *obj; }

// The real driver's start-up sequence rests on the chip; the stand-in loads the chip's defaults
// (FRI_DEFAULTS = 1) and then the configuration's noise seed (FRI_SEED).
EXPORT(5, void, FeldsparDriver_initialize, (FeldsparDriver** obj))
{
    hwWriteAll((*obj)->hw, { { FRI_DEFAULTS, 1 }, { FRI_SEED, (*obj)->config->noiseSeed } });
}
// Transparent: both channels' mode registers set to MODTYPE_NONE (0), so no modulation is applied.
EXPORT(6, void, FeldsparDriver_setTransparent, (FeldsparDriver** obj))
{
    hwWriteAll((*obj)->hw, { { FRI_MODEA, MODTYPE_NONE }, { FRI_MODEB, MODTYPE_NONE } });
}
// The marks and both channels' phase (FCR_PN) registers are cleared; FRI_TRIG then gets actionWhen
// (MarkEventTiming: at once or on the next event).
EXPORT(7, void, FeldsparDriver_clrMarksAndAccumulators, (FeldsparDriver** obj, int actionWhen))
{
    hwWriteAll((*obj)->hw, { { FRI_MARK0, 0 }, { FRI_MARK1, 0 }, { FRI_MODEA + FCR_PN, 0 }, { FRI_MODEB + FCR_PN, 0 },
        { FRI_TRIG, (uint32_t)actionWhen } });
}
// Both channels' phase (FCR_PN) registers are cleared.
EXPORT(8, void, FeldsparDriver_clearFreqOffsetPhaseAccumulation, (FeldsparDriver** obj))
{
    hwWriteAll((*obj)->hw, { { FRI_MODEA + FCR_PN, 0 }, { FRI_MODEB + FCR_PN, 0 } });
}
// The status flags take the status register's low 14 bits (StatusRegIndex); the stand-in reads the
// junction temperature from the bits above them.
EXPORT(9, int, FeldsparDriver_getJuncTemp, (FeldsparDriver** obj)) { return (int)(hwRead((*obj)->hw, FRI_STATUS) >> 14); }
// Reads FRI_STATUS into the driver's cache; false when the access has no read callback.
EXPORT(10, bool, FeldsparDriver_getStatusRegisters, (FeldsparDriver** obj))
{
    (*obj)->statusRegister = hwRead((*obj)->hw, FRI_STATUS);
    return (*obj)->hw->read != nullptr;
}
// Reads every register but FRI_STATUS into the driver's cache; false when the access has no read callback.
EXPORT(11, bool, FeldsparDriver_getControlRegisters, (FeldsparDriver** obj))
{
    for (int r = 0; r < FRI_MAX_FELDSPAR_REGS; r++)
        if (r != FRI_STATUS) (*obj)->controlRegisters[r] = hwRead((*obj)->hw, r);
    return (*obj)->hw->read != nullptr;
}
// The bump in seconds goes to the channel's FCR_DT register in core clocks, rounded; a channel
// other than A or B is refused.
EXPORT(12, bool, FeldsparDriver_setTimeBump, (FeldsparDriver** obj, int channel, double* timeBump))
{
    if (channel < 0 || channel >= FELDSPAR_CHANNEL_COUNT) return false;
    int32_t clocks = (int32_t)std::lround(*timeBump * (*obj)->config->coreClockRate);
    hwWriteAll((*obj)->hw, { { FRI_MODEA + channel * FCR_NUM_CHANNEL_REGISTERS + FCR_DT, (uint32_t)clocks } });
    return true;
}
EXPORT(13, void, FeldsparDriver_setConfiguration, (FeldsparDriver** objDriver, FeldsparConfig** objConfig)) { (*objDriver)->config = *objConfig; }
EXPORT(14, void*, FeldsparDriver_getConfig, (FeldsparDriver** objDriver)) { return (*objDriver)->config; }

// The real calculation rests on the driver's DSP; the stand-in stages, for channel A from signal 0
// and channel B from signal 1, the signal's input sample rate and its modulation's ModType.
EXPORT(15, bool, FeldsparDriver_calculateSetup, (FeldsparDriver** objDriver, BasebandModSpec** objModSpec, FeldsparSetup** objSetup))
{
    BasebandModSpec* m = *objModSpec;
    FeldsparSetup* s = *objSetup;
    if (!m->on || m->signals.empty()) return false;
    for (int c = 0; c < FELDSPAR_CHANNEL_COUNT && c < (int)m->signals.size(); c++)
    {
        const SignalSpec& signal = m->signals[c];
        int i = signal.modulationIndex;  // -1 for a noise signal: no modulation
        s->wfmSampleRate[c] = signal.inputSampleRate;
        stageChannelReg(s, c, FCR_MODE, i >= 0 && i < (int)m->modulations.size() ? m->modulations[i].modType : MODTYPE_NONE);
    }
    s->coreClockRate = (*objDriver)->config->coreClockRate;
    return true;
}
EXPORT(16, bool, FeldsparDriver_applySetup, (FeldsparDriver** objDriver, FeldsparSetup** objSetup)) { return applySetup(*objSetup, (*objDriver)->hw, false); }

// The real output filter rests on the driver's filter design; the stand-in stages the user taps of
// the mod spec's first output filter as Q15 words (tap x 32768, rounded; re, im pairs stay paired).
// It designs none: with no output filter, or a built-in (PmodFilter) one, it returns false.
EXPORT(17, bool, FeldsparDriver_calculateOutputFilter, (FeldsparDriver** objDriver, BasebandModSpec** objModSpec, FeldsparSetup** objSetup))
{
    (void)objDriver;
    BasebandModSpec* m = *objModSpec;
    if (m->outputFilters.empty() || !m->outputFilters[0].isUser) return false;
    std::vector<uint32_t> words;
    for (double tap : m->outputFilters[0].user.coefficients) words.push_back((uint32_t)(int32_t)std::lround(tap * 32768));
    delete (*objSetup)->outputCoeffs;
    (*objSetup)->outputCoeffs = new FeldsparCoeffsRef{ words };
    return true;
}
EXPORT(18, bool, FeldsparDriver_applyOutputFilter, (FeldsparDriver** objDriver, FeldsparSetup** objSetup)) { return applySetup(*objSetup, (*objDriver)->hw, true); }
