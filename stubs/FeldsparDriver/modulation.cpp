// Plain stand-in for FeldsparDriver.dll (see stub.h): the modulation keeps its states, deviations
// and differential map; its counts and kinds follow from the ModType's name.
#include "modulation.h"
#include <algorithm>
#include <cmath>
#include <fstream>
#include <numeric>

enum Kind { NONE, PSK, FSK, GRID, ASK, USER };

// Per ModType (by its value): bits per symbol, kind of states, constant amplitude.
struct TypeInfo { int bits; Kind kind; bool constantAmplitude; };
static const TypeInfo types[MODTYPE_COUNT] = {
    {0, NONE, false},                                          // NONE
    {1, PSK, true}, {2, PSK, true}, {2, PSK, true}, {2, PSK, true}, // BPSK, QPSK, IS95QPSK, GRAYQPSK
    {2, PSK, true}, {2, PSK, true}, {2, PSK, true},            // OQPSK, IS95OQPSK, P4DQPSK
    {3, PSK, true}, {4, PSK, true}, {3, PSK, true},            // PSK8, PSK16, D8PSK
    {1, FSK, true}, {1, FSK, true},                            // MSK, GSM_MSK
    {1, FSK, true}, {2, FSK, true}, {3, FSK, true}, {4, FSK, true}, {2, FSK, true}, // FSK2..FSK16, C4FM
    {2, GRID, true}, {4, GRID, false}, {5, GRID, false},       // QAM4, QAM16, QAM32
    {6, GRID, false}, {7, GRID, false}, {8, GRID, false},      // QAM64, QAM128, QAM256
    {0, USER, false}, {0, FSK, true},                          // USER_IQ, USER_FSK (counted from their states)
    {3, PSK, false},                                           // EDGE
    {0, NONE, false}, {0, NONE, false},                        // SYMBOL, SYMBOL_OFFSET_Q
    {1, ASK, false}, {2, GRID, false},                         // ASK, UQPSK
};
static const TypeInfo& info(int t) { return types[t >= 0 && t < MODTYPE_COUNT ? t : MODTYPE_NONE]; }

static void addState(Modulation* m, double i, double q)
{
    m->iqMap.push_back({ i, q });
    m->i.push_back(i);
    m->q.push_back(q);
}

static int numStates(const Modulation* m)
{
    return (int)(info(m->modType).kind == FSK ? m->deviations.size() : m->iqMap.size());
}

static bool sameAmplitude(const Modulation* m)
{
    return std::all_of(m->iqMap.begin(), m->iqMap.end(), [&](const IQ_Voltage_Map& s) {
        return std::fabs(s.i * s.i + s.q * s.q - m->i[0] * m->i[0] - m->q[0] * m->q[0]) < 1e-9; });
}

// A user modulation's states are set from its arrays; the rest of the fields keep their defaults.
static Modulation* newUser(int type, bool diffOn, const int16_t* map, int numMap, bool hasOffset)
{
    Modulation* m = new Modulation();
    m->modType = type;
    m->diffModulationOn = diffOn;
    m->diffModulationStateMap.assign(map, map + numMap);
    m->hasOffset = hasOffset;
    return m;
}

// The real driver's constellations rest on its own DSP; the stand-in lays out 2^bits states
// plainly: PSK on the unit circle from angle 0, FSK evenly from -deviation to +deviation, QAM
// (and UQPSK, I scaled by its gain) on a grid of odd integers, ASK on I from 1 - depth to 1.
EXPORT(315, void*, Modulation_new, (int modulationType, double* msk_phase, double* fsk_deviation, double* ask_depth, double* newUqpskIGain))
{
    Modulation* m = new Modulation{ modulationType, *msk_phase, *ask_depth, *newUqpskIGain };
    const TypeInfo& t = info(modulationType);
    int n = 1 << t.bits;
    for (int k = 0; k < n && t.bits > 0; k++)
    {
        if (t.kind == PSK) addState(m, std::cos(2 * M_PI * k / n), std::sin(2 * M_PI * k / n));
        if (t.kind == FSK) m->deviations.push_back(*fsk_deviation * (2 * k - (n - 1)) / (n - 1));
        if (t.kind == ASK) addState(m, 1 - m->askDepth * (n - 1 - k) / (n - 1), 0);
    }
    int nI = 1 << (t.bits + 1) / 2, nQ = 1 << t.bits / 2;
    double gain = modulationType == MODTYPE_UQPSK ? m->uqpskIGain : 1;
    for (int a = 0; a < nI && t.kind == GRID; a++)
        for (int b = 0; b < nQ; b++) addState(m, gain * (2 * a - (nI - 1)), 2 * b - (nQ - 1));
    // Named differential (P4DQPSK, D8PSK): each symbol steps the state on by its own value.
    m->diffModulationOn = modulationType == MODTYPE_P4DQPSK || modulationType == MODTYPE_D8PSK;
    for (int k = 0; k < n && m->diffModulationOn; k++) m->diffModulationStateMap.push_back(k);
    m->hasOffset = modulationType == MODTYPE_OQPSK || modulationType == MODTYPE_IS95OQPSK || modulationType == MODTYPE_SYMBOL_OFFSET_Q;
    return m;
}

