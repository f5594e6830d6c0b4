/*
 * Tests of FeldsparDriver and FeldsparSetup against a fake chip. The fake records each hardware
 * callback and answers reads with fixed values. Each driver call must produce one begin/end
 * bracket with the expected register writes in order, and calculating a setup must not touch the
 * chip until the setup is applied. Setups stage register values at their index and report indices
 * out of range. Every test deletes the driver before its config and hardware access, and keeps the
 * Chip alive until then.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class DriverControlTests
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void HwCallback(IntPtr data);

        // A hardware access that logs each call: "begin", "end", or (register, value) of a write.
        // read gives back 1000 + the register, except FRI_STATUS, which gives 45 << 14 | 3.
        sealed class Chip
        {
            /// <summary>
            /// Log entries are strings or (register, value) tuples, so whole sequences can be
            /// compared with tuple equality.
            /// </summary>
            public readonly List<object> Log = new List<object>();
            public readonly List<int> Reads = new List<int>();
            /// <summary>
            /// The delegates are held as fields so they live as long as the Chip; the tests end
            /// with GC.KeepAlive(chip) for this reason.
            /// </summary>
            readonly HwCallback begin, end, write, read;
            public readonly FeldsparDriverHwAccess Hw;

            public Chip()
            {
                begin = _ => Log.Add("begin");
                end = _ => Log.Add("end");
                write = p => Log.Add(((FeldsparRegisterIndex)Marshal.ReadInt32(p), (uint)Marshal.ReadInt32(p, 4)));
                read = p =>
                {
                    int reg = Marshal.ReadInt32(p);
                    Reads.Add(reg);
                    // The status word is (45 << 14) | 3, since << binds tighter than |;
                    // getJuncTemp is expected to give back 45 from it.
                    Marshal.WriteInt32(p, 4, reg == (int)FeldsparRegisterIndex.FRI_STATUS ? 45 << 14 | 3 : 1000 + reg);
                };
                Hw = new FeldsparDriverHwAccess
                {
                    Handle = Unmanaged.FeldsparDriverHwAccess_new1(Marshal.GetFunctionPointerForDelegate(begin), Marshal.GetFunctionPointerForDelegate(end),
                        Marshal.GetFunctionPointerForDelegate(write), Marshal.GetFunctionPointerForDelegate(read), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero)
                };
            }
        }

        /// <summary>
        /// Only the seed varies, and it appears as the FRI_SEED write on initialize.
        /// </summary>
        static FeldsparConfig NewConfig(uint seed)
        {
            double core = 200e6, chip = 400e6, antiAlias = 0, iqDelay = 0;
            return new FeldsparConfig
            {
                Handle = Unmanaged.FeldsparConfig_new(true, ref core, ref chip, 12, true, false, false, ref antiAlias, false, 14,
                    false, false, seed, CrestFactor.CF_15_89DB, 16, 14, ref iqDelay, false, false, false, 32)
            };
        }

        [Fact]
        public void DriverActsOnTheChipThroughTheCallbacksAndKeepsItsConfig()
        {
            var chip = new Chip();
            FeldsparConfig config = NewConfig(77u), other = NewConfig(5u);
            var driver = new FeldsparDriver { Handle = Unmanaged.FeldsparDriver_new(chip.Hw, config) };
            // The driver returns the very config pointer it was given, not a copy.
            Assert.Equal(config.Handle, Unmanaged.FeldsparDriver_getConfig(driver));

            Unmanaged.FeldsparDriver_initialize(driver);
            Unmanaged.FeldsparDriver_setTransparent(driver);
            Unmanaged.FeldsparDriver_clrMarksAndAccumulators(driver, MarkEventTiming.Action_On_Event);
            Unmanaged.FeldsparDriver_clearFreqOffsetPhaseAccumulation(driver);
            // Each call is one begin/end bracket. Initialize writes the defaults flag and the
            // config's seed 77, and setTransparent clears both mode registers. Clearing marks also
            // clears both PN registers and triggers, while clearing the phase accumulation writes
            // only the PN registers.
            Assert.Equal(new object[] {
                "begin", (FeldsparRegisterIndex.FRI_DEFAULTS, 1u), (FeldsparRegisterIndex.FRI_SEED, 77u), "end",
                "begin", (FeldsparRegisterIndex.FRI_MODEA, 0u), (FeldsparRegisterIndex.FRI_MODEB, 0u), "end",
                "begin", (FeldsparRegisterIndex.FRI_MARK0, 0u), (FeldsparRegisterIndex.FRI_MARK1, 0u), (FeldsparRegisterIndex.FRI_PNA, 0u),
                    (FeldsparRegisterIndex.FRI_PNB, 0u), (FeldsparRegisterIndex.FRI_TRIG, 1u), "end",
                "begin", (FeldsparRegisterIndex.FRI_PNA, 0u), (FeldsparRegisterIndex.FRI_PNB, 0u), "end" }, chip.Log);

            Assert.Equal(45, Unmanaged.FeldsparDriver_getJuncTemp(driver));
            Assert.True(Unmanaged.FeldsparDriver_getStatusRegisters(driver));
            Assert.True(Unmanaged.FeldsparDriver_getControlRegisters(driver));
            // All reads from the three calls are counted together, so a change in how many
            // registers any of them reads changes this total.
            Assert.Equal((int)FeldsparRegisterIndex.FRI_MAX_FELDSPAR_REGS - 1 + 2, chip.Reads.Count);

            // 10 ns at the 200 MHz core clock is 2 clocks, for channel B's time register.
            chip.Log.Clear();
            double bump = 10e-9;
            // 10e-9 s × 200e6 Hz = 2 clocks, written to FRI_DTB.
            Assert.True(Unmanaged.FeldsparDriver_setTimeBump(driver, FeldsparChannelType.FELDSPAR_CHANNEL_B, ref bump));
            Assert.Equal(new object[] { "begin", (FeldsparRegisterIndex.FRI_DTB, 2u), "end" }, chip.Log);
            // CHANNEL_COUNT is past the last channel, so the call returns false.
            Assert.False(Unmanaged.FeldsparDriver_setTimeBump(driver, FeldsparChannelType.FELDSPAR_CHANNEL_COUNT, ref bump));

            Unmanaged.FeldsparDriver_setConfiguration(driver, other);
            Assert.Equal(other.Handle, Unmanaged.FeldsparDriver_getConfig(driver));
            Unmanaged.FeldsparDriver_delete(driver);
            Unmanaged.FeldsparConfig_delete(config);
            Unmanaged.FeldsparConfig_delete(other);
            Unmanaged.FeldsparDriverHwAccess_delete(chip.Hw);
            GC.KeepAlive(chip);
        }

        [Fact]
        public void CalculatedSetupAndOutputFilterReachTheChipWhenApplied()
        {
            var chip = new Chip();
            FeldsparConfig config = NewConfig(1u);
            var driver = new FeldsparDriver { Handle = Unmanaged.FeldsparDriver_new(chip.Hw, config) };
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
            var modSpec = new BasebandModSpec { Handle = Unmanaged.BasebandModSpec_new(SignalMixingType.SMT_INDEPENDENT, true, false) };
            double rate = 0;

            // A spec with no signals cannot be calculated, and the setup's rate stays 0.
            Assert.False(Unmanaged.FeldsparDriver_calculateSetup(driver, modSpec, setup));
            Unmanaged.FeldsparSetup_getWfmSampleRate(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, ref rate);
            Assert.Equal(0.0, rate);

            double deviation = 0, mskPhase = -135, askDepth = 0, uqpskGain = 1, factor = 0.35, sampleRate = 2.5e6, iq = 1, offset = 0, rms = 1;
            Unmanaged.BasebandModSpec_addModulation1(modSpec, ModType.MODTYPE_BPSK, ref deviation, ref mskPhase, ref askDepth, ref uqpskGain);
            // BPSK takes index 0, so QAM16 is index 1. The MODEA write carries QAM16's value,
            // which shows the signal's own modulation is used, not the first one in the list.
            int mod = Unmanaged.BasebandModSpec_addModulation1(modSpec, ModType.MODTYPE_QAM16, ref deviation, ref mskPhase, ref askDepth, ref uqpskGain);
            int filter = Unmanaged.BasebandModSpec_addInputFilter1(modSpec, PmodFilter.FILTER_ROOT_NYQUIST, ref factor, ChannelOptimizeType.IN_CHANNEL);
            var signal = new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(modSpec, Unmanaged.BasebandModSpec_addSignal(modSpec)) };
            Unmanaged.SignalSpec_setInputSettings(signal, ref sampleRate, mod, new[] { filter }, 1, null, false, ref iq, ref offset, ref rms,
                SignalSpec.Adjustments.ADJUSTMENTS_NONE, false, SignalSpec.InputSource.INPUT_SOURCE_FILTER, false);
            Unmanaged.BasebandModSpec_addOutputFilter2(modSpec, new[] { 0.5, -0.25 }, 2, 1, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL);

            Assert.True(Unmanaged.FeldsparDriver_calculateSetup(driver, modSpec, setup));
            Unmanaged.FeldsparSetup_getWfmSampleRate(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, ref rate);
            Assert.Equal(2.5e6, rate);
            // Calculating wrote nothing; the chip sees writes only once the setup is applied.
            Assert.Empty(chip.Log);
            Assert.True(Unmanaged.FeldsparDriver_applySetup(driver, setup));
            Assert.Equal(new object[] { "begin", (FeldsparRegisterIndex.FRI_MODEA, (uint)ModType.MODTYPE_QAM16), "end" }, chip.Log);

            // The taps go out as Q15 words: 0.5 and -0.25 times 32768.
            chip.Log.Clear();
            Assert.True(Unmanaged.FeldsparDriver_calculateOutputFilter(driver, modSpec, setup));
            Assert.True(Unmanaged.FeldsparDriver_applyOutputFilter(driver, setup));
            // Each tap is a separate FILT2 write. −0.25 × 32768 = −8192, which the log holds as
            // its unsigned two's-complement form.
            Assert.Equal(new object[] { "begin", (FeldsparRegisterIndex.FRI_FILT2, 16384u), (FeldsparRegisterIndex.FRI_FILT2, unchecked((uint)-8192)), "end" }, chip.Log);

            Unmanaged.BasebandModSpec_delete(modSpec);
            Unmanaged.FeldsparSetup_delete(setup);
            Unmanaged.FeldsparDriver_delete(driver);
            Unmanaged.FeldsparConfig_delete(config);
            Unmanaged.FeldsparDriverHwAccess_delete(chip.Hw);
            GC.KeepAlive(chip);
        }

        [Fact]
        public void SetupStagesRegistersAtTheirIndexAndAppliesThemInOrder()
        {
            var chip = new Chip();
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_MINIMAL) };
            Unmanaged.FeldsparSetup_setChannelReg(setup, FeldsparChannelType.FELDSPAR_CHANNEL_B, FeldsparChannelRegister.FCR_MF1, 0x1234u);
            // One call fills three channel A registers in a row from FCR_MT: 7 to MTA, 8 to FTA
            // and 9 to CTA.
            Unmanaged.FeldsparSetup_setChannelMFCRegs(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, FeldsparChannelRegister.FCR_MT, 7u, 8u, 9u);
            Unmanaged.FeldsparSetup_setReg(setup, FeldsparRegisterIndex.FRI_CLOCK, 42u);
            // The two gate words are written to FRI_GATEB one after another when the setup is
            // applied.
            Unmanaged.FeldsparSetup_setBurstGateProfile(setup, FeldsparChannelType.FELDSPAR_CHANNEL_B, new[] { 5, 6 }, 2);

            IntPtr regs = Unmanaged.FeldsparSetup_getFeldsparRegsRef(setup);
            Assert.Equal(0x1234, Marshal.ReadInt32(regs, 4 * (int)FeldsparRegisterIndex.FRI_MF1B));
            Assert.Equal(9, Marshal.ReadInt32(regs, 4 * (int)FeldsparRegisterIndex.FRI_CTA));

            Assert.True(Unmanaged.FeldsparSetup_apply(setup, chip.Hw));
            // The writes follow the order shown, not the order of the set calls: channel A's three
            // come before MF1B, which was set first. All of them share one begin/end bracket.
            Assert.Equal(new object[] { "begin", (FeldsparRegisterIndex.FRI_MTA, 7u), (FeldsparRegisterIndex.FRI_FTA, 8u), (FeldsparRegisterIndex.FRI_CTA, 9u),
                (FeldsparRegisterIndex.FRI_MF1B, 0x1234u), (FeldsparRegisterIndex.FRI_CLOCK, 42u),
                (FeldsparRegisterIndex.FRI_GATEB, 5u), (FeldsparRegisterIndex.FRI_GATEB, 6u), "end" }, chip.Log);
            Unmanaged.FeldsparSetup_delete(setup);
            Unmanaged.FeldsparDriverHwAccess_delete(chip.Hw);
            GC.KeepAlive(chip);
        }

        [Fact]
        public void SetupReadsDelaysBySignalAndReportsIndexesOutOfRange()
        {
            using var errors = new ErrorLog();
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
            try
            {
                // Channel B plays signal 0, so signal 0's delay is the one set on channel B.
                double delay = 3e-6, value = 0;
                Unmanaged.FeldsparSetup_setChannelSignalIndices(setup, 1, 0);
                Unmanaged.FeldsparSetup_setChannelInputFilterDelayTime(setup, FeldsparChannelType.FELDSPAR_CHANNEL_B, ref delay);
                // The getter takes a signal index, not a channel.
                Unmanaged.FeldsparSetup_getChannelInputFilterDelayTime(setup, 0, ref value);
                Assert.Equal(3e-6, value);
                Assert.Empty(errors.Messages);

                value = -1;
                // No channel plays signal 2, so the value keeps its -1 and an error is reported.
                Unmanaged.FeldsparSetup_getChannelInputFilterDelayTime(setup, 2, ref value);
                Assert.Equal(-1.0, value);
                Unmanaged.FeldsparSetup_setReg(setup, FeldsparRegisterIndex.FRI_MAX_FELDSPAR_REGS, 1u);
                Unmanaged.FeldsparSetup_setChannelReg(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, FeldsparChannelRegister.FCR_NUM_CHANNEL_REGISTERS, 1u);
                Unmanaged.FeldsparSetup_setPhaseAccumState(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, 2, PhaseAccumulationState.PHASE_HAS_ACCUM);
                // There are four messages: the signal 2 lookup, the register index at the maximum,
                // the channel register at the register count, and the phase state for index 2.
                Assert.Equal(4, errors.Messages.Count);
                // FRI_MODEB stays 0 after the rejected writes.
                Assert.Equal(0, Marshal.ReadInt32(Unmanaged.FeldsparSetup_getFeldsparRegsRef(setup), 4 * (int)FeldsparRegisterIndex.FRI_MODEB));

                // A phase reset clears what has accumulated and the reset request, not the active offset.
                Unmanaged.FeldsparSetup_setPhaseAccumState(setup, FeldsparChannelType.FELDSPAR_CHANNEL_B, 1,
                    PhaseAccumulationState.PHASE_HAS_ACCUM | PhaseAccumulationState.PHASE_FREQ_OFFSET_ACTIVE | PhaseAccumulationState.PHASE_RESET_REQUIRED);
                // The states are flags combined with |, so the reset can clear some bits and keep
                // others.
                Unmanaged.FeldsparSetup_phaseResetEventOccurred(setup);
                Assert.Equal(PhaseAccumulationState.PHASE_FREQ_OFFSET_ACTIVE, Unmanaged.FeldsparSetup_getPhaseAccumState(setup, FeldsparChannelType.FELDSPAR_CHANNEL_B, 1));
            }
            finally
            {
                Unmanaged.FeldsparSetup_delete(setup);
            }
        }
    }
}
