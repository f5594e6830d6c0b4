// Plain stand-in for FeldsparDriver.dll (see stub.h): the filter specs FIRSpec, UserFIRSpec and
// FIRGenSpec keep what they are given and compare it.
#include "firspec.h"
#include "fir.h"

enum { FILTER_USER_TYPE = 9 }; // PmodFilter.FILTER_USER

static bool operator==(const UserFIRSpec& a, const UserFIRSpec& b)
{
    return a.coefficients == b.coefficients && a.osr == b.osr && a.stageType == b.stageType && a.isOdd == b.isOdd;
}

static bool operator==(const FIRSpec& a, const FIRSpec& b)
{
    return a.type == b.type && a.channelOpt == b.channelOpt && a.factor == b.factor
        && a.inputRateOverOutputRateFactor == b.inputRateOverOutputRateFactor
        && a.frequencyOffsetOverOutputRateFactor == b.frequencyOffsetOverOutputRateFactor
        && a.isUser == b.isUser && a.user == b.user;
}

static UserFIRSpec userSpec(const double* c, int n, int osr, int stageType, bool isOdd)
{
    return UserFIRSpec{ std::vector<double>(c, c + n), osr, stageType, isOdd };
}

static std::string userText(const UserFIRSpec& u)
{
    std::string s = "osr " + std::to_string(u.osr) + ", stage type " + std::to_string(u.stageType)
        + ", odd " + std::to_string(u.isOdd) + ", " + std::to_string(u.coefficients.size()) + " coefficients:";
    for (double c : u.coefficients) s += " " + std::to_string(c);
    return s + "\n";
}

// Imaginary parts: the odd entries of a complex stage's re, im pairs; a real stage has none.
static bool imaginaryZero(const FIRSpec& s)
{
    if (!s.isUser) return s.frequencyOffsetOverOutputRateFactor == 0.0; // only a frequency offset makes a typed filter complex
    if (s.user.stageType != STAGE_COMPLEX) return true;
    for (size_t i = 1; i < s.user.coefficients.size(); i += 2) if (s.user.coefficients[i] != 0.0) return false;
    return true;
}

EXPORT(237, void*, FIRSpec_new, ()) { return new FIRSpec(); }

EXPORT(238, void*, FIRSpec_new1, (int type, double* factor, int channelOpt))
{
    FIRSpec* s = new FIRSpec();
    s->type = type; s->factor = *factor; s->channelOpt = channelOpt;
    return s;
}

EXPORT(239, void*, FIRSpec_new2, (int type, double* inputRateOverOutputRateFactor, double* frequencyOffsetOverOutputRateFactor))
{
    FIRSpec* s = new FIRSpec();
    s->type = type;
    s->inputRateOverOutputRateFactor = *inputRateOverOutputRateFactor;
    s->frequencyOffsetOverOutputRateFactor = *frequencyOffsetOverOutputRateFactor;
    return s;
}

EXPORT(240, void*, FIRSpec_new3, (double* coefficients, int m_numCoefficients, int osr, int filterStageType, int channelOpt, bool isOdd))
{
    FIRSpec* s = new FIRSpec();
    s->type = FILTER_USER_TYPE; s->channelOpt = channelOpt; s->isUser = true;
    s->user = userSpec(coefficients, m_numCoefficients, osr, filterStageType, isOdd);
    return s;
}

EXPORT(241, void*, FIRSpec_new4, (UserFIRSpec** obj))
{
    FIRSpec* s = new FIRSpec();
    s->type = FILTER_USER_TYPE; s->isUser = true; s->user = **obj;
    return s;
}

EXPORT(242, void, FIRSpec_delete, (FIRSpec** obj)) { delete *obj; }
EXPORT(243, bool, FIRSpec_Equal, (FIRSpec** a, FIRSpec** b)) { return **a == **b; }
EXPORT(244, bool, FIRSpec_NotEqual, (FIRSpec** a, FIRSpec** b)) { return !(**a == **b); }

// A typed spec describes a filter, so only user coefficients that are all zero make it zero.
EXPORT(245, bool, FIRSpec_isZero, (FIRSpec** a))
{
    for (double c : (*a)->user.coefficients) if (c != 0.0) return false;
    return (*a)->isUser;
}

