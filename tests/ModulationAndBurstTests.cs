using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;
using Xunit;

namespace Feldspar.Tests
{
    public class ModulationAndBurstTests
    {
        [Fact]
        public void ModulationFromFourIqPointsGivesThemBackAsItsStates()
        {
            // Four points give two bits per user symbol.
            var points = new[] { new IQ_Voltage_Map(1, 0.5), new IQ_Voltage_Map(-0.25, 1), new IQ_Voltage_Map(-1, -0.5), new IQ_Voltage_Map(0.25, -1) };
            var modulation = new Modulation { Handle = Unmanaged.Modulation_new_IQVMap(points, 4, false, new short[0], 0, true) };
            // The states come back as the same four points, in the order given.
            Unmanaged.Modulation_getStates(modulation, out IQ_Voltage_Map[] states, out int numStates);
            Assert.Equal(4, numStates);
            Assert.Equal(points, states);
            Assert.Equal(ModType.MODTYPE_USER_IQ, Unmanaged.Modulation_getModType(modulation));
            Assert.Equal(2, Unmanaged.Modulation_getBitsPerSymbol1(modulation, BpsPerspective.BPS_USER));
            Assert.True(Unmanaged.Modulation_getHasOffset(modulation));
            double iSum = 0, qSum = 0;
            Unmanaged.Modulation_getSumOfSquares(modulation, ref iSum, ref qSum);
            // I: 1 + 0.0625 + 1 + 0.0625 = 2.125; Q: 0.25 + 1 + 0.25 + 1 = 2.5.
            Assert.Equal((2.125, 2.5), (iSum, qSum));
            // The Q values come back as a pointer into native memory, so four doubles are copied
            // out to compare.
            Unmanaged.Modulation_getQValues(modulation, out IntPtr qValues);
            var q = new double[4];
            Marshal.Copy(qValues, q, 0, 4);
            Assert.Equal(new[] { 0.5, 1, -0.5, -1 }, q);

            var same = new Modulation { Handle = Unmanaged.Modulation_new_IQ(new[] { 1, -0.25, -1, 0.25 }, new[] { 0.5, 1, -0.5, -1 }, 4, false, new short[0], 0, true) };
            Assert.True(Unmanaged.Modulation_Equal(modulation, same));
            Unmanaged.Modulation_delete(modulation);
            Unmanaged.Modulation_delete(same);
        }

        [Fact]
        public void BurstSpecGivesBackItsProfilesAndComparesByContents()
        {
            double[] rise = { 0, 0.5, 1 }, fall = { 1, 0.25 };
            // Every burst here shares shape, times and profiles; only the fall delay passed in
            // varies, so New(4) twice compares equal and New(5) does not.
            BurstSpec New(int fallDelay) => new BurstSpec
            {
                Handle = Unmanaged.BurstSpec_new1(BurstShapeProfile.BURST_SHAPE_USER, 8, 2, 6, fallDelay, rise, 3, fall, 2)
            };
            BurstSpec burst = New(4), alike = New(4), other = New(5);
            Assert.Equal(BurstShapeProfile.BURST_SHAPE_USER, Unmanaged.BurstSpec_getBurstShape(burst));
            // The four getters give back 8, 2, 6 and the fall delay, in constructor order.
            Assert.Equal((8.0, 2.0, 6.0, 4.0), (Unmanaged.BurstSpec_getRiseTime(burst), Unmanaged.BurstSpec_getRiseDelay(burst),
                Unmanaged.BurstSpec_getFallTime(burst), Unmanaged.BurstSpec_getFallDelay(burst)));
            // The buffers are sized from the reported point counts, 3 and 2, before the native
            // profiles are copied out.
            var gotRise = new double[Unmanaged.BurstSpec_getNumUserRiseProfilePts(burst)];
            var gotFall = new double[Unmanaged.BurstSpec_getNumUserFallProfilePts(burst)];
            Marshal.Copy(Unmanaged.BurstSpec_getUserRiseProfile(burst), gotRise, 0, gotRise.Length);
            Marshal.Copy(Unmanaged.BurstSpec_getUserFallProfile(burst), gotFall, 0, gotFall.Length);
            Assert.Equal(rise, gotRise);
            Assert.Equal(fall, gotFall);

            Assert.True(Unmanaged.BurstSpec_Equal(burst, alike));
            Assert.False(Unmanaged.BurstSpec_NotEqual(burst, alike));
            Assert.False(Unmanaged.BurstSpec_Equal(burst, other));
            Assert.True(Unmanaged.BurstSpec_NotEqual(burst, other));

            var empty = new BurstSpec { Handle = Unmanaged.BurstSpec_new() };
            // A default burst spec holds no user rise points, so it differs from one that does.
            Assert.Equal(0u, Unmanaged.BurstSpec_getNumUserRiseProfilePts(empty));
            Assert.False(Unmanaged.BurstSpec_Equal(burst, empty));
            foreach (var b in new[] { burst, alike, other, empty }) Unmanaged.BurstSpec_delete(b);
        }

