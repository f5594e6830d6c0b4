// Plain stand-in for FeldsparDriver.dll (see stub.h): the burst spec object.
#pragma once
#include "stub.h"

struct BurstSpec
{
    int burstShape = 0;   // BurstShapeProfile, BURST_SHAPE_OFF
    double riseTime = 0, riseDelay = 0, fallTime = 0, fallDelay = 0;
    std::vector<double> userRiseProfile, userFallProfile;
};
