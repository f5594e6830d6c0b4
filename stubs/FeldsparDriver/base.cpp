// Plain stand-in for FeldsparDriver.dll (see stub.h): driver identity, the error and file
// callbacks, and the hardware access object.
#include "stub.h"

EXPORT(1, void, Version, (int* major, int* minor, int* date, int* build))
{
    *major = 1; *minor = 0; *date = 20261213; *build = 1;
}

// The stand-in is a development build, not a release.
EXPORT(2, bool, IsRelease, ()) { return false; }

typedef void (*OnError)(const char* message);
typedef int (*OnOpen)(const char* name);
typedef void (*OnWrite)(int file, const char* text, int length);
typedef void (*OnClose)(int file);
static OnError onError;
static OnOpen onOpen;
static OnWrite onWrite;
static OnClose onClose;

EXPORT(502, void, FeldsparDriverErrorSystem_setOnError, (void* cb)) { onError = (OnError)cb; }
EXPORT(503, void, FeldsparDriverFileSystem_setOnOpen, (void* cb)) { onOpen = (OnOpen)cb; }
EXPORT(504, void, FeldsparDriverFileSystem_setOnWrite, (void* cb)) { onWrite = (OnWrite)cb; }
EXPORT(505, void, FeldsparDriverFileSystem_setOnClose, (void* cb)) { onClose = (OnClose)cb; }

void reportError(const char* message)
{
    if (onError) onError(message);
}

void printText(const std::string& text)
{
    if (!onWrite) { fputs(text.c_str(), stdout); fflush(stdout); return; }
    int file = onOpen ? onOpen("print") : 0;
    onWrite(file, text.c_str(), (int)text.size());
    if (onClose) onClose(file);
}

void hwWrite(FeldsparDriverHwAccess* hw, uint32_t reg, uint32_t value)
{
    uint32_t regValue[2] = { reg, value };
    if (hw->write) hw->write(regValue);
}

uint32_t hwRead(FeldsparDriverHwAccess* hw, uint32_t reg)
{
    uint32_t regValue[2] = { reg, 0 };
    if (hw->read) hw->read(regValue);
    return regValue[1];
}

EXPORT(506, void*, FeldsparDriverHwAccess_new, ()) { return new FeldsparDriverHwAccess(); }
EXPORT(507, void, FeldsparDriverHwAccess_delete, (FeldsparDriverHwAccess** obj)) { delete *obj; }
EXPORT(508, void*, FeldsparDriverHwAccess_getBegin, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->begin; }
EXPORT(509, void, FeldsparDriverHwAccess_setBegin, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->begin = (HwCallback)del; }
EXPORT(510, void*, FeldsparDriverHwAccess_getEnd, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->end; }
EXPORT(511, void, FeldsparDriverHwAccess_setEnd, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->end = (HwCallback)del; }
EXPORT(512, void*, FeldsparDriverHwAccess_getWrite, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->write; }
EXPORT(513, void, FeldsparDriverHwAccess_setWrite, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->write = (HwCallback)del; }
EXPORT(514, void*, FeldsparDriverHwAccess_getRead, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->read; }
EXPORT(515, void, FeldsparDriverHwAccess_setRead, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->read = (HwCallback)del; }
EXPORT(516, void*, FeldsparDriverHwAccess_getReadStatusShadowReg, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->readStatusShadowReg; }
EXPORT(517, void, FeldsparDriverHwAccess_setReadStatusShadowReg, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->readStatusShadowReg = (HwCallback)del; }
EXPORT(518, void*, FeldsparDriverHwAccess_getReadMatchBits, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->readMatchBits; }
EXPORT(519, void, FeldsparDriverHwAccess_setReadMatchBits, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->readMatchBits = (HwCallback)del; }
EXPORT(520, void*, FeldsparDriverHwAccess_getWriteBlockToSingleReg, (FeldsparDriverHwAccess** obj)) { return (void*)(*obj)->writeBlockToSingleReg; }
EXPORT(521, void, FeldsparDriverHwAccess_setWriteBlockToSingleReg, (FeldsparDriverHwAccess** obj, void* del)) { (*obj)->writeBlockToSingleReg = (HwCallback)del; }

EXPORT(522, void*, FeldsparDriverHwAccess_new1, (void* begin, void* end, void* write, void* read, void* readStatusShadowReg, void* readMatchBits, void* writeBlockToSingleReg))
{
    return new FeldsparDriverHwAccess{ (HwCallback)begin, (HwCallback)end, (HwCallback)write, (HwCallback)read,
        (HwCallback)readStatusShadowReg, (HwCallback)readMatchBits, (HwCallback)writeBlockToSingleReg };
}
