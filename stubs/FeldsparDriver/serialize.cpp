// Plain stand-in for FeldsparDriver.dll (see stub.h): save and restore of a FeldsparConfig and a FeldsparSetup.
#include "coeffs.h"
#include "setup.h"
#include <algorithm>

// The bytes written so far; ok stays true (writing to memory cannot fail here).
struct FeldsparSerialize
{
    std::vector<unsigned char> bytes;
    bool ok = true;
};

// The bytes to read, the read position, and ok until a read runs past the end.
struct FeldsparDeserialize
{
    std::vector<unsigned char> bytes;
    size_t pos = 0;
    bool ok = true;
};

// The stored state of each kind of object, as a list of its fields for a Writer or a Reader.
// A FIR's spec is the caller's object (not owned) and its array a copy handed out: not carried.
template <typename IO> void fields(IO& io, FIR& f)
{
    io(f.re); io(f.im); io(f.osr); io(f.stageType); io(f.channelOpt); io(f.type); io(f.isOdd);
    io(f.user.coefficients); io(f.user.osr); io(f.user.stageType); io(f.user.isOdd); io(f.generateSlice); io(f.symmetryOptimized);
}
template <typename IO> void fields(IO& io, FeldsparCoeffsRef& c) { io(c.coeffs); }
template <typename IO> void fields(IO& io, FeldsparConfig& c)
{
    io(c.isSourceUseModel); io(c.coreClockRate); io(c.chipClockRate); io(c.fifoThreshold); io(c.optimizeForEvm);
    io(c.fastInputFilter); io(c.fastOutputFilter); io(c.antiAliasOffset); io(c.useAutoAntiAlias);
    io(c.alwaysUseDefaultOutputFilter); io(c.userClockOutputDacBits); io(c.randomRoundingOn); io(c.filtersPseudoRandom);
    io(c.filtersPseudoRandomType); io(c.noiseSeed); io(c.noiseCrestFactor); io(c.outputBits); io(c.physicalDacBits);
    io(c.iqDelayCal); io(c.channelAMultiplierIsBeforeFeldspar); io(c.scaleInputForOverrange); io(c.scaleOutputForOverrange);
    io(c.maxDesiredInputFilterSymbols); io(c.outputCorrectionTag); io(c.instantaneousResetOnMark0); io(c.triggerArmResetOnMark0);
    io(c.inputCorrection); io(c.outputCorrection);
}
// The FIR specs and the output filter are the caller's objects, not the setup's: not carried.
template <typename IO> void fields(IO& io, FeldsparSetup& s)
{
    io(s.useModel); io(s.regs); io(s.staged); io(s.inputCoeffs); io(s.outputCoeffs); io(s.outputFilterTag);
    io(s.inputDelayTime); io(s.inputDelayClks); io(s.outputDelayTime); io(s.outputDelayClks); io(s.burstGate);
    io(s.appliedOverrangeScaling); io(s.unscaledOutputRms); io(s.wfmSampleRate); io(s.inputScalingI); io(s.inputScalingQ);
    io(s.channelAMultiplierIsBeforeFeldspar); io(s.coreClockRate); io(s.signalIndex); io(s.phaseAccumState);
}

// Appends each value's bytes; a list is its count then its elements, and an owned object behind
// a pointer is a presence flag then its fields (never its address).
struct Writer
{
    FeldsparSerialize* s;
    template <typename T> void operator()(T& v) { auto p = (const unsigned char*)&v; s->bytes.insert(s->bytes.end(), p, p + sizeof v); }
    template <typename T> void operator()(std::vector<T>& v) { int n = (int)v.size(); (*this)(n); for (T& e : v) (*this)(e); }
    void operator()(std::vector<bool>& v) { int n = (int)v.size(); (*this)(n); for (bool e : v) (*this)(e); }
    template <typename T> void operator()(T*& p) { bool present = p; (*this)(present); if (p) fields(*this, *p); }
};

