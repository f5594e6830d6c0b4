// Plain stand-in for FeldsparDriver.dll (see stub.h): the register setup and the driver object.
#pragma once
#include "config.h"

struct FeldsparCoeffsRef;
struct FeldsparFilterSpecs;
struct FeldsparFilter;

// The values of the C# enums FeldsparRegisterIndex, FeldsparChannelRegister, FeldsparChannelType.
enum
{
    FRI_GATEA = 0, FRI_FILT1 = 2, FRI_FILT2 = 3, FRI_MODEA = 7, FRI_MODEB = 30, FRI_SEED = 60, FRI_MARK0 = 61,
    FRI_MARK1 = 62, FRI_TRIG = 63, FRI_DEFAULTS = 66, FRI_STATUS = 71,
    FRI_MAX_FELDSPAR_REGS = 76,
    FCR_MODE = 0, FCR_PN = 9, FCR_DT = 14, FCR_NUM_CHANNEL_REGISTERS = 23,
    FELDSPAR_CHANNEL_COUNT = 2, FELDSPAR_LO_COUNT = 2
};

struct FeldsparSetup
{
    int useModel = 0;                                                   // HwSetupUseModel
    std::vector<uint32_t> regs = std::vector<uint32_t>(FRI_MAX_FELDSPAR_REGS);
    std::vector<bool> staged = std::vector<bool>(FRI_MAX_FELDSPAR_REGS); // set since new: apply writes these
    FeldsparCoeffsRef* inputCoeffs = nullptr;                           // owned: the setters store a copy
    FeldsparCoeffsRef* outputCoeffs = nullptr;                          // owned: the setters store a copy
    FeldsparFilterSpecs* inputFirSpecs = nullptr;                       // the caller's object, not owned
    FeldsparFilterSpecs* outputFirSpecs = nullptr;                      // the caller's object, not owned
    FeldsparFilter* outputFilter = nullptr;                             // the caller's object, not owned
    uint32_t outputFilterTag = 0;
    std::vector<double> inputDelayTime = std::vector<double>(FELDSPAR_CHANNEL_COUNT);
    std::vector<double> inputDelayClks = std::vector<double>(FELDSPAR_CHANNEL_COUNT);
    std::vector<double> outputDelayTime = std::vector<double>(FELDSPAR_CHANNEL_COUNT);
    std::vector<double> outputDelayClks = std::vector<double>(FELDSPAR_CHANNEL_COUNT);
    std::vector<std::vector<int>> burstGate = std::vector<std::vector<int>>(FELDSPAR_CHANNEL_COUNT);
    double appliedOverrangeScaling = 1.0, unscaledOutputRms = 0.0;
    std::vector<double> wfmSampleRate = std::vector<double>(FELDSPAR_CHANNEL_COUNT);
    std::vector<double> inputScalingI = std::vector<double>(FELDSPAR_CHANNEL_COUNT, 1.0);
    std::vector<double> inputScalingQ = std::vector<double>(FELDSPAR_CHANNEL_COUNT, 1.0);
    bool channelAMultiplierIsBeforeFeldspar = false;
    double coreClockRate = 0.0;                                         // the driver's, from calculateSetup
    std::vector<int> signalIndex = { 0, 1 };                            // the signal each channel plays
    std::vector<int> phaseAccumState = std::vector<int>(FELDSPAR_CHANNEL_COUNT * FELDSPAR_LO_COUNT); // [channel * LO count + lo]
};

struct FeldsparDriver
{
    FeldsparDriverHwAccess* hw = nullptr;                               // the caller's object, not owned
    FeldsparConfig* config = nullptr;                                   // the caller's object, not owned
    uint32_t statusRegister = 0;                                        // from getStatusRegisters
    std::vector<uint32_t> controlRegisters = std::vector<uint32_t>(FRI_MAX_FELDSPAR_REGS); // from getControlRegisters
};

// Stages a register for apply; an index out of range is reported.
void stageReg(FeldsparSetup* s, int reg, uint32_t value);
// Stages the register of a channel: FRI_MODEA + channel * FCR_NUM_CHANNEL_REGISTERS + reg.
void stageChannelReg(FeldsparSetup* s, int channel, int reg, uint32_t value);
// Calls begin, then write once per {register, value} in order, then end.
void hwWriteAll(FeldsparDriverHwAccess* hw, const std::vector<std::pair<uint32_t, uint32_t>>& writes);
// Sends the staged registers, each channel's burst gate profile and the input and output
// coefficients, or only the output coefficients, through hw; profile words go one write each to
// FRI_GATEA + channel, coefficients to FRI_FILT1 (input) and FRI_FILT2 (output).
bool applySetup(const FeldsparSetup* s, FeldsparDriverHwAccess* hw, bool outputFilterOnly);
