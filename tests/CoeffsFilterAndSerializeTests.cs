/*
 * Tests of coefficient references, FeldsparFilter built from a filter stage, and a config and
 * setup saved to bytes and restored. The restored objects start with different values, so each
 * assert proves a value came from the bytes. The last test covers a serializer of size 0, a buffer
 * cut short, and indices one past the end, which are reported through the collected error
 * messages. NewConfig varies only the core clock (the chip clock is twice that) and the noise
 * seed.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class CoeffsFilterAndSerializeTests
    {
        static FeldsparConfig NewConfig(double core, uint seed)
        {
            double chip = 2 * core, antiAlias = 0, iqDelay = 1e-9;
            return new FeldsparConfig
            {
                Handle = Unmanaged.FeldsparConfig_new(true, ref core, ref chip, 12, true, false, false, ref antiAlias, false, 14,
                    false, false, seed, CrestFactor.CF_15_89DB, 16, 14, ref iqDelay, false, false, false, 32)
            };
        }

        [Fact]
        public void RandomCoeffsComeBackInFullAndACoeffsRefGivesThemBackByIndex()
        {
            var filter = new FeldsparFilter { Handle = Unmanaged.FeldsparFilter_new() };
            // The coefficients come back as a managed array together with their count, for a
            // complex stage.
            Unmanaged.FeldsparFilter_generateRandomCoeffs(filter, out int[] coeffs, out int numCoeffs, FilterStageType.FilterStageType_COMPLEX);
            // At least two coefficients are needed so coefficient 1 can show it was left unchanged
            // by the bit flip.
            Assert.True(numCoeffs > 1);
            Assert.Equal(numCoeffs, coeffs.Length);

            // The cast to uint keeps the bit pattern, so negative coefficients come back unchanged
            // as int through Item.
            var coeffsRef = new FeldsparCoeffsRef { Handle = Unmanaged.FeldsparCoeffsRef_new(Array.ConvertAll(coeffs, c => (uint)c), numCoeffs) };
            Assert.Equal(numCoeffs, Unmanaged.FeldsparCoeffsRef_getNumCoeffs(coeffsRef));
            for (int i = 0; i < numCoeffs; i++)
                Assert.Equal(coeffs[i], Unmanaged.FeldsparCoeffsRef_Item(coeffsRef, i));
            // Only coefficient 0 is flipped, at bit 4, which is XOR with 16: for example 3 becomes
            // 19.
            Unmanaged.FeldsparCoeffsRef_invertFirstCoeffBit(coeffsRef, 4);
            Assert.Equal(coeffs[0] ^ 16, Unmanaged.FeldsparCoeffsRef_Item(coeffsRef, 0));
            Assert.Equal(coeffs[1], Unmanaged.FeldsparCoeffsRef_Item(coeffsRef, 1));
            Unmanaged.FeldsparCoeffsRef_delete(coeffsRef);
            Unmanaged.FeldsparFilter_delete(filter);
        }

        [Fact]
        public void FilterFromAStageGivesEveryWordAndScalesOnlyWhenAsked()
        {
            // Four values in a complex stage form two taps, 1+0i and 1+0i.
            var fir = new FIR { Handle = Unmanaged.FIR_new(new[] { 1.0, 0.0, 1.0, 0.0 }, 4, 1, FilterStageType.FilterStageType_COMPLEX, ChannelOptimizeType.IN_CHANNEL, false) };
            var stage = new FilterStage { Handle = Unmanaged.FilterStage_new1(fir, FilterSliceType.FilterSliceType_WHOLE) };
            var filter = new FeldsparFilter { Handle = Unmanaged.FeldsparFilter_new() };
            // The phase starts at 1 so the check can tell that the call overwrote it with 0.
            double mag = 0, phase = 1;
            // Both passes reuse one filter object, so each pass replaces the words from the one
            // before.
            foreach (bool scale in new[] { false, true })
            {
                Unmanaged.FeldsparFilter_createFeldsparFilterFromFirSpec(filter, stage, FeldsparFilterSpec.eModulationMode.MODULATION_MODE_IQ,
                    scale, out int[] resp, out int numCoeffs, out int numTaps, ref mag, ref phase);
                // Two complex taps of 1: re, im words; the worst-case sum 2 halves them when scaling.
                int word = scale ? 16384 : 32767;
                Assert.Equal(new[] { word, 0, word, 0 }, resp);
                Assert.Equal((4, 2, scale ? 0.5 : 1.0, 0.0), (numCoeffs, numTaps, mag, phase));
            }
            // The filter takes its type from the complex stage it was built from.
            Assert.Equal((int)FilterStageType.FilterStageType_COMPLEX, Unmanaged.FeldsparFilter_getType(filter));
            Unmanaged.FeldsparFilter_delete(filter);
            Unmanaged.FilterStage_delete(stage);
            Unmanaged.FIR_delete(fir);
        }

        [Fact]
        public void ConfigAndSetupRestoredFromAnothersBytesReportItsValues()
        {
            FeldsparConfig config = NewConfig(200e6, 4242u);
            // Four values give two complex taps, 1+0i and 0.5−0.5i, which are checked after the
            // restore.
            Unmanaged.FeldsparConfig_setInputCorrectionFilter(config, new[] { 1.0, 0.0, 0.5, -0.5 }, 4);
            // The minimal use model is saved, and the restored setup, built as full, must report
            // minimal.
            var setup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_MINIMAL) };
            Unmanaged.FeldsparSetup_setReg(setup, FeldsparRegisterIndex.FRI_SEED, 0xC0FFEEu);
            Unmanaged.FeldsparSetup_setOutputFilterCoeffs1(setup, new[] { 7, -3, 11 }, 3);
            Unmanaged.FeldsparSetup_setOutputFilterTag(setup, 0x5150u);
            double rate = 25e6;
            // This 25 MHz channel A rate is what later sets the input-filter oversampling ratio.
            Unmanaged.FeldsparSetup_setWfmSampleRate(setup, FeldsparChannelType.FELDSPAR_CHANNEL_A, ref rate);

            var serialize = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(64) };
            // The config and setup go into one serializer, config first, so they must be read back
            // in that order.
            Assert.True(Unmanaged.FeldsparConfig_Serialize(config, serialize));
            Assert.True(Unmanaged.FeldsparSetup_Serialize(setup, serialize));
            Assert.True(Unmanaged.FeldsparSerialize_GetOk(serialize));
            // The bytes are taken out as a managed array before the serializer and the setup are
            // released, so the restore depends only on this array.
            byte[] bytes = Unmanaged.FeldsparSerialize_GetBuffer(serialize);
            Unmanaged.FeldsparSerialize_Dispose(serialize);
            Unmanaged.FeldsparSetup_delete(setup);

            // A 100 MHz core clock and seed 1 differ from the saved 200 MHz and seed 4242, so
            // matching values afterwards can only come from the bytes.
            FeldsparConfig restored = NewConfig(100e6, 1u);
            var restoredSetup = new FeldsparSetup { Handle = Unmanaged.FeldsparSetup_new(HwSetupUseModel.UM_FULL) };
            var deserialize = new FeldsparDeserialize { Handle = Unmanaged.FeldsparDeserialize_New(bytes, bytes.Length) };
            Assert.True(Unmanaged.FeldsparConfig_Deserialize(restored, deserialize));
            Assert.True(Unmanaged.FeldsparSetup_Deserialize(restoredSetup, deserialize));
            // The check returns true only when every byte has been consumed; reading the config
            // alone, below, returns false.
            Assert.True(Unmanaged.FeldsparDeserialize_setBufferShouldBeCompletelyRead(deserialize));
            // Reading the config alone leaves the setup's bytes unread.
            var configOnly = new FeldsparDeserialize { Handle = Unmanaged.FeldsparDeserialize_New(bytes, bytes.Length) };
            FeldsparConfig another = NewConfig(100e6, 1u);
            Assert.True(Unmanaged.FeldsparConfig_Deserialize(another, configOnly));
            Assert.False(Unmanaged.FeldsparDeserialize_setBufferShouldBeCompletelyRead(configOnly));
            Unmanaged.FeldsparConfig_delete(another);

            double value = 0, re = 0, im = 0;
            Unmanaged.FeldsparConfig_getFeldsparCoreClockRate(restored, ref value);
            Assert.Equal((200e6, 4242u), (value, Unmanaged.FeldsparConfig_getNoiseSeed(restored)));
            // The correction filter comes as its taps, in a FIR of the restored config's own.
            var fir = new FIR { Handle = Unmanaged.FeldsparConfig_getInputCorrectionFilter(restored) };
            // The restored config has its own filter object, not the pointer held by the original
            // config.
            Assert.NotEqual(Unmanaged.FeldsparConfig_getInputCorrectionFilter(config), fir.Handle);
            Unmanaged.FIR_getAccumulatedResponse(fir, ref re, ref im);
            // The accumulated response is the sum of the taps: (1+0i) + (0.5−0.5i) = 1.5−0.5i.
            Assert.Equal((2, 1.5, -0.5), (Unmanaged.FIR_getNumTaps(fir), re, im));

            Assert.Equal(HwSetupUseModel.UM_MINIMAL, Unmanaged.FeldsparSetup_getHwSetupUseModel(restoredSetup));
            Assert.Equal(0x5150u, Unmanaged.FeldsparSetup_getOutputFilterTag(restoredSetup));
            // The register block is an array of 32-bit words, so register n sits at byte offset
            // 4·n.
            Assert.Equal(0xC0FFEE, Marshal.ReadInt32(Unmanaged.FeldsparSetup_getFeldsparRegsRef(restoredSetup), 4 * (int)FeldsparRegisterIndex.FRI_SEED));
            var outputCoeffs = new FeldsparCoeffsRef { Handle = Unmanaged.FeldsparSetup_getOutputFilterCoeffsRef(restoredSetup) };
            Assert.Equal(new[] { 7, -3, 11 }, new[] { Unmanaged.FeldsparCoeffsRef_Item(outputCoeffs, 0), Unmanaged.FeldsparCoeffsRef_Item(outputCoeffs, 1), Unmanaged.FeldsparCoeffsRef_Item(outputCoeffs, 2) });

            // Completing it takes the driver's core clock: 200 MHz over channel A's 25 MHz.
            var hw = new FeldsparDriverHwAccess { Handle = Unmanaged.FeldsparDriverHwAccess_new() };
            var driver = new FeldsparDriver { Handle = Unmanaged.FeldsparDriver_new(hw, restored) };
            // The ratio is not part of the saved data, so it stays 0 until the driver completes
            // the setup.
            Assert.Equal(0, Unmanaged.FeldsparSetup_getInputFilterOsr(restoredSetup));
            Assert.True(Unmanaged.FeldsparDriver_CompleteDeserialization(driver, restoredSetup));
            // The restored 200 MHz clock, not NewConfig's 100 MHz, gives the ratio of 8.
            Assert.Equal(8, Unmanaged.FeldsparSetup_getInputFilterOsr(restoredSetup));

            Unmanaged.FeldsparDriver_delete(driver);
            Unmanaged.FeldsparDriverHwAccess_delete(hw);
            Unmanaged.FeldsparSetup_delete(restoredSetup);
            Unmanaged.FeldsparConfig_delete(restored);
            Unmanaged.FeldsparConfig_delete(config);
        }

        [Fact]
        public void EmptyAndCutBuffersAndIndexesOutOfRangeAreReported()
        {
            var empty = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(0) };
            // A serializer created with size 0 that writes nothing returns an empty array.
            Assert.Empty(Unmanaged.FeldsparSerialize_GetBuffer(empty));
            Unmanaged.FeldsparSerialize_Dispose(empty);

            FeldsparConfig config = NewConfig(200e6, 9u);
            var serialize = new FeldsparSerialize { Handle = Unmanaged.FeldsparSerialize_New(1024) };
            Unmanaged.FeldsparConfig_Serialize(config, serialize);
            byte[] bytes = Unmanaged.FeldsparSerialize_GetBuffer(serialize);
            Unmanaged.FeldsparSerialize_Dispose(serialize);
            // One byte short of the saved config is enough for the read to fail and for the buffer
            // to count as not fully read.
            var cut = new FeldsparDeserialize { Handle = Unmanaged.FeldsparDeserialize_New(bytes, bytes.Length - 1) };
            Assert.False(Unmanaged.FeldsparConfig_Deserialize(config, cut));
            Assert.False(Unmanaged.FeldsparDeserialize_setBufferShouldBeCompletelyRead(cut));
            Unmanaged.FeldsparConfig_delete(config);

            // Error messages are collected from here to the end of the method.
            using var errors = new ErrorLog();
            var coeffsRef = new FeldsparCoeffsRef { Handle = Unmanaged.FeldsparCoeffsRef_new(new[] { 5u, 6u }, 2) };
            // With two coefficients, index 2 is one past the end: the call gives 0 and reports out
            // of range.
            Assert.Equal(0, Unmanaged.FeldsparCoeffsRef_Item(coeffsRef, 2));
            Assert.Contains("out of range", errors.Messages[^1]);
            Unmanaged.FeldsparCoeffsRef_delete(coeffsRef);

            errors.Messages.Clear();
            var filter = new FeldsparFilter { Handle = Unmanaged.FeldsparFilter_new() };
            double delay = 3.5;
            Unmanaged.FeldsparFilter_setLastAppliedFilterDelayClks(filter, FeldsparChannelType.FELDSPAR_CHANNEL_B, ref delay);
            // CHANNEL_COUNT is one past the last channel; the call sets the out value to 0 and
            // reports an error.
            Unmanaged.FeldsparFilter_getLastAppliedFilterDelayClks(filter, FeldsparChannelType.FELDSPAR_CHANNEL_COUNT, ref delay);
            Assert.Equal(0.0, delay);
            Assert.Contains("out of range", errors.Messages[^1]);
            Unmanaged.FeldsparFilter_getLastAppliedFilterDelayClks(filter, FeldsparChannelType.FELDSPAR_CHANNEL_B, ref delay);
            // The rejected read left the stored value for channel B as 3.5.
            Assert.Equal(3.5, delay);
            Unmanaged.FeldsparFilter_delete(filter);
        }
    }
}
