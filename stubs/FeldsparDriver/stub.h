// Plain stand-in for the maker's native FeldsparDriver.dll, written from the C# declarations in
// src/ alone: it keeps what it is given and does the plainest work each call's name says. It is
// not the real driver. Common header of the stand-in's files.
#pragma once
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <string>
#include <vector>

// Declares an export named "#n" (the C# imports bind by ordinal) and starts its definition.
#define EXPORT(n, ret, name, params) \
    extern "C" __attribute__((visibility("default"))) ret name params __asm__("\"#" #n "\""); \
    extern "C" ret name params

// Reports a call given what it cannot take, through the error callback when one is set.
void reportError(const char* message);
// Writes print text through the file callbacks when they are set, else to standard output.
void printText(const std::string& text);

// Copies v into memory from malloc, for an out T[] that the marshaller frees.
template <typename T> T* mallocCopy(const std::vector<T>& v)
{
    T* p = (T*)malloc(v.size() * sizeof(T) + 1);
    if (!v.empty()) memcpy(p, v.data(), v.size() * sizeof(T));
    return p;
}

// The element at i of a list, or null after reporting an index out of range.
template <typename T> T* at(std::vector<T>& v, int i, const char* what)
{
    if (i >= 0 && i < (int)v.size()) return &v[i];
    reportError((std::string(what) + ": index out of range").c_str());
    return nullptr;
}

typedef void (*HwCallback)(void*);

struct FeldsparDriverHwAccess
{
    HwCallback begin, end, write, read, readStatusShadowReg, readMatchBits, writeBlockToSingleReg;
};

// Register access through the callbacks: write and read get {register index, value}.
void hwWrite(FeldsparDriverHwAccess* hw, uint32_t reg, uint32_t value);
uint32_t hwRead(FeldsparDriverHwAccess* hw, uint32_t reg);
