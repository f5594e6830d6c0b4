/*
 * Tests of the library's version report, the seven hardware-access callback slots, and
 * FeldsparConfig's getters and setters. The config is built with values that differ from the
 * defaults, so each getter shows it returns its own argument. This file also turns off parallel
 * runs for the whole test assembly.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

// The driver's error and file callbacks are global, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Feldspar.Tests
{
    public class DriverBaseTests
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void HwCallback(IntPtr data);

        /// <summary>
        /// The anti-alias offset, IQ delay, seed 77 and three true flags differ from the other
        /// tests' configs, so each getter can be matched to its own argument.
        /// </summary>
        static FeldsparConfig NewConfig()
        {
            double core = 200e6, chip = 400e6, antiAlias = 1.5e3, iqDelay = 2e-9;
            return new FeldsparConfig
            {
                Handle = Unmanaged.FeldsparConfig_new(true, ref core, ref chip, 12, true, false, true, ref antiAlias, false, 14,
                    true, false, 77u, CrestFactor.CF_15_89DB, 16, 14, ref iqDelay, true, false, true, 32)
            };
        }

        [Fact]
        public void DriverIdentityComesFromTheLibrary()
        {
            Unmanaged.Version(out int major, out int minor, out int date, out int build);
            // The version tuple must match this exact library build.
            Assert.Equal((1, 0, 20261213, 1), (major, minor, date, build));
            Assert.False(Unmanaged.IsRelease());
        }

        [Fact]
        public void HwAccessKeepsItsSevenCallbacksAndTakesNewOnes()
        {
            HwCallback[] callbacks = new HwCallback[8];
            IntPtr[] pointers = new IntPtr[8];
            for (int i = 0; i < 8; i++)
            {
                // Capturing a separate variable in each iteration gives each delegate its own
                // instance. A lambda that captures nothing would be one shared delegate, with the
                // same pointer in every slot, and the getters could not tell the slots apart.
                int slot = i;
                callbacks[i] = _ => GC.KeepAlive(slot);
                pointers[i] = Marshal.GetFunctionPointerForDelegate(callbacks[i]);
            }
            // The first seven pointers fill the slots in order: begin, end, write, read,
            // status-shadow read, match-bit read and block write. The eighth is kept for setRead.
            var hw = new FeldsparDriverHwAccess
            {
                Handle = Unmanaged.FeldsparDriverHwAccess_new1(pointers[0], pointers[1], pointers[2], pointers[3], pointers[4], pointers[5], pointers[6])
            };
            Assert.Equal(pointers[0], Unmanaged.FeldsparDriverHwAccess_getBegin(hw));
            Assert.Equal(pointers[1], Unmanaged.FeldsparDriverHwAccess_getEnd(hw));
            Assert.Equal(pointers[2], Unmanaged.FeldsparDriverHwAccess_getWrite(hw));
            Assert.Equal(pointers[3], Unmanaged.FeldsparDriverHwAccess_getRead(hw));
            Assert.Equal(pointers[4], Unmanaged.FeldsparDriverHwAccess_getReadStatusShadowReg(hw));
            Assert.Equal(pointers[5], Unmanaged.FeldsparDriverHwAccess_getReadMatchBits(hw));
            Assert.Equal(pointers[6], Unmanaged.FeldsparDriverHwAccess_getWriteBlockToSingleReg(hw));

            // setRead replaces only the read slot; the write slot still holds its first pointer.
            Unmanaged.FeldsparDriverHwAccess_setRead(hw, pointers[7]);
            Assert.Equal(pointers[7], Unmanaged.FeldsparDriverHwAccess_getRead(hw));
            Assert.Equal(pointers[2], Unmanaged.FeldsparDriverHwAccess_getWrite(hw));
            Unmanaged.FeldsparDriverHwAccess_delete(hw);

            // The constructor without arguments leaves every slot empty until a setter fills it.
            var empty = new FeldsparDriverHwAccess { Handle = Unmanaged.FeldsparDriverHwAccess_new() };
            Assert.Equal(IntPtr.Zero, Unmanaged.FeldsparDriverHwAccess_getBegin(empty));
            Unmanaged.FeldsparDriverHwAccess_setBegin(empty, pointers[0]);
            Assert.Equal(pointers[0], Unmanaged.FeldsparDriverHwAccess_getBegin(empty));
            Unmanaged.FeldsparDriverHwAccess_delete(empty);
            // The array keeps all eight delegates reachable until the hardware access objects are
            // deleted.
            GC.KeepAlive(callbacks);
        }

        [Fact]
        public void ConfigGivesBackWhatItWasMadeWithAndWhatIsSet()
        {
            FeldsparConfig config = NewConfig();
            double value = 0;
            Assert.True(Unmanaged.FeldsparConfig_getIsSourceUseModel(config));
            Unmanaged.FeldsparConfig_getFeldsparCoreClockRate(config, ref value);
            Assert.Equal(200e6, value);
            Unmanaged.FeldsparConfig_getFeldsparChipClockRate(config, ref value);
            Assert.Equal(400e6, value);
            Assert.Equal(12, Unmanaged.FeldsparConfig_getFifoThreshold(config));
            Assert.True(Unmanaged.FeldsparConfig_getOptimizeForEvm(config));
            Assert.False(Unmanaged.FeldsparConfig_getFastUpdateForInputFilter(config));
            Assert.True(Unmanaged.FeldsparConfig_getFastUpdateForOutputFilter(config));
            Unmanaged.FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(config, ref value);
            Assert.Equal(1.5e3, value);
            Assert.False(Unmanaged.FeldsparConfig_getAlwaysUseDefaultOutputFilter(config));
            Assert.Equal(14, Unmanaged.FeldsparConfig_getUserClockOutputDacBits(config));
            Assert.True(Unmanaged.FeldsparConfig_getRandomRoundingOn(config));
            Assert.False(Unmanaged.FeldsparConfig_getFiltersPseudoRandomEnabled(config));
            Assert.Equal(77u, Unmanaged.FeldsparConfig_getNoiseSeed(config));
            Assert.Equal(CrestFactor.CF_15_89DB, Unmanaged.FeldsparConfig_getNoiseCrestFactor(config));
            Assert.Equal(16, Unmanaged.FeldsparConfig_getOutputBits(config));
            Assert.Equal(14, Unmanaged.FeldsparConfig_getPhysicalDacBits(config));
            Unmanaged.FeldsparConfig_getIQdelayCalValue(config, ref value);
            Assert.Equal(2e-9, value);
            Assert.True(Unmanaged.FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar(config));
            Assert.False(Unmanaged.FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange(config));
            Assert.True(Unmanaged.FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange(config));
            Assert.Equal(32, Unmanaged.FeldsparConfig_getMaxDesiredInputFilterSymbols(config));
            Unmanaged.FeldsparConfig_getDacNoiseScaleDown(config, ref value);
            // The DAC noise scale-down is not a constructor argument; the test pins the 4.0 this
            // config gives.
            Assert.Equal(4.0, value);

            // One call sets both the enable flag and the stage type.
            Unmanaged.FeldsparConfig_setFiltersPseudoRandom(config, true, FilterStageType.FilterStageType_DUAL_REAL);
            Assert.True(Unmanaged.FeldsparConfig_getFiltersPseudoRandomEnabled(config));
            Assert.Equal(FilterStageType.FilterStageType_DUAL_REAL, Unmanaged.FeldsparConfig_getFiltersPseudoRandomType(config));
            value = 3e-9;
            Unmanaged.FeldsparConfig_setIQdelayCalValue(config, ref value);
            Unmanaged.FeldsparConfig_getIQdelayCalValue(config, ref value);
            Assert.Equal(3e-9, value);
            Unmanaged.FeldsparConfig_setUseAutomaticAntiAliasFilter(config, true);
            Assert.True(Unmanaged.FeldsparConfig_getUseAutomaticAntiAliasFilter(config));
            Unmanaged.FeldsparConfig_setOutputBits(config, 18);
            Assert.Equal(18, Unmanaged.FeldsparConfig_getOutputBits(config));

            // There is no input correction filter until one is set, so the getter returns a null
            // pointer.
            Assert.Equal(IntPtr.Zero, Unmanaged.FeldsparConfig_getInputCorrectionFilter(config));
            Unmanaged.FeldsparConfig_setInputCorrectionFilter(config, new[] { 1.0, 0.0, 0.5, -0.5 }, 4);
            Assert.NotEqual(IntPtr.Zero, Unmanaged.FeldsparConfig_getInputCorrectionFilter(config));
            // The tag set here is read back unchanged; two values in a complex stage make one tap.
            Unmanaged.FeldsparConfig_setOutputCorrectionFilter(config, new[] { 1.0, 0.25 }, 2, 0xBEEFu, FilterStageType.FilterStageType_COMPLEX);
            Assert.NotEqual(IntPtr.Zero, Unmanaged.FeldsparConfig_getOutputCorrectionFilter(config));
            Assert.Equal(0xBEEFu, Unmanaged.FeldsparConfig_getOutputCorrectionFilterTag(config));
            // delete reports success as a bool.
            Assert.True(Unmanaged.FeldsparConfig_delete(config));
        }
    }
}
