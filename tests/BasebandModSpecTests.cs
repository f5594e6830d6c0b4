/*
 * Tests of BasebandModSpec through the Unmanaged imports. The add calls return list indices that
 * start at 0 in each list. Removing a signal shifts the later signals down and also the indices
 * that refer to them. Noise and group scaling follow the signal levels, and out-of-range indices
 * are reported through the collected error messages. The spec's print output goes through the
 * global file callbacks. Every test builds its spec with NewSpec and deletes it when done.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class BasebandModSpecTests
    {
        /// <summary>
        /// Each file-callback delegate is Cdecl to match the native caller; OnOpen returns the int
        /// file handle that OnWrite and OnClose then receive.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate int OnOpen(IntPtr name);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void OnWrite(int file, IntPtr text, int length);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void OnClose(int file);

        /// <summary>
        /// Summed mixing with the on flag set, which BasebandModSpec_getOn reports back.
        /// </summary>
        static BasebandModSpec NewSpec() =>
            new BasebandModSpec { Handle = Unmanaged.BasebandModSpec_new(SignalMixingType.SMT_SUMMED, true, false) };

        [Fact]
        public void ModSpecKeepsItsListsAndRemovingASignalShiftsTheLaterOnes()
        {
            BasebandModSpec spec = NewSpec();
            Assert.True(Unmanaged.BasebandModSpec_getOn(spec));
            Assert.Equal(SignalMixingType.SMT_SUMMED, Unmanaged.BasebandModSpec_getSignalMixingType(spec));
            double fsk = 0, msk = -135, ask = 0, uqpsk = 1, alpha = 0.35;
            // Each list counts from 0: this is the first modulation and the next line adds the
            // first input filter.
            Assert.Equal(0, Unmanaged.BasebandModSpec_addModulation1(spec, ModType.MODTYPE_QPSK, ref fsk, ref msk, ref ask, ref uqpsk));
            Assert.Equal(0, Unmanaged.BasebandModSpec_addInputFilter1(spec, PmodFilter.FILTER_ROOT_NYQUIST, ref alpha, ChannelOptimizeType.IN_CHANNEL));
            // A user-tap filter goes into the same input list as the predefined one, so it gets
            // index 1.
            Assert.Equal(1, Unmanaged.BasebandModSpec_addInputFilter2(spec, new[] { 0.25, 0.5, 0.25 }, 3, 1,
                FilterStageType.FilterStageType_REAL, ChannelOptimizeType.OUT_OF_CHANNEL));
            // Output filters keep a list of their own, so their first index is 0 again.
            Assert.Equal(0, Unmanaged.BasebandModSpec_addOutputFilter1(spec, PmodFilter.FILTER_NYQUIST, ref alpha, ChannelOptimizeType.IN_CHANNEL));
            Assert.Equal(2, Unmanaged.BasebandModSpec_getNumInputFilters(spec));
            Assert.Equal(1, Unmanaged.BasebandModSpec_getNumOutputFilters(spec));
            var made = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new1(new[] { 0.25, 0.5, 0.25 }, 3, 1, FilterStageType.FilterStageType_REAL, false) };
            // A UserFIRSpec built from the same three taps compares equal to input filter 1, which
            // shows the spec stores the user taps unchanged. Only the separately built copy is
            // deleted here.
            Assert.True(Unmanaged.UserFIRSpec_Equal(new UserFIRSpec { Handle = Unmanaged.BasebandModSpec_getInputFilter(spec, 1) }, made));
            Unmanaged.UserFIRSpec_delete(made);

            Assert.Equal(0, Unmanaged.BasebandModSpec_addSignal(spec));
            Assert.Equal(1, Unmanaged.BasebandModSpec_addSignal(spec));
            double rms = 0.7;
            // The RMS of 0.7 marks signal 1 so it can be found again after signal 0 is removed.
            Unmanaged.SignalSpec_setSignalRms(new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(spec, 1) }, ref rms);
            double cn = 20, carrierBw = 1e6, noiseBw = 2e6, rate = 10e6, iq = 1, offset = 0, ratio = 1, refCn = -999, carrierDb = 0, noiseDb = 0;
            // Relative noise tied to signal 1 becomes a third signal at index 2, and the spec
            // records it as its noise signal.
            Assert.Equal(2, Unmanaged.BasebandModSpec_addRelativeNoiseSignal(spec, 1, ref cn, ref carrierBw, ref noiseBw, ref rate, ref iq, ref offset,
                new[] { 0 }, 1, ref ratio, NoiseReferenceMode.NRM_DYNAMIC, ref refCn, ref carrierDb, ref noiseDb, AdditiveNoiseChannel.ANC_BOTH));
            Assert.Equal(2, Unmanaged.BasebandModSpec_getNoiseSignalIndex(spec));

            // After signal 0 is removed the count drops from 3 to 2. The 0.7 signal moves from
            // index 1 to 0, the noise signal moves from 2 to 1, and its reference index follows
            // from 1 to 0.
            Unmanaged.BasebandModSpec_removeSignal(spec, 0);
            Assert.Equal(2, Unmanaged.BasebandModSpec_getNumSignals(spec));
            rms = 0;
            Unmanaged.SignalSpec_getSignalRms(new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(spec, 0) }, ref rms);
            Assert.Equal(0.7, rms);
            Assert.Equal(1, Unmanaged.BasebandModSpec_getNoiseSignalIndex(spec));
            Assert.Equal(0, Unmanaged.SignalSpec_getNoiseReferenceSignalIndex(new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(spec, 1) }));
            Unmanaged.BasebandModSpec_delete(spec);
        }

        [Fact]
        public void NoiseAndGroupScalingFollowTheSignalLevels()
        {
            BasebandModSpec spec = NewSpec();
            double noRms = 0, peak = 0;
            // With no signals there is nothing to scale from, so the call returns false.
            Assert.False(Unmanaged.BasebandModSpec_calculateNoiseScaling(spec, ref peak, ref noRms));
            Unmanaged.BasebandModSpec_addSignal(spec);
            double carrierRms = 0.5;
            Unmanaged.SignalSpec_setSignalRms(new SignalSpec { Handle = Unmanaged.BasebandModSpec_getSignal(spec, 0) }, ref carrierRms);
            double cn = 20, carrierBw = 1e6, noiseBw = 2e6, rate = 10e6, iq = 1, offset = 0, ratio = 1, refCn = -999, carrierDb = 0, noiseDb = 0;
            Unmanaged.BasebandModSpec_addRelativeNoiseSignal(spec, 0, ref cn, ref carrierBw, ref noiseBw, ref rate, ref iq, ref offset,
                new int[0], 0, ref ratio, NoiseReferenceMode.NRM_DYNAMIC, ref refCn, ref carrierDb, ref noiseDb, AdditiveNoiseChannel.ANC_BOTH);

            // The noise RMS is the carrier RMS over the C/N amplitude ratio: 20 dB is a factor of
            // 10, so 0.5 / 10 = 0.05. The expected peak is √2 times that, about 0.0707.
            Assert.True(Unmanaged.BasebandModSpec_calculateNoiseScaling(spec, ref peak, ref noRms));
            Assert.Equal(0.05, noRms, 12);
            Assert.Equal(0.05 * Math.Sqrt(2), peak, 12);
            double groupRms = 0, scaling = 0;
            Unmanaged.BasebandModSpec_getSignalGroupRms(spec, 0, ref groupRms);
            // Signal and noise share group 0 and their powers add: √(0.5² + 0.05²) = √0.2525 ≈
            // 0.5025.
            Assert.Equal(Math.Sqrt(0.25 + 0.0025), groupRms, 12);
            Assert.True(Unmanaged.BasebandModSpec_normalizeGroupScaling(spec));
            Unmanaged.BasebandModSpec_getSignalGroupScaling(spec, 0, ref scaling);
            // Normalizing sets the group scaling to the reciprocal of the group RMS, about 1.990
            // here.
            Assert.Equal(1 / groupRms, scaling, 12);
            Unmanaged.BasebandModSpec_delete(spec);
        }

        [Fact]
        public void ErrorCallbackHearsOfAnIndexPastTheEnd()
        {
            BasebandModSpec spec = NewSpec();
            try
            {
                // The log is disposed at the end of the try block, before the spec is deleted in
                // finally.
                using var errors = new ErrorLog();
                Unmanaged.BasebandModSpec_addSignal(spec);
                Assert.NotEqual(IntPtr.Zero, Unmanaged.BasebandModSpec_getSignal(spec, 0));
                Assert.Empty(errors.Messages);
                // Only one signal exists, so index 1 gives a null pointer, and the message names
                // the function that was called.
                Assert.Equal(IntPtr.Zero, Unmanaged.BasebandModSpec_getSignal(spec, 1));
                Assert.Contains("BasebandModSpec_getSignal", errors.Messages[^1]);
                // Clearing the messages leaves only what removeSignal reports for the next check.
                errors.Messages.Clear();
                Unmanaged.BasebandModSpec_removeSignal(spec, 5);
                Assert.NotEmpty(errors.Messages);
                // The bad removal leaves the one signal in place.
                Assert.Equal(1, Unmanaged.BasebandModSpec_getNumSignals(spec));
            }
            finally
            {
                Unmanaged.BasebandModSpec_delete(spec);
            }
        }

        [Fact]
        public void PrintWritesThroughTheFileCallbacks()
        {
            string written = "";
            int opened = 0, closed = -1;
            // The first open returns 41 (++opened gives 1, plus 40), which is different from any
            // count, so the prefix on each write shows which handle was used.
            OnOpen onOpen = name => ++opened + 40;
            // The explicit length reads exactly the bytes the driver passes, without relying on a
            // terminating zero.
            OnWrite onWrite = (file, text, length) => written += file + ":" + Marshal.PtrToStringAnsi(text, length);
            OnClose onClose = file => closed = file;
            BasebandModSpec spec = NewSpec();
            try
            {
                // These setters take no spec, so the callbacks are global for the whole process.
                Unmanaged.FeldsparDriverFileSystem_setOnOpen(Marshal.GetFunctionPointerForDelegate(onOpen));
                Unmanaged.FeldsparDriverFileSystem_setOnWrite(Marshal.GetFunctionPointerForDelegate(onWrite));
                Unmanaged.FeldsparDriverFileSystem_setOnClose(Marshal.GetFunctionPointerForDelegate(onClose));
                Unmanaged.BasebandModSpec_addSignal(spec);
                Unmanaged.BasebandModSpec_addSignal(spec);
                Unmanaged.BasebandModSpec_print(spec);
                Assert.StartsWith("41:BasebandModSpec", written);
                Assert.Contains("2 signals", written);
                // One file was opened and the same handle, 41, was closed.
                Assert.Equal((1, 41), (opened, closed));
            }
            finally
            {
                // The callbacks are cleared before the delegates can be collected, so no later
                // native call reaches a freed delegate.
                Unmanaged.FeldsparDriverFileSystem_setOnOpen(IntPtr.Zero);
                Unmanaged.FeldsparDriverFileSystem_setOnWrite(IntPtr.Zero);
                Unmanaged.FeldsparDriverFileSystem_setOnClose(IntPtr.Zero);
                Unmanaged.BasebandModSpec_delete(spec);
                GC.KeepAlive(onOpen); GC.KeepAlive(onWrite); GC.KeepAlive(onClose);
            }
        }
    }
}
