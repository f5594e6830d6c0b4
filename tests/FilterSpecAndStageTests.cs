/*
 * Exercises the native filter objects through Unmanaged calls: FIR specs built from user specs or
 * directly, spec queries and printing, and filter stages that take ownership of FIRs, refer to
 * them, copy them and convolve them. Each object is a handle wrapper made by a *_new call and
 * freed by the matching *_delete, and FIRs handed to a stage with takeOwnership are freed only
 * through the stage. Error and file output arrive through global native callbacks, which ErrorLog
 * or a try/finally set and clear around the calls that use them.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class FilterSpecAndStageTests
    {
        /// <summary>
        /// Signature of the native file-write callback; the text comes with a length, so it is read
        /// as exactly that many bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void OnWrite(int file, IntPtr text, int length);

        /// <summary>
        /// Builds a real FIR at osr 1 from the given taps; the caller frees it with FIR_delete
        /// unless a stage takes ownership of it.
        /// </summary>
        static FIR NewFir(params double[] taps) =>
            new FIR { Handle = Unmanaged.FIR_new(taps, taps.Length, 1, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, false) };

        [Fact]
        public void FirSpecsFromTheSameUserSpecCompareEqual()
        {
            // user and other differ only in the last tap, 0.25 against 0.3, so the specs built
            // from them must compare unequal.
            double[] taps = { 0.25, 0.5, 0.25 };
            var user = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new1(taps, 3, 2, FilterStageType.FilterStageType_REAL, true) };
            var other = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new1(new[] { 0.25, 0.5, 0.3 }, 3, 2, FilterStageType.FilterStageType_REAL, true) };
            var a = new FIRSpec { Handle = Unmanaged.FIRSpec_new4(user) };
            var b = new FIRSpec { Handle = Unmanaged.FIRSpec_new4(user) };
            var c = new FIRSpec { Handle = Unmanaged.FIRSpec_new4(other) };
            // Built directly from the same taps, osr and flag as user, with IN_CHANNEL; the test
            // expects it to equal the spec converted from user.
            var direct = new FIRSpec { Handle = Unmanaged.FIRSpec_new3(taps, 3, 2, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, true) };

            Assert.True(Unmanaged.FIRSpec_Equal(a, b));
            Assert.False(Unmanaged.FIRSpec_NotEqual(a, b));
            Assert.True(Unmanaged.FIRSpec_Equal(a, direct));
            Assert.True(Unmanaged.FIRSpec_NotEqual(a, c));
            Assert.False(Unmanaged.FIRSpec_Equal(a, c));
            Assert.True(Unmanaged.UserFIRSpec_NotEqual(user, other));
            // Reassigning other with user's taps makes the two user specs equal, so assign
            // replaces the contents of an existing spec.
            Unmanaged.UserFIRSpec_assign(other, taps, 3, 2, FilterStageType.FilterStageType_REAL, true);
            Assert.True(Unmanaged.UserFIRSpec_Equal(user, other));

            foreach (var spec in new[] { a, b, c, direct }) Unmanaged.FIRSpec_delete(spec);
            Unmanaged.UserFIRSpec_delete(user);
            Unmanaged.UserFIRSpec_delete(other);
        }

        [Fact]
        public void SpecQueriesFollowTheirCoefficientsAndPrintsCarryTheValues()
        {
            // Four coefficients of a complex stage are two I/Q taps, 1+0i and 0.5+0i, so the
            // imaginary parts are zero but the spec is not zero; skewed gives the second tap a Q
            // of -0.5 and so is not real.
            var complex = new FIRSpec { Handle = Unmanaged.FIRSpec_new3(new[] { 1.0, 0.0, 0.5, 0.0 }, 4, 1, FilterStageType.FilterStageType_COMPLEX, ChannelOptimizeType.OUT_OF_CHANNEL, false) };
            var skewed = new FIRSpec { Handle = Unmanaged.FIRSpec_new3(new[] { 1.0, 0.0, 0.5, -0.5 }, 4, 1, FilterStageType.FilterStageType_COMPLEX, ChannelOptimizeType.OUT_OF_CHANNEL, false) };
            var zero = new FIRSpec { Handle = Unmanaged.FIRSpec_new3(new[] { 0.0, 0.0 }, 2, 1, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, false) };
            double rate = 2.0, offset = 0.1;
            // A Nyquist spec with offset 0.1; the test expects it to be non-real and of the
            // complex stage type.
            var shifted = new FIRSpec { Handle = Unmanaged.FIRSpec_new2(PmodFilter.FILTER_NYQUIST, ref rate, ref offset) };
            Assert.True(Unmanaged.FIRSpec_isImaginaryZero(complex));
            Assert.False(Unmanaged.FIRSpec_isZero(complex));
            Assert.True(Unmanaged.FIRSpec_isNotReal(skewed));
            Assert.True(Unmanaged.FIRSpec_isZero(zero));
            Assert.True(Unmanaged.FIRSpec_isNotReal(shifted));
            Assert.Equal(FilterStageType.FilterStageType_COMPLEX, Unmanaged.FIRSpec_getFilterStageType(shifted));

            var user = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new1(new[] { 0.5, 0.5 }, 2, 4, FilterStageType.FilterStageType_DUAL_REAL, true) };
            // removeCoefficients returns a new spec, freed separately, that keeps osr 4, DUAL_REAL
            // and the flag but holds no taps, which is why it equals expected built from an empty
            // array.
            var bare = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_removeCoefficients(user) };
            var expected = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new1(new double[0], 0, 4, FilterStageType.FilterStageType_DUAL_REAL, true) };
            Assert.True(Unmanaged.UserFIRSpec_Equal(bare, expected));
            // clear, unlike removeCoefficients, changes user itself, leaving it equal to a
            // default-constructed spec.
            Unmanaged.UserFIRSpec_clear(user);
            var empty = new UserFIRSpec { Handle = Unmanaged.UserFIRSpec_new() };
            Assert.True(Unmanaged.UserFIRSpec_Equal(user, empty));

            double delay = 1.5, center = 2.5;
            var gen = new FIRGenSpec { Handle = Unmanaged.FIRGenSpec_new1(8, 33, 66, 9, 66, ref delay, true, false, ref center) };
            string text = "";
            // Each write appends its chunk to text; the file number is ignored because only the
            // printed text is checked.
            OnWrite onWrite = (file, p, length) => text += Marshal.PtrToStringAnsi(p, length);
            Unmanaged.FeldsparDriverFileSystem_setOnWrite(Marshal.GetFunctionPointerForDelegate(onWrite));
            // The callback is cleared in finally even if print throws, and GC.KeepAlive keeps the
            // delegate alive until then, since native code holds only its function pointer.
            try { Unmanaged.FIRGenSpec_print(gen); }
            finally { Unmanaged.FeldsparDriverFileSystem_setOnWrite(IntPtr.Zero); GC.KeepAlive(onWrite); }
            Assert.Contains("new osr 8", text);
            Assert.Contains("max coefficients 33", text);
            Assert.Contains("delay symbols 1.5", text);

            foreach (var spec in new[] { complex, skewed, zero, shifted }) Unmanaged.FIRSpec_delete(spec);
            foreach (var spec in new[] { user, bare, expected, empty }) Unmanaged.UserFIRSpec_delete(spec);
            Unmanaged.FIRGenSpec_delete(gen);
        }

        [Fact]
        public void StageTakesOwnershipOfFirsAndHandsBackTheOneAtASlice()
        {
            FIR a = NewFir(1, 2, 3), b = NewFir(0.5, -0.5);
            // One pointer array with four slots and only the first two filled; the count 1 passed
            // below is the number of such arrays.
            var firs = new[] { new FirPointerArray { FIRs = new[] { a, b, default, default } } };
            var stage = new FilterStage { Handle = Unmanaged.FilterStage_new() };
            // From here the stage owns a and b, so only the stage is deleted at the end.
            Unmanaged.FilterStage_takeOwnership(stage, ref firs, 1, FilterStageType.FilterStageType_DUAL_REAL);

            Assert.Equal(2, Unmanaged.FilterStage_getNumFilters(stage));
            // The handles returned for slices 0 and 1 are the very FIRs passed in; getFir2 by
            // plain index 1 reaches the same b.
            Assert.Equal(a.Handle, Unmanaged.FilterStage_getFir1(stage, FilterStage.FilterSliceIndexType.FILTER_SLICE_0));
            Assert.Equal(b.Handle, Unmanaged.FilterStage_getFir1(stage, FilterStage.FilterSliceIndexType.FILTER_SLICE_1));
            Assert.Equal(b.Handle, Unmanaged.FilterStage_getFir2(stage, 1));
            Assert.Equal(FilterStageType.FilterStageType_DUAL_REAL, Unmanaged.FilterStage_getFilterStageType(stage));
            Unmanaged.FilterStage_delete(stage);
        }

        [Fact]
        public void StageReportsSlicesOutOfRangeConvolvesAndCopiesItsRefs()
        {
            // using var keeps the error callback set until the method ends and restores it on any
            // exit.
            using var errors = new ErrorLog();
            FIR fir = NewFir(1, 1), expectedFir = NewFir(1, 0, -1);
            var stage = new FilterStage { Handle = Unmanaged.FilterStage_new1(fir, FilterSliceType.FilterSliceType_WHOLE) };
            var expected = new FilterStage { Handle = Unmanaged.FilterStage_new1(expectedFir, FilterSliceType.FilterSliceType_WHOLE) };
            // A WHOLE stage has no slice 2, so the lookup gives a zero handle and the latest error
            // message mentions the range.
            Assert.Equal(IntPtr.Zero, Unmanaged.FilterStage_getFir1(stage, FilterStage.FilterSliceIndexType.FILTER_SLICE_2));
            Assert.Contains("out of range", errors.Messages[^1]);

            // The stage was made from fir by reference; converting first is what lets the later
            // check find fir's taps unchanged.
            Unmanaged.FilterStage_convertRefsToCopies(stage);
            var other = new[] { new FirPointerArray { FIRs = new[] { NewFir(1, -1), default, default, default } } };
            // [1, 1] convolved with [1, -1] gives [1, 0, -1], the taps of expectedFir; the test
            // frees the passed-in FIR itself right after.
            Unmanaged.FilterStage_convolve(stage, ref other, 1, FilterStageType.FilterStageType_REAL);
            Unmanaged.FIR_delete(other[0].FIRs[0]);
            Assert.True(Unmanaged.FilterStage_Equal(stage, expected));

            // The copy was convolved; the FIR the stage referred to keeps its taps.
            var original = new FilterStage { Handle = Unmanaged.FilterStage_new1(fir, FilterSliceType.FilterSliceType_WHOLE) };
            Assert.True(Unmanaged.FilterStage_NotEqual(original, expected));
            Unmanaged.FilterStage_delete(original);
            Unmanaged.FilterStage_delete(stage);
            Unmanaged.FilterStage_delete(expected);
            // fir and expectedFir are freed last, after every stage built from them.
            Unmanaged.FIR_delete(fir);
            Unmanaged.FIR_delete(expectedFir);
        }
    }
}