EXPORT(246, bool, FIRSpec_isImaginaryZero, (FIRSpec** a)) { return imaginaryZero(**a); }
EXPORT(247, bool, FIRSpec_isNotReal, (FIRSpec** a)) { return !imaginaryZero(**a); }

EXPORT(248, int, FIRSpec_getFilterStageType, (FIRSpec** a))
{
    return (*a)->isUser ? (*a)->user.stageType : imaginaryZero(**a) ? STAGE_REAL : STAGE_COMPLEX;
}

EXPORT(249, void, FIRSpec_print, (FIRSpec** a))
{
    const FIRSpec& s = **a;
    std::string text = "FIRSpec: type " + std::to_string(s.type) + ", channel optimize " + std::to_string(s.channelOpt);
    if (s.isUser) text += ", user " + userText(s.user);
    else text += ", factor " + std::to_string(s.factor) + ", input/output rate " + std::to_string(s.inputRateOverOutputRateFactor)
        + ", frequency offset/output rate " + std::to_string(s.frequencyOffsetOverOutputRateFactor) + "\n";
    printText(text);
}

EXPORT(250, void*, UserFIRSpec_new, ()) { return new UserFIRSpec(); }

EXPORT(251, void*, UserFIRSpec_new1, (double* coefficients, int m_numCoefficients, int osr, int filterStageType, bool isOdd))
{
    return new UserFIRSpec(userSpec(coefficients, m_numCoefficients, osr, filterStageType, isOdd));
}

EXPORT(252, void, UserFIRSpec_delete, (UserFIRSpec** obj)) { delete *obj; }

EXPORT(253, void, UserFIRSpec_assign, (UserFIRSpec** obj, double* coefficients, int m_numCoefficients, int osr, int filterStageType, bool isOdd))
{
    **obj = userSpec(coefficients, m_numCoefficients, osr, filterStageType, isOdd);
}

EXPORT(254, bool, UserFIRSpec_Equal, (UserFIRSpec** a, UserFIRSpec** b)) { return **a == **b; }
EXPORT(255, bool, UserFIRSpec_NotEqual, (UserFIRSpec** a, UserFIRSpec** b)) { return !(**a == **b); }

// A new spec (the caller deletes it) with the same osr, stage type and odd flag, and no coefficients.
EXPORT(256, void*, UserFIRSpec_removeCoefficients, (UserFIRSpec** a))
{
    return new UserFIRSpec{ {}, (*a)->osr, (*a)->stageType, (*a)->isOdd };
}

EXPORT(257, void, UserFIRSpec_clear, (UserFIRSpec** a)) { **a = UserFIRSpec(); }
EXPORT(258, void, UserFIRSpec_print, (UserFIRSpec** a)) { printText("UserFIRSpec: " + userText(**a)); }

EXPORT(259, void*, FIRGenSpec_new, ()) { return new FIRGenSpec(); }

EXPORT(260, void*, FIRGenSpec_new1, (int newOsr, int maxCoefficientsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, double* delaySymbols, bool sinxOverXCompensationNeeded, bool forceOsrToNewOsr, double* desiredCenterDelaySymbols))
{
    return new FIRGenSpec{ newOsr, maxCoefficientsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, *delaySymbols,
        sinxOverXCompensationNeeded, forceOsrToNewOsr, *desiredCenterDelaySymbols };
}

EXPORT(261, void, FIRGenSpec_delete, (FIRGenSpec** a)) { delete *a; }

EXPORT(262, void, FIRGenSpec_print, (FIRGenSpec** a))
{
    const FIRGenSpec& g = **a;
    printText("FIRGenSpec: new osr " + std::to_string(g.newOsr) + ", max coefficients " + std::to_string(g.maxCoefficientsToGen)
        + ", hard max taps " + std::to_string(g.hardMaxTaps) + ", max symbols " + std::to_string(g.maxSymbolsToGen)
        + ", hard max symbols " + std::to_string(g.hardMaxSymbols) + ", delay symbols " + std::to_string(g.delaySymbols)
        + ", sin(x)/x compensation " + std::to_string(g.sinxOverXCompensationNeeded) + ", force osr " + std::to_string(g.forceOsrToNewOsr)
        + ", desired center delay symbols " + std::to_string(g.desiredCenterDelaySymbols) + "\n");
}
