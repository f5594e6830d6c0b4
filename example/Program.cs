// Programs a Feldspar chip: one signal of 16QAM at 2.5 MS/s, calculated into a setup and applied.
// The hardware access here only prints the registers the driver hands to it.
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;

// The driver calls these through native function pointers, each with one pointer argument; begin
// and end only print a marker around each group of register writes.
HwCallback begin = _ => Console.WriteLine("begin");
HwCallback end = _ => Console.WriteLine("end");
// The pointer holds the register index as the first 32-bit int and its value as the second, at
// offset 4; the value prints as unsigned so high-bit words don't show as negative.
HwCallback write = p => Console.WriteLine($"  write {(FeldsparRegisterIndex)Marshal.ReadInt32(p)} = {(uint)Marshal.ReadInt32(p, 4)}");
// Every register read is answered with 0 by filling the value slot at offset 4; the index at
// offset 0 is left as it is.
HwCallback read = p => Marshal.WriteInt32(p, 4, 0);
// The last three slots, for status-shadow reads, match-bit reads and block writes, stay empty.
var hw = new FeldsparDriverHwAccess
{
    Handle = Unmanaged.FeldsparDriverHwAccess_new1(Marshal.GetFunctionPointerForDelegate(begin), Marshal.GetFunctionPointerForDelegate(end),
        Marshal.GetFunctionPointerForDelegate(write), Marshal.GetFunctionPointerForDelegate(read), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero)
};

double core = 200e6, chip = 400e6, antiAlias = 0, iqDelay = 0;
// The arguments are positional and map onto the getters in DriverBaseTests. Here they give fifo
// threshold 12, user-clock DAC bits 14, noise seed 1, 16 output bits, 14 physical DAC bits and at
// most 32 input-filter symbols.
var config = new FeldsparConfig
{
    Handle = Unmanaged.FeldsparConfig_new(true, ref core, ref chip, 12, true, false, false, ref antiAlias, false, 14,
        false, false, 1u, CrestFactor.CF_15_89DB, 16, 14, ref iqDelay, false, false, false, 32)
};
var driver = new FeldsparDriver { Handle = Unmanaged.FeldsparDriver_new(hw, config) };

var modSpec = new BasebandModSpec { Handle = Unmanaged.BasebandModSpec_new(SignalMixingType.SMT_INDEPENDENT, true, false) };
double deviation = 0, mskPhase = -135, askDepth = 0, uqpskGain = 1, rolloff = 0.35;
int modulation = Unmanaged.BasebandModSpec_addModulation1(modSpec, ModType.MODTYPE_QAM16, ref deviation, ref mskPhase, ref askDepth, ref uqpskGain);
int filter = Unmanaged.BasebandModSpec_addInputFilter1(modSpec, PmodFilter.FILTER_ROOT_NYQUIST, ref rolloff, ChannelOptimizeType.IN_CHANNEL);
// addSignal returns the new signal's index, and getSignal turns that index into the signal object;
// the signal is never deleted on its own, only through modSpec.
var signal = new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(modSpec, Unmanaged.BasebandModSpec_addSignal(modSpec)) };
double sampleRate = 2.5e6, iqScaling = 1, frequencyOffset = 0, inputRms = 1;
Unmanaged.SignalSpec_setInputSettings(signal, ref sampleRate, modulation, new[] { filter }, 1, null, false, ref iqScaling, ref frequencyOffset,
    ref inputRms, SignalSpec.Adjustments.ADJUSTMENTS_NONE, false, SignalSpec.InputSource.INPUT_SOURCE_FILTER, false);

var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
// calculateSetup only fills the setup and writes nothing to the chip; the register writes reach
// the callbacks only in applySetup.
if (!Unmanaged.FeldsparDriver_calculateSetup(driver, modSpec, setup))
    Console.WriteLine("calculateSetup failed");
else
    Console.WriteLine($"applySetup: {Unmanaged.FeldsparDriver_applySetup(driver, setup)}");

// Objects are deleted before the ones they were built from: the setup and spec first, then the
// driver, then the config and hardware access it was made with.
Unmanaged.FeldsparSetup_delete(setup);
Unmanaged.BasebandModSpec_delete(modSpec);
Unmanaged.FeldsparDriver_delete(driver);
Unmanaged.FeldsparConfig_delete(config);
Unmanaged.FeldsparDriverHwAccess_delete(hw);
// The native side holds function pointers to these delegates, so they must stay reachable until
// the hardware access that uses them has been deleted.
GC.KeepAlive(new Delegate[] { begin, end, write, read });

/// <summary>
/// Cdecl must match the calling convention the native driver uses to call back.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
delegate void HwCallback(IntPtr data);
