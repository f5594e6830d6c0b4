/*
 * xUnit tests that drive the native SignalSpec functions through the Unmanaged wrappers and check
 * what the getters report afterwards. The tests cover input settings set with a burst spec and
 * then without one, the burst-spec changed flag, and out-of-range filter lookups that log an
 * error. Each test creates its own native handles and deletes them at the end, so no state carries
 * over from one test to another.
 */
using System;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class SignalSpecTests
    {
        /// <summary>
        /// Sets every input setting in one native call. IQ scaling is fixed at 0.5 and RMS at 0.25,
        /// which the first test reads back. Rate and offset go by ref, which passes the helper's
        /// own parameter copies, so the caller's values are left unchanged.
        /// </summary>
        static void SetInput(SignalSpec spec, double rate, int modulation, int[] filters, BurstSpec burst, double offset, bool isIF)
        {
            double iqScaling = 0.5, rms = 0.25;
            Unmanaged.SignalSpec_setInputSettings(spec, ref rate, modulation, filters, filters.Length, burst, false, ref iqScaling,
                ref offset, ref rms, SignalSpec.Adjustments.ADJUSTMENTS_NONE, isIF, SignalSpec.InputSource.INPUT_SOURCE_FILTER, true);
        }

        [Fact]
        public void InputSettingsAreKeptWithABurstSpecAndWithNone()
        {
            // Checks only that the native Adjustments constructor returns a non-null handle.
            Assert.NotEqual(IntPtr.Zero, Unmanaged.Adjustments_new());
            var spec = new SignalSpec { Handle = Unmanaged.SignalSpec_new() };
            var burst = new BurstSpec { Handle = Unmanaged.BurstSpec_new() };
            double value = 0;

            // First pass: a burst spec is attached, there are two filters, and there is a non-zero
            // offset with IF input.
            SetInput(spec, 25e6, 3, new[] { 4, 7 }, burst, 1.5e6, true);
            Unmanaged.SignalSpec_getInputSampleRate(spec, ref value);
            Assert.Equal(25e6, value);
            Assert.Equal(3, Unmanaged.SignalSpec_getModulationIndex(spec));
            Assert.Equal(2, Unmanaged.SignalSpec_getNumInputFilters(spec));
            Assert.Equal((4, 7), (Unmanaged.SignalSpec_getInputFilterIndex(spec, 0), Unmanaged.SignalSpec_getInputFilterIndex(spec, 1)));
            Unmanaged.SignalSpec_getIqScaling(spec, ref value);
            Assert.Equal(0.5, value);
            Unmanaged.SignalSpec_getInputFrequencyOffset(spec, ref value);
            Assert.Equal(1.5e6, value);
            Assert.True(Unmanaged.SignalSpec_hasInputFrequencyOffset(spec));
            Unmanaged.SignalSpec_getInputRms(spec, ref value);
            Assert.Equal(0.25, value);
            Assert.True(Unmanaged.SignalSpec_getInputIsIF(spec));
            Assert.True(Unmanaged.SignalSpec_getUsePt4FsFilterOnResampler(spec));
            Assert.Equal(burst.Handle, Unmanaged.SignalSpec_getBurstSpec(spec));
            Assert.Equal(burst.Handle, Unmanaged.SignalSpec_getBurstSpec_const(spec));
            double core = 200e6;
            // With a 200e6 core rate and a 25e6 input rate, the expected decimation of 8 matches
            // 200e6 divided by 25e6.
            Assert.True(Unmanaged.SignalSpec_calculateDecimation(spec, ref core));
            Assert.Equal(8, Unmanaged.SignalSpec_getCalcDecimation(spec));
            Assert.True(Unmanaged.SignalSpec_getCalcNeedAntiAliasFilter(spec));

            // Second pass on the same spec. The values are overwritten, a zero offset makes the
            // offset flag read false, and a null burst detaches the burst attached before.
            SetInput(spec, 10e6, 1, new[] { 2 }, null, 0, false);
            Unmanaged.SignalSpec_getInputSampleRate(spec, ref value);
            Assert.Equal(10e6, value);
            Assert.Equal(1, Unmanaged.SignalSpec_getModulationIndex(spec));
            Assert.Equal(1, Unmanaged.SignalSpec_getNumInputFilters(spec));
            Assert.False(Unmanaged.SignalSpec_hasInputFrequencyOffset(spec));
            Assert.False(Unmanaged.SignalSpec_getInputIsIF(spec));
            Assert.Equal(IntPtr.Zero, Unmanaged.SignalSpec_getBurstSpec(spec));
            Unmanaged.SignalSpec_delete(spec);
            Unmanaged.BurstSpec_delete(burst);
        }

        [Fact]
        public void BurstSpecChangedFlagIsSetByEachAttachAndClearedByReadingIt()
        {
            var spec = new SignalSpec { Handle = Unmanaged.SignalSpec_new() };
            var burst = new BurstSpec { Handle = Unmanaged.BurstSpec_new() };
            // A new spec starts with the flag clear.
            Assert.False(Unmanaged.SignalSpec_getBurstSpecChangedAndClear(spec));
            Unmanaged.SignalSpec_setBurstSpec(spec, burst);
            Assert.Equal(burst.Handle, Unmanaged.SignalSpec_getBurstSpec(spec));
            Assert.True(Unmanaged.SignalSpec_getBurstSpecChangedAndClear(spec));
            // Reading the flag clears it, so a second read gives false.
            Assert.False(Unmanaged.SignalSpec_getBurstSpecChangedAndClear(spec));
            // Replacing the attached burst with null through the full input setter also raises the
            // flag.
            SetInput(spec, 10e6, 0, new int[0], null, 0, false);
            Assert.True(Unmanaged.SignalSpec_getBurstSpecChangedAndClear(spec));
            Assert.False(Unmanaged.SignalSpec_getBurstSpecChangedAndClear(spec));
            Unmanaged.SignalSpec_delete(spec);
            Unmanaged.BurstSpec_delete(burst);
        }

        [Fact]
        public void FilterIndexOutOfRangeIsReportedAndGivesZero()
        {
            // Collects native error messages for the test and is disposed when the method ends.
            using var errors = new ErrorLog();
            var spec = new SignalSpec { Handle = Unmanaged.SignalSpec_new() };
            try
            {
                Unmanaged.SignalSpec_setNumOutputFilters(spec, 2, new[] { 5, 6 });
                Assert.Equal(6, Unmanaged.SignalSpec_getOutputFilterIndex(spec, 1));
                Assert.Empty(errors.Messages);
                // Index 2 is past the end of the two filters, so the call returns 0 and logs a
                // message.
                Assert.Equal(0, Unmanaged.SignalSpec_getOutputFilterIndex(spec, 2));
                Assert.Contains("index out of range", errors.Messages[^1]);
                // Clearing the log means the next check can only pass on a newly logged message.
                errors.Messages.Clear();
                // No input filters were set, so even index 0 is out of range.
                Assert.Equal(0, Unmanaged.SignalSpec_getInputFilterIndex(spec, 0));
                Assert.Contains("index out of range", errors.Messages[^1]);
            }
            finally
            {
                Unmanaged.SignalSpec_delete(spec);
            }
        }
    }
}
