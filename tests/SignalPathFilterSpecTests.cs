/*
 * Checks per-channel filter specs and the collection built from them: the skews and delay each
 * spec reports, overrange scales per channel, collapsing a collection whose specs are alike,
 * reporting of channels out of range, and generating a filter by convolving the FIRs a spec refers
 * to. NewSpec gives specs that differ only in their IQ time delay. The test frees the collections,
 * the specs and the FIRs itself, collections first.
 */
using System;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class SignalPathFilterSpecTests
    {
        /// <summary>
        /// Short aliases for the two channels whose scales and specs are looked up below.
        /// </summary>
        const FeldsparChannelType A = FeldsparChannelType.FELDSPAR_CHANNEL_A, B = FeldsparChannelType.FELDSPAR_CHANNEL_B;

        static FeldsparFilterSpec NewSpec(double iqTimeDelay)
        {
            // impairmentSkew is nonzero and correctionSkew is zero, which is why a spec made here
            // reports an impairment skew and no correction skew.
            double offset = 0, impairmentSkew = 3e-12, correctionSkew = 0, gainDb = 0.2, angle = 1.5, phase = 0.4;
            return new FeldsparFilterSpec
            {
                Handle = Unmanaged.FeldsparFilterSpec_new(true, false, ref iqTimeDelay, ref offset, ref impairmentSkew, ref correctionSkew,
                    ref gainDb, ref angle, ref phase)
            };
        }

        [Fact]
        public void FilterSpecsFromTwoChannelSpecsCountTwoAndKeepEachChannelsOverrangeScales()
        {
            FeldsparFilterSpec a = NewSpec(1e-9), b = NewSpec(2e-9);
            double value = 0, mag = 0.8, phase = 0.1;
            Unmanaged.FeldsparFilterSpec_getIqTimeDelay(b, ref value);
            Assert.Equal(2e-9, value);
            Assert.True(Unmanaged.FeldsparFilterSpec_hasImpairmentIqTimingSkew(a));
            Assert.False(Unmanaged.FeldsparFilterSpec_hasCorrectionIqTimingSkew(a));
            // Set on a before the collection is built; the collection reports these scales for
            // channel A, a's position.
            Unmanaged.FeldsparFilterSpec_setOverrangeScales(a, ref mag, ref phase);

            var specs = new FeldsparFilterSpecs { Handle = Unmanaged.FeldsparFilterSpecs_new(new[] { a, b }, 2) };
            Assert.Equal(2, Unmanaged.FeldsparFilterSpecs_getNumSpecs(specs));
            Assert.Equal(0.8, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, A));
            Assert.Equal(0.1, Unmanaged.FeldsparFilterSpecs_getOverrangeScalePhase(specs, A));
            Unmanaged.FeldsparFilterSpecs_setOverrangeScale(specs, B, 0.5, -0.25);
            double[] mags = new double[2], phases = new double[2];
            // Both arrays are indexed by channel, A then B, so B holds the 0.5 and -0.25 set just
            // above.
            Unmanaged.FeldsparFilterSpecs_getOverrangeScales(specs, mags, phases);
            Assert.Equal(new[] { 0.8, 0.5 }, mags);
            Assert.Equal(new[] { 0.1, -0.25 }, phases);
            Unmanaged.FeldsparFilterSpecs_setOverrangeScales(specs, new[] { 0.3, 0.6 }, new[] { 0.0, 0.2 });
            Assert.Equal(0.6, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, B));
            // a and b differ in delay and scales, so the collection does not collapse and keeps
            // two specs.
            Assert.False(Unmanaged.FeldsparFilterSpecs_collapseIfAllSame(specs));

            // Built from b twice, so it differs from specs, collapses, and afterwards counts one
            // spec.
            var same = new FeldsparFilterSpecs { Handle = Unmanaged.FeldsparFilterSpecs_new(new[] { b, b }, 2) };
            Assert.True(Unmanaged.FeldsparFilterSpecs_NotEqual(specs, same));
            Assert.True(Unmanaged.FeldsparFilterSpecs_collapseIfAllSame(same));
            Assert.Equal(1, Unmanaged.FeldsparFilterSpecs_getNumSpecs(same));
            Unmanaged.FeldsparFilterSpecs_delete(same);
            Unmanaged.FeldsparFilterSpecs_delete(specs);
            // a and b are freed after both collections made from them.
            Unmanaged.FeldsparFilterSpec_delete(a);
            Unmanaged.FeldsparFilterSpec_delete(b);
        }

        [Fact]
        public void AChannelOutOfRangeIsReportedAndGivesZeroOrNull()
        {
            using var errors = new ErrorLog();
            FeldsparFilterSpec a = NewSpec(0);
            var specs = new FeldsparFilterSpecs { Handle = Unmanaged.FeldsparFilterSpecs_new(new[] { a }, 1) };
            try
            {
                // With no scale set, channel A reads 1.0.
                Assert.Equal(1.0, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, A));
                // The collection holds one spec, so channel B is out of range: it reads 0.0 and
                // reports an error, as does the channel-count value below, for two messages.
                Assert.Equal(0.0, Unmanaged.FeldsparFilterSpecs_getOverrangeScaleMagnitude(specs, B));
                Assert.Equal(IntPtr.Zero, Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, FeldsparChannelType.FELDSPAR_CHANNEL_COUNT));
                Assert.Equal(2, errors.Messages.Count);
                Assert.Contains("index out of range", errors.Messages[0]);
            }
            finally
            {
                Unmanaged.FeldsparFilterSpecs_delete(specs);
                Unmanaged.FeldsparFilterSpec_delete(a);
            }
        }

        [Fact]
        public void GenerateConvolvesTheReferredFirsWithinTheTapLimit()
        {
            FeldsparFilterSpec a = NewSpec(0);
            var primary = new FIR { Handle = Unmanaged.FIR_new(new[] { 1.0, 2.0 }, 2, 2, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, false) };
            var correction = new FIR { Handle = Unmanaged.FIR_new(new[] { 1.0, -1.0 }, 2, 1, FilterStageType.FilterStageType_REAL, ChannelOptimizeType.IN_CHANNEL, false) };
            // a refers to primary and to correction, added with 7u; both FIRs stay with the test
            // and are freed last.
            Unmanaged.FeldsparFilterSpec_addPrimaryFilterRef(a, primary);
            Unmanaged.FeldsparFilterSpec_addCorrectionFilterRef(a, correction, 7u);
            var specs = new FeldsparFilterSpecs { Handle = Unmanaged.FeldsparFilterSpecs_new(new[] { a }, 1) };
            // Before generating, a filter is expected but none exists yet, so no FIR spec is
            // available for channel A.
            Assert.True(Unmanaged.FeldsparFilterSpecs_willGenerateFilter(specs));
            Assert.False(Unmanaged.FeldsparFilterSpecs_haveGeneratedFilter(specs));
            Assert.Equal(IntPtr.Zero, Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, A));

            // [1, 2] * [1, -1] = [1, 1, -2]: 3 taps at osr 2, centred 0.5 symbols in; 2 taps when cut to 2.
            double delay = 0;
            // This call and the collection's call below differ in the first argument, 16 against
            // 2, and the last flag; the collection ends with 2 taps.
            Unmanaged.FeldsparFilterSpec_generate(a, 16, 64, 8, 8, true);
            Assert.Equal(3, Unmanaged.FeldsparFilterSpec_getNumTaps(a));
            Assert.Equal(2, Unmanaged.FeldsparFilterSpec_getGenOsr(a));
            Unmanaged.FeldsparFilterSpec_getDelaySymbols(a, ref delay);
            Assert.Equal(0.5, delay);
            Unmanaged.FeldsparFilterSpecs_generate(specs, 2, 64, 8, 8, false);
            // Once generated, the collection has a FIR spec for channel A.
            Assert.True(Unmanaged.FeldsparFilterSpecs_haveGeneratedFilter(specs));
            Assert.NotEqual(IntPtr.Zero, Unmanaged.FeldsparFilterSpecs_getFirSpecForChannel(specs, A));
            Assert.Equal(2, Unmanaged.FeldsparFilterSpecs_getNumTaps(specs));

            Unmanaged.FeldsparFilterSpecs_clearSpecs(specs);
            // clearSpecs removes the specs, so nothing is left to generate.
            Assert.False(Unmanaged.FeldsparFilterSpecs_willGenerateFilter(specs));
            Unmanaged.FeldsparFilterSpecs_delete(specs);
            Unmanaged.FeldsparFilterSpec_delete(a);
            Unmanaged.FIR_delete(primary);
            Unmanaged.FIR_delete(correction);
        }
    }
}
