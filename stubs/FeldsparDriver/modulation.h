// Plain stand-in for FeldsparDriver.dll (see stub.h): the modulation object.
#pragma once
#include "stub.h"

// Laid out as the C# struct IQ_Voltage_Map: the I value, then the Q value.
struct IQ_Voltage_Map
{
    double i, q;
};

// The ModType values of src/FeldsparDriverEnums.cs that the stand-in names.
enum
{
    MODTYPE_NONE = 0, MODTYPE_OQPSK = 5, MODTYPE_IS95OQPSK = 6, MODTYPE_P4DQPSK = 7, MODTYPE_D8PSK = 10,
    MODTYPE_USER_IQ = 24, MODTYPE_USER_FSK = 25, MODTYPE_EDGE = 26, MODTYPE_SYMBOL_OFFSET_Q = 28,
    MODTYPE_UQPSK = 30, MODTYPE_COUNT = 31
};

struct Modulation
{
    int modType = MODTYPE_NONE;
    double mskPhase = -135, askDepth = 0, uqpskIGain = 1;
    std::vector<double> deviations;       // FSK frequency deviations, one per state
    std::vector<IQ_Voltage_Map> iqMap;    // I/Q states
    std::vector<double> i, q;             // the same states' I and Q values apart
    bool diffModulationOn = false, hasOffset = false;
    std::vector<int16_t> diffModulationStateMap;
};
