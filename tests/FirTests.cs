/*
 * Checks single FIRs through the native calls: gain, convolution, accumulated response and
 * truncation on real taps, Hamming windowing and slicing on complex taps stored as I/Q pairs, tap
 * generation from a shared generation spec, and error reporting for an index out of range. Item
 * reads one tap at a time and is the path most assertions take.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class FirTests
    {
        static FIR NewFir(double[] coefficients, FilterStageType type) =>
            new FIR { Handle = Unmanaged.FIR_new(coefficients, coefficients.Length, 1, type, ChannelOptimizeType.IN_CHANNEL, false) };

        /// <summary>
        /// Starts from NaN so a call that left value unwritten would fail every equality check that
        /// uses it.
        /// </summary>
        static double Item(FIR fir, int index)
        {
            double value = double.NaN;
            Unmanaged.FIR_Item(fir, index, ref value);
            return value;
        }

        [Fact]
        public void GainConvolveAndTruncateWorkOnTheTaps()
        {
            FIR fir = NewFir(new[] { 1.0, 2.0, 3.0 }, FilterStageType.FilterStageType_REAL);
            FIR pair = NewFir(new[] { 1.0, 1.0 }, FilterStageType.FilterStageType_REAL);
            double gain = 2;
            Unmanaged.FIR_setGain(fir, ref gain);
            Unmanaged.FIR_convolve(fir, pair);
            // {2, 4, 6} * {1, 1} = {2, 6, 10, 6}
            Assert.Equal(4, Unmanaged.FIR_getNumTaps(fir));
            Assert.Equal(new[] { 2.0, 6.0, 10.0, 6.0 }, new[] { Item(fir, 0), Item(fir, 1), Item(fir, 2), Item(fir, 3) });
            // imag starts at 1, so the expected 0 shows the call overwrote it; the real sum is 2 +
            // 6 + 10 + 6 = 24.
            double sum = 0, imag = 1;
            Unmanaged.FIR_getAccumulatedResponse(fir, ref sum, ref imag);
            Assert.Equal((24.0, 0.0), (sum, imag));

            // Cutting four taps to two drops one from each end, leaving the middle 6 and 10, and
            // the call returns the new count.
            Assert.Equal(2, Unmanaged.FIR_truncate(fir, 2));
            Assert.Equal(2, Unmanaged.FIR_getNumTaps(fir));
            Assert.Equal(new[] { 6.0, 10.0 }, new[] { Item(fir, 0), Item(fir, 1) });
            Unmanaged.FIR_delete(pair);
            Unmanaged.FIR_delete(fir);
        }

        [Fact]
        public void WindowAndSliceChangeTheStoredComplexTaps()
        {
            FIR fir = NewFir(new[] { 1.0, 2.0, 3.0, 4.0, 5.0, 6.0 }, FilterStageType.FilterStageType_COMPLEX);
            // Six coefficients of a complex FIR are three I/Q pairs, so taps and coefficients are
            // counted differently.
            Assert.Equal(3, Unmanaged.FIR_getNumTaps(fir));
            Assert.Equal(6, Unmanaged.FIR_getNumCoefficients(fir));
            // Hamming weights over three taps: 0.08, 1, 0.08.
            Unmanaged.FIR_applyHammingWindow(fir);
            var pairs = new double[6];
            // getArray points at the interleaved I, Q storage; six doubles are copied out, and the
            // tolerance absorbs rounding in 0.08 × 5 and 0.08 × 6.
            Marshal.Copy(Unmanaged.FIR_getArray(fir), pairs, 0, 6);
            Assert.Equal(new[] { 0.08, 0.16, 3.0, 4.0, 0.40, 0.48 }, pairs, (a, b) => Math.Abs(a - b) < 1e-12);

            // Q on I: each tap's Q part moves to I and Q becomes zero.
            Unmanaged.FIR_sliceTo(fir, FilterSliceType.FilterSliceType_Q_ON_I_ONLY);
            Marshal.Copy(Unmanaged.FIR_getArray(fir), pairs, 0, 6);
            Assert.Equal(new[] { 0.16, 0.0, 4.0, 0.0, 0.48, 0.0 }, pairs, (a, b) => Math.Abs(a - b) < 1e-12);
            Unmanaged.FIR_delete(fir);
        }

        // Osr 4 and 17 symbols would give 69 taps; hardMaxTaps 66 keeps 66, the centre at tap 33.
        [Fact]
        public void GenerateShapesTheTapsByTheFilterTypeWithinTheTapCap()
        {
            double alpha = 0.5, delay = 0, centreDelay = 0;
            var gen = new FIRGenSpec { Handle = Unmanaged.FIRGenSpec_new1(4, 17, 66, 17, 66, ref delay, false, false, ref centreDelay) };
            // Builds a fresh spec and FIR for each filter type against the shared gen, frees both
            // before returning, and yields the taps at the centre, a quarter symbol after and one
            // symbol after at osr 4.
            double[] Generate(PmodFilter type)
            {
                var spec = new FIRSpec { Handle = Unmanaged.FIRSpec_new1(type, ref alpha, ChannelOptimizeType.IN_CHANNEL) };
                var fir = new FIR { Handle = Unmanaged.FIR_new1(spec) };
                Unmanaged.FIR_generate(fir, gen, false);
                Assert.Equal(66, Unmanaged.FIR_getNumTaps(fir));
                double[] taps = { Item(fir, 33), Item(fir, 34), Item(fir, 37) };
                Unmanaged.FIR_delete(fir);
                Unmanaged.FIRSpec_delete(spec);
                return taps;
            }
            // Root raised cosine, alpha 0.5, at 0, 1/4 and 1 symbol; a rectangle is 1 within half a symbol.
            Assert.Equal(new[] { 1, 0.857363, -0.093350 }, Generate(PmodFilter.FILTER_ROOT_NYQUIST), (a, b) => Math.Abs(a - b) < 1e-6);
            // The rectangle is compared exactly, with no tolerance, since its taps are whole
            // values.
            Assert.Equal(new[] { 1.0, 1.0, 0.0 }, Generate(PmodFilter.FILTER_RECTANGLE));
            // gen is freed only after both Generate calls, which share it.
            Unmanaged.FIRGenSpec_delete(gen);
        }

        [Fact]
        public void AnItemOutOfRangeIsReportedAndGivesZero()
        {
            using var errors = new ErrorLog();
            FIR fir = NewFir(new[] { 1.0, 2.0, 3.0 }, FilterStageType.FilterStageType_REAL);
            try
            {
                // A valid index reads without any error message.
                Assert.Equal(3.0, Item(fir, 2));
                Assert.Empty(errors.Messages);
                // Indices 3 and -1 each give 0.0, not the NaN Item starts from, and each adds one
                // message, hence the count of two.
                Assert.Equal(0.0, Item(fir, 3));
                Assert.Equal(0.0, Item(fir, -1));
                Assert.Equal(2, errors.Messages.Count);
                Assert.Contains("index out of range", errors.Messages[0]);
            }
            finally
            {
                // Freed in finally so a failed assertion does not leave the FIR allocated; the
                // ErrorLog is disposed after this, at the end of the method.
                Unmanaged.FIR_delete(fir);
            }
        }
    }
}