EXPORT(316, void*, Modulation_new_FSK, (double* new_freq_vals, int new_num_freq_vals, bool new_diff_modulation_on, int16_t* new_diff_modulation_state_map, int new_num_diff_modulation_states))
{
    Modulation* m = newUser(MODTYPE_USER_FSK, new_diff_modulation_on, new_diff_modulation_state_map, new_num_diff_modulation_states, false);
    m->deviations.assign(new_freq_vals, new_freq_vals + new_num_freq_vals);
    return m;
}

EXPORT(317, void*, Modulation_new_IQ, (double* i_vals, double* q_vals, int num_vals, bool new_diff_modulation_on, int16_t* new_diff_modulation_state_map, int new_num_diff_modulation_states, bool hasOffset))
{
    Modulation* m = newUser(MODTYPE_USER_IQ, new_diff_modulation_on, new_diff_modulation_state_map, new_num_diff_modulation_states, hasOffset);
    for (int k = 0; k < num_vals; k++) addState(m, i_vals[k], q_vals[k]);
    return m;
}

EXPORT(318, void*, Modulation_new_IQVMap, (IQ_Voltage_Map* iqVals, int num_vals, bool new_diff_modulation_on, int16_t* new_diff_modulation_state_map, int new_num_diff_modulation_states, bool hasOffset))
{
    Modulation* m = newUser(MODTYPE_USER_IQ, new_diff_modulation_on, new_diff_modulation_state_map, new_num_diff_modulation_states, hasOffset);
    for (int k = 0; k < num_vals; k++) addState(m, iqVals[k].i, iqVals[k].q);
    return m;
}

EXPORT(319, void, Modulation_delete, (Modulation** obj)) { delete *obj; }

static bool same(const Modulation* a, const Modulation* b)
{
    return a->modType == b->modType && a->mskPhase == b->mskPhase && a->askDepth == b->askDepth
        && a->uqpskIGain == b->uqpskIGain && a->deviations == b->deviations && a->i == b->i && a->q == b->q
        && a->diffModulationOn == b->diffModulationOn && a->hasOffset == b->hasOffset
        && a->diffModulationStateMap == b->diffModulationStateMap;
}
EXPORT(320, bool, Modulation_Equal, (Modulation** obj, Modulation** objB)) { return same(*obj, *objB); }
EXPORT(321, bool, Modulation_NotEqual, (Modulation** obj, Modulation** objB)) { return !same(*obj, *objB); }

EXPORT(322, void, Modulation_print, (Modulation** obj))
{
    Modulation* m = *obj;
    std::string text = "Modulation type " + std::to_string(m->modType) + ", " + std::to_string(numStates(m)) + " states:";
    for (const IQ_Voltage_Map& s : m->iqMap) text += " (" + std::to_string(s.i) + ", " + std::to_string(s.q) + ")";
    for (double d : m->deviations) text += " " + std::to_string(d) + " Hz";
    printText(text + "\n");
}

EXPORT(348, int, Modulation_MAX_NUM_FSK_DEV, ()) { return 1 << types[16].bits; } // FSK16's states

// Valid: a known type with states (unless it has none by name), at most MAX_NUM_FSK_DEV
// deviations, and a state map when differential.
EXPORT(323, bool, Modulation_isValid, (Modulation** obj))
{
    Modulation* m = *obj;
    return m->modType >= 0 && m->modType < MODTYPE_COUNT && (info(m->modType).kind == NONE || numStates(m) > 0)
        && (int)m->deviations.size() <= Modulation_MAX_NUM_FSK_DEV()
        && (!m->diffModulationOn || !m->diffModulationStateMap.empty());
}

EXPORT(324, int, Modulation_getModType, (Modulation** obj)) { return (*obj)->modType; }
EXPORT(325, void, Modulation_getMskPhase, (Modulation** obj, double* returnValue)) { *returnValue = (*obj)->mskPhase; }

// The stand-in counts the same bits from every perspective.
EXPORT(346, int, Modulation_getBitsPerSymbol_static, (int mod_type, int perspective)) { return info(mod_type).bits; }

// A user modulation carries the bits that number its states: the least b with 2^b >= states.
EXPORT(326, int, Modulation_getBitsPerSymbol1, (Modulation** obj, int perspective))
{
    Modulation* m = *obj;
    if (m->modType != MODTYPE_USER_IQ && m->modType != MODTYPE_USER_FSK) return Modulation_getBitsPerSymbol_static(m->modType, perspective);
    int bits = 0;
    while ((1 << bits) < numStates(m)) bits++;
    return bits;
}

EXPORT(327, void*, Modulation_getDeviations, (Modulation** obj)) { return (*obj)->deviations.data(); }
EXPORT(328, int, Modulation_getNumStates, (Modulation** obj)) { return numStates(*obj); }