// Reads back what Writer wrote, in the same order; a read past the end clears ok. An owned
// object behind a pointer is replaced by a new one made from the bytes.
struct Reader
{
    FeldsparDeserialize* d;
    template <typename T> void operator()(T& v)
    {
        if (d->pos + sizeof v > d->bytes.size()) { d->ok = false; return; }
        memcpy((void*)&v, &d->bytes[d->pos], sizeof v);
        d->pos += sizeof v;
    }
    int count()
    {
        int n = 0; (*this)(n);
        if (n < 0 || (size_t)n > d->bytes.size() - d->pos) { d->ok = false; n = 0; }
        return n;
    }
    template <typename T> void operator()(std::vector<T>& v) { v.resize(count()); for (T& e : v) (*this)(e); }
    void operator()(std::vector<bool>& v) { v.resize(count()); for (size_t i = 0; i < v.size(); i++) { bool e = false; (*this)(e); v[i] = e; } }
    template <typename T> void operator()(T*& p)
    {
        bool present = false; (*this)(present);
        delete p;
        p = present ? new T() : nullptr;
        if (p) fields(*this, *p);
    }
};

EXPORT(560, bool, FeldsparConfig_Serialize, (FeldsparConfig** objConfig, FeldsparSerialize** objSerialize))
{
    Writer w{ *objSerialize };
    fields(w, **objConfig);
    return (*objSerialize)->ok;
}
EXPORT(561, bool, FeldsparConfig_Deserialize, (FeldsparConfig** objConfig, FeldsparDeserialize** objDeserialize))
{
    Reader r{ *objDeserialize };
    fields(r, **objConfig);
    return (*objDeserialize)->ok;
}
EXPORT(562, bool, FeldsparSetup_Serialize, (FeldsparSetup** objConfig, FeldsparSerialize** objSerialize))
{
    Writer w{ *objSerialize };
    fields(w, **objConfig);
    return (*objSerialize)->ok;
}
EXPORT(563, bool, FeldsparSetup_Deserialize, (FeldsparSetup** objConfig, FeldsparDeserialize** objDeserialize))
{
    Reader r{ *objDeserialize };
    fields(r, **objConfig);
    return (*objDeserialize)->ok;
}

EXPORT(570, void*, FeldsparSerialize_New1, (int initialBufferLength))
{
    FeldsparSerialize* s = new FeldsparSerialize();
    s->bytes.reserve(std::max(initialBufferLength, 0));
    return s;
}
EXPORT(571, int, FeldsparSerialize_Delete, (FeldsparSerialize** obj)) { delete *obj; return 1; }
// Never null, even for an empty buffer (the wrapper copies from it).
EXPORT(572, void*, FeldsparSerialize_GetBuffer, (FeldsparSerialize** obj))
{
    static unsigned char none;
    return (*obj)->bytes.empty() ? &none : (*obj)->bytes.data();
}
EXPORT(573, int, FeldsparSerialize_GetBufferLen, (FeldsparSerialize** obj)) { return (int)(*obj)->bytes.size(); }
EXPORT(574, bool, FeldsparSerialize_GetOk, (FeldsparSerialize** obj)) { return (*obj)->ok; }

EXPORT(575, void*, FeldsparDeserialize_New1, (const unsigned char* buffer, int bufferLen))
{
    return new FeldsparDeserialize{ std::vector<unsigned char>(buffer, buffer + std::max(bufferLen, 0)) };
}
// True when the buffer has been read to its end and no read ran past it.
EXPORT(576, bool, FeldsparDeserialize_setBufferShouldBeCompletelyRead, (FeldsparDeserialize** obj))
{
    return (*obj)->ok && (*obj)->pos == (*obj)->bytes.size();
}

// Completes a restored setup with what it takes from the driver: its configuration's core clock
// rate and channel A multiplier placement.
EXPORT(577, bool, FeldsparDriver_CompleteDeserialization, (FeldsparDriver** driver, FeldsparSetup** obj))
{
    FeldsparConfig* c = (*driver)->config;
    (*obj)->coreClockRate = c->coreClockRate;
    (*obj)->channelAMultiplierIsBeforeFeldspar = c->channelAMultiplierIsBeforeFeldspar;
    return true;
}
