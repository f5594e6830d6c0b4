// Plain stand-in for FeldsparDriver.dll (see stub.h): the burst spec keeps its shape, times,
// delays and user rise and fall profiles and hands them back.
#include "burstspec.h"

EXPORT(467, void*, BurstSpec_new, ()) { return new BurstSpec(); }

EXPORT(468, void*, BurstSpec_new1, (int burstShape, int riseTime, int riseDelay, int fallTime, int fallDelay, double* userProfileRise, uint32_t numRisePoints, double* userProfileFall, uint32_t numFallPoints))
{
    BurstSpec* b = new BurstSpec{ burstShape, (double)riseTime, (double)riseDelay, (double)fallTime, (double)fallDelay };
    if (userProfileRise) b->userRiseProfile.assign(userProfileRise, userProfileRise + numRisePoints);
    if (userProfileFall) b->userFallProfile.assign(userProfileFall, userProfileFall + numFallPoints);
    return b;
}

EXPORT(469, void, BurstSpec_delete, (BurstSpec** obj)) { delete *obj; }

static bool same(const BurstSpec* a, const BurstSpec* b)
{
    return a->burstShape == b->burstShape && a->riseTime == b->riseTime && a->riseDelay == b->riseDelay
        && a->fallTime == b->fallTime && a->fallDelay == b->fallDelay
        && a->userRiseProfile == b->userRiseProfile && a->userFallProfile == b->userFallProfile;
}
EXPORT(470, bool, BurstSpec_Equal, (BurstSpec** obj, BurstSpec** objB)) { return same(*obj, *objB); }
EXPORT(471, bool, BurstSpec_NotEqual, (BurstSpec** obj, BurstSpec** objB)) { return !same(*obj, *objB); }

EXPORT(472, int, BurstSpec_getBurstShape, (BurstSpec** obj)) { return (*obj)->burstShape; }
EXPORT(473, double, BurstSpec_getRiseTime, (BurstSpec** obj)) { return (*obj)->riseTime; }
EXPORT(474, double, BurstSpec_getRiseDelay, (BurstSpec** obj)) { return (*obj)->riseDelay; }
EXPORT(475, double, BurstSpec_getFallTime, (BurstSpec** obj)) { return (*obj)->fallTime; }
EXPORT(476, double, BurstSpec_getFallDelay, (BurstSpec** obj)) { return (*obj)->fallDelay; }
EXPORT(477, void*, BurstSpec_getUserRiseProfile, (BurstSpec** obj)) { return (*obj)->userRiseProfile.data(); }
EXPORT(478, uint32_t, BurstSpec_getNumUserRiseProfilePts, (BurstSpec** obj)) { return (uint32_t)(*obj)->userRiseProfile.size(); }
EXPORT(479, void*, BurstSpec_getUserFallProfile, (BurstSpec** obj)) { return (*obj)->userFallProfile.data(); }
EXPORT(480, uint32_t, BurstSpec_getNumUserFallProfilePts, (BurstSpec** obj)) { return (uint32_t)(*obj)->userFallProfile.size(); }