EXPORT(329, void, Modulation_getSumOfSquares, (Modulation** obj, double* i_sum, double* q_sum))
{
    *i_sum = std::inner_product((*obj)->i.begin(), (*obj)->i.end(), (*obj)->i.begin(), 0.0);
    *q_sum = std::inner_product((*obj)->q.begin(), (*obj)->q.end(), (*obj)->q.begin(), 0.0);
}

EXPORT(330, void, Modulation_getStates, (Modulation** obj, IQ_Voltage_Map** iq, int* num_states))
{
    *iq = mallocCopy((*obj)->iqMap);
    *num_states = (int)(*obj)->iqMap.size();
}

EXPORT(331, void*, Modulation_getIqMap, (Modulation** obj)) { return (*obj)->iqMap.data(); }

// The phase in degrees that each FSK state turns in one symbol: 360 * deviation / symbol rate.
EXPORT(332, void, Modulation_getPhasePerSymbol, (Modulation** obj, float symbol_rate, float** phase_per_symbol, int* num_states))
{
    std::vector<float> phases;
    for (double d : (*obj)->deviations) phases.push_back((float)(360 * d / symbol_rate));
    *phase_per_symbol = mallocCopy(phases);
    *num_states = (int)phases.size();
}

EXPORT(333, bool, Modulation_getHasOffset, (Modulation** obj)) { return (*obj)->hasOffset; }

// Entry k of the table is the next state: differential, from state (k / S) % N on symbol k % S
// (S map entries, N states) it steps on by the map's entry; otherwise it is the symbol, k % N.
EXPORT(334, void, Modulation_getStateTransitionTable, (Modulation** obj, int16_t** state_transistion_table, int ram_size))
{
    Modulation* m = *obj;
    int n = numStates(m), s = (int)m->diffModulationStateMap.size();
    bool diff = m->diffModulationOn && s > 0;
    std::vector<int16_t> table(ram_size, 0);
    for (int k = 0; k < ram_size && n > 0; k++)
        table[k] = (int16_t)(diff ? ((k / s) % n + m->diffModulationStateMap[k % s]) % n : k % n);
    *state_transistion_table = mallocCopy(table);
}

// In degrees, the rotation that the type's name carries per symbol: pi/4 DQPSK 45, EDGE 3pi/8.
EXPORT(335, void, Modulation_getFixedRotation, (Modulation** obj, double* returnValue))
{
    *returnValue = (*obj)->modType == MODTYPE_P4DQPSK ? 45 : (*obj)->modType == MODTYPE_EDGE ? 67.5 : 0;
}

EXPORT(336, bool, Modulation_getDiffModulationOn, (Modulation** obj)) { return (*obj)->diffModulationOn; }
EXPORT(337, void*, Modulation_getDiffModulationStateMap, (Modulation** obj)) { return (*obj)->diffModulationStateMap.data(); }
EXPORT(338, int, Modulation_getNumDiffModulationStates, (Modulation** obj)) { return (int)(*obj)->diffModulationStateMap.size(); }
EXPORT(339, void, Modulation_getIValues, (Modulation** obj, double** iValues)) { *iValues = (*obj)->i.data(); }
EXPORT(340, void, Modulation_getQValues, (Modulation** obj, double** qValues)) { *qValues = (*obj)->q.data(); }

EXPORT(345, bool, Modulation_getIsConstantAmplitude_static, (int mod_type)) { return info(mod_type).constantAmplitude; }

// A user I/Q modulation is constant amplitude when all its states lie on one circle.
EXPORT(341, bool, Modulation_getIsConstantAmplitude1, (Modulation** obj))
{
    return (*obj)->modType == MODTYPE_USER_IQ ? sameAmplitude(*obj) : Modulation_getIsConstantAmplitude_static((*obj)->modType);
}

EXPORT(342, bool, Modulation_getIsFreqMod, (Modulation** obj)) { return info((*obj)->modType).kind == FSK; }

// PSK by name, or user I/Q states that all lie on one circle.
EXPORT(343, bool, Modulation_getIsPhaseMod, (Modulation** obj))
{
    return info((*obj)->modType).kind == PSK || ((*obj)->modType == MODTYPE_USER_IQ && sameAmplitude(*obj));
}

EXPORT(344, void, Modulation_getMaxDeviation, (Modulation** obj, double* returnValue))
{
    *returnValue = 0;
    for (double d : (*obj)->deviations) *returnValue = std::max(*returnValue, std::fabs(d));
}

// The file holds a user FSK's deviations in Hz, separated by white space; the largest magnitude,
// or 0 with an error when the file can't be opened.
EXPORT(347, void, Modulation_getMaxUserFskDev, (const char* mod_filename, double* returnValue))
{
    *returnValue = 0;
    std::ifstream file(mod_filename);
    if (!file) return reportError((std::string("Modulation_getMaxUserFskDev: can't open ") + mod_filename).c_str());
    for (double d; file >> d;) *returnValue = std::max(*returnValue, std::fabs(d));
}