        [Fact]
        public void ModTypeNameGivesBitsAmplitudeAndStates()
        {
            // BPSK, QPSK, 8PSK, 16QAM and 64QAM carry 1, 2, 3, 4 and 6 bits per baseband symbol.
            Assert.Equal(new[] { 1, 2, 3, 4, 6 }, Array.ConvertAll(new[] { ModType.MODTYPE_BPSK, ModType.MODTYPE_QPSK, ModType.MODTYPE_PSK8,
                ModType.MODTYPE_QAM16, ModType.MODTYPE_QAM64 }, t => Unmanaged.Modulation_getBitsPerSymbol_static(t, BpsPerspective.BPS_BASEBAND)));
            Assert.True(Unmanaged.Modulation_getIsConstantAmplitude_static(ModType.MODTYPE_PSK8));
            Assert.False(Unmanaged.Modulation_getIsConstantAmplitude_static(ModType.MODTYPE_QAM16));

            // One parameter set, passed by ref, builds both a QAM16 and an FSK4 modulation; value
            // is reused as the output of later queries.
            double msk = -135, deviation = 3e3, depth = 0, gain = 1, value = 0;
            var qam = new Modulation { Handle = Unmanaged.Modulation_new(ModType.MODTYPE_QAM16, ref msk, ref deviation, ref depth, ref gain) };
            Assert.Equal(16, Unmanaged.Modulation_getNumStates(qam));
            Assert.False(Unmanaged.Modulation_getIsConstantAmplitude1(qam));
            Assert.True(Unmanaged.Modulation_isValid(qam));

            var fsk = new Modulation { Handle = Unmanaged.Modulation_new(ModType.MODTYPE_FSK4, ref msk, ref deviation, ref depth, ref gain) };
            Assert.True(Unmanaged.Modulation_getIsFreqMod(fsk));
            Assert.Equal(4, Unmanaged.Modulation_getNumStates(fsk));
            Unmanaged.Modulation_getMaxDeviation(fsk, ref value);
            Assert.Equal(3e3, value);
            // At rate 12e3 the expected phases match 360 × f / 12e3 for f of -3e3, -1e3, 1e3 and
            // 3e3: four evenly spaced levels whose outermost is the 3e3 deviation.
            Unmanaged.Modulation_getPhasePerSymbol(fsk, 12e3f, out float[] phases, out int numPhases);
            Assert.Equal(new[] { -90f, -30f, 30f, 90f }, phases);
            Assert.True(Unmanaged.Modulation_NotEqual(qam, fsk));

            string file = System.IO.Path.GetTempFileName();
            // The expected result 4500.5 is the magnitude of the negative entry, the largest of
            // the three values.
            System.IO.File.WriteAllText(file, "1200 -4500.5\n300\n");
            Unmanaged.Modulation_getMaxUserFskDev(file, ref value);
            Assert.Equal(4500.5, value);
            using (var errors = new ErrorLog())
            {
                // A missing file sets value to 0 and reports exactly one error while the log is
                // active.
                Unmanaged.Modulation_getMaxUserFskDev(file + ".missing", ref value);
                Assert.Equal(0, value);
                Assert.Single(errors.Messages);
            }
            System.IO.File.Delete(file);
            Unmanaged.Modulation_delete(qam);
            Unmanaged.Modulation_delete(fsk);
        }

        [Fact]
        public void DifferentialMapStepsTheStateTransitionTable()
        {
            double[] i = { 1, 0, -1, 0 }, q = { 0, 1, 0, -1 };
            // Differential mapping over four points on the unit circle with the transition table
            // {0, 1, 3, 2}.
            var diff = new Modulation { Handle = Unmanaged.Modulation_new_IQ(i, q, 4, true, new short[] { 0, 1, 3, 2 }, 4, false) };
            Unmanaged.Modulation_getStateTransitionTable(diff, out short[] table, 8);
            // Asking for 8 entries gives the given table first and then four more; with the plain
            // map below, 6 entries wrap round the states 0 to 3.
            Assert.Equal(new short[] { 0, 1, 3, 2, 1, 2, 0, 3 }, table);
            Assert.True(Unmanaged.Modulation_getIsPhaseMod(diff));

            var plain = new Modulation { Handle = Unmanaged.Modulation_new_IQ(i, q, 4, false, new short[0], 0, false) };
            Unmanaged.Modulation_getStateTransitionTable(plain, out table, 6);
            Assert.Equal(new short[] { 0, 1, 2, 3, 0, 1 }, table);
            Unmanaged.Modulation_delete(diff);
            Unmanaged.Modulation_delete(plain);
        }
    }
}
