/*
 * Gives typed static entry points for a driver, its configuration, a baseband modulation spec and
 * a register setup. Each entry point takes the Handle of its wrapper argument and passes it by
 * reference, with the remaining arguments unchanged, to the same-named overload that works on raw
 * handles. No method adds logic of its own, so every result comes straight from that overload:
 * IntPtr pointers, bools, ints, enums, and doubles written back through ref parameters. The types
 * meet on the setup path: a BasebandModSpec and a FeldsparSetup go into the driver's calculate
 * methods, while a FeldsparSetup alone goes into the driver's apply methods or into
 * FeldsparSetup_apply with a hardware-access handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    public static partial class Unmanaged
    {
        /// <summary>
        /// Builds a driver from two existing wrappers by passing both the hardware-access handle
        /// and the initial configuration handle by reference. The result is a raw IntPtr that
        /// nothing here stores, so the caller must wrap and keep it itself.
        /// </summary>
        public static IntPtr FeldsparDriver_new(FeldsparDriverHwAccess hwAccess, FeldsparConfig initialConfiguration)
        {
            return FeldsparDriver_new(ref hwAccess.Handle, ref initialConfiguration.Handle);
        }

        /// <summary>
        /// Deletion goes through the same by-reference handle as every other call. This wrapper
        /// neither checks the handle before forwarding nor clears it afterward, so any change to
        /// obj.Handle can come only from the callee writing through the reference.
        /// </summary>
        public static void FeldsparDriver_delete(FeldsparDriver obj)
        {
            FeldsparDriver_delete(ref obj.Handle);
        }

        /// <summary>
        /// Returns nothing, so an initialization failure cannot be reported through a result at
        /// this level.
        /// </summary>
        public static void FeldsparDriver_initialize(FeldsparDriver obj)
        {
            FeldsparDriver_initialize(ref obj.Handle);
        }

        public static void FeldsparDriver_setTransparent(FeldsparDriver obj)
        {
            FeldsparDriver_setTransparent(ref obj.Handle);
        }

        /// <summary>
        /// The MarkEventTiming value is passed by value next to the handle and chooses when the
        /// clear takes effect, as that overload interprets it.
        /// </summary>
        public static void FeldsparDriver_clrMarksAndAccumulators(FeldsparDriver obj, MarkEventTiming actionWhen)
        {
            FeldsparDriver_clrMarksAndAccumulators(ref obj.Handle, actionWhen);
        }

        public static void FeldsparDriver_clearFreqOffsetPhaseAccumulation(FeldsparDriver obj)
        {
            FeldsparDriver_clearFreqOffsetPhaseAccumulation(ref obj.Handle);
        }

        /// <summary>
        /// The int is returned as the callee produces it; no scaling or unit conversion happens
        /// here.
        /// </summary>
        public static int FeldsparDriver_getJuncTemp(FeldsparDriver obj)
        {
            return FeldsparDriver_getJuncTemp(ref obj.Handle);
        }

        /// <summary>
        /// Only a bool comes back, so the register contents themselves do not reach the caller
        /// through this signature. getControlRegisters below follows the same pattern.
        /// </summary>
        public static bool FeldsparDriver_getStatusRegisters(FeldsparDriver obj)
        {
            return FeldsparDriver_getStatusRegisters(ref obj.Handle);
        }

        public static bool FeldsparDriver_getControlRegisters(FeldsparDriver obj)
        {
            return FeldsparDriver_getControlRegisters(ref obj.Handle);
        }

        /// <summary>
        /// timeBump is passed by ref, so the caller must supply a variable rather than a literal
        /// and can read it back after the call. The bool result is returned unchanged, together
        /// with the channel chosen by FeldsparChannelType.
        /// </summary>
        public static bool FeldsparDriver_setTimeBump(FeldsparDriver obj, FeldsparChannelType channel, ref double timeBump)
        {
            return FeldsparDriver_setTimeBump(ref obj.Handle, channel, ref timeBump);
        }

        /// <summary>
        /// The [In] attribute marks the wrapper as input only. Its Handle still travels by
        /// reference, exactly as in the other setters.
        /// </summary>
        public static void FeldsparDriver_setConfiguration(FeldsparDriver obj, [In]FeldsparConfig config)
        {
            FeldsparDriver_setConfiguration(ref obj.Handle, ref config.Handle);
        }

        /// <summary>
        /// Returns the configuration as a raw IntPtr rather than a FeldsparConfig wrapper, so the
        /// caller has to wrap it before using the typed config methods in this class.
        /// </summary>
        public static IntPtr FeldsparDriver_getConfig(FeldsparDriver obj)
        {
            return FeldsparDriver_getConfig(ref obj.Handle);
        }

        /// <summary>
        /// Takes both the modulation spec and the setup to be filled. applySetup below takes only
        /// the driver and the setup, so the same FeldsparSetup object is what links the calculate
        /// step to the apply step.
        /// </summary>
        public static bool FeldsparDriver_calculateSetup(FeldsparDriver obj, BasebandModSpec bbmodspec, FeldsparSetup setup)
        {
            return FeldsparDriver_calculateSetup(ref obj.Handle, ref bbmodspec.Handle, ref setup.Handle);
        }

        public static bool FeldsparDriver_applySetup(FeldsparDriver obj, FeldsparSetup setup)
        {
            return FeldsparDriver_applySetup(ref obj.Handle, ref setup.Handle);
        }

        /// <summary>
        /// This pair mirrors calculateSetup and applySetup but covers only the output filter, using
        /// the same spec and setup handles.
        /// </summary>
        public static bool FeldsparDriver_calculateOutputFilter(FeldsparDriver obj, BasebandModSpec bbmodspec, FeldsparSetup setup)
        {
            return FeldsparDriver_calculateOutputFilter(ref obj.Handle, ref bbmodspec.Handle, ref setup.Handle);
        }

        public static bool FeldsparDriver_applyOutputFilter(FeldsparDriver obj, FeldsparSetup setup)
        {
            return FeldsparDriver_applyOutputFilter(ref obj.Handle, ref setup.Handle);
        }

        /// <summary>
        /// Unlike the other delete wrappers in this class, this one returns a bool, which comes
        /// unchanged from the callee.
        /// </summary>
        public static bool FeldsparConfig_delete(FeldsparConfig obj)
        {
            return FeldsparConfig_delete(ref obj.Handle);
        }

        /// <summary>
        /// SizeParamIndex = 2 names numCoefficients as the array length, counting parameters from
        /// zero: obj is 0, complexCoefficients is 1 and numCoefficients is 2. Nothing here checks
        /// that the count matches complexCoefficients.Length.
        /// </summary>
        public static void FeldsparConfig_setInputCorrectionFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]double[]complexCoefficients, int numCoefficients)
        {
            FeldsparConfig_setInputCorrectionFilter(ref obj.Handle, complexCoefficients, numCoefficients);
        }

        /// <summary>
        /// Returns only a pointer. The coefficient count is not part of this signature, so a reader
        /// must learn the length some other way.
        /// </summary>
        public static IntPtr FeldsparConfig_getInputCorrectionFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getInputCorrectionFilter(ref obj.Handle);
        }

        /// <summary>
        /// SizeParamIndex = 2 again points at numCoefficients. The correctionTag given here can be
        /// read back on its own through FeldsparConfig_getOutputCorrectionFilterTag without
        /// fetching the coefficients.
        /// </summary>
        public static void FeldsparConfig_setOutputCorrectionFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] complexCoefficients, int numCoefficients, UInt32 correctionTag, FilterStageType type)
        {
            FeldsparConfig_setOutputCorrectionFilter(ref obj.Handle, complexCoefficients, numCoefficients, correctionTag, type);
        }

        public static IntPtr FeldsparConfig_getOutputCorrectionFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getOutputCorrectionFilter(ref obj.Handle);
        }

        public static UInt32 FeldsparConfig_getOutputCorrectionFilterTag(FeldsparConfig obj)
        {
            return FeldsparConfig_getOutputCorrectionFilterTag(ref obj.Handle);
        }

        /// <summary>
        /// UnmanagedType.U1 marks the flag as a one-byte boolean. Most other bool setters in this
        /// class carry no such attribute.
        /// </summary>
        public static void FeldsparConfig_setIsSourceUseModel(FeldsparConfig obj, [MarshalAs(UnmanagedType.U1)] bool isSource)
        {
            FeldsparConfig_setIsSourceUseModel(ref obj.Handle, isSource);
        }

        public static bool FeldsparConfig_getIsSourceUseModel(FeldsparConfig obj)
        {
            return FeldsparConfig_getIsSourceUseModel(ref obj.Handle);
        }

        /// <summary>
        /// The clock rate goes by ref even though this is a setter, so the argument must be an
        /// assignable double variable.
        /// </summary>
        public static void FeldsparConfig_setFeldsparCoreClockRate(FeldsparConfig obj, ref double coreClockRate)
        {
            FeldsparConfig_setFeldsparCoreClockRate(ref obj.Handle, ref coreClockRate);
        }

        /// <summary>
        /// Getters of this shape return through the ref parameter instead of a return value. For
        /// example, after double rate = 0; FeldsparConfig_getFeldsparCoreClockRate(cfg, ref rate);
        /// the variable rate holds whatever the callee wrote.
        /// </summary>
        public static void FeldsparConfig_getFeldsparCoreClockRate(FeldsparConfig obj, ref double returnValue)
        {
            FeldsparConfig_getFeldsparCoreClockRate(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparConfig_setFeldsparChipClockRate(FeldsparConfig obj, ref double chipClockRate)
        {
            FeldsparConfig_setFeldsparChipClockRate(ref obj.Handle, ref chipClockRate);
        }

        public static void FeldsparConfig_getFeldsparChipClockRate(FeldsparConfig obj, ref double returnValue)
        {
            FeldsparConfig_getFeldsparChipClockRate(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The int length is forwarded unchanged, with no range check at this level; zero and
        /// negative values reach the callee as they are.
        /// </summary>
        public static void FeldsparConfig_setFifoThreshold(FeldsparConfig obj, int length)
        {
            FeldsparConfig_setFifoThreshold(ref obj.Handle, length);
        }

        public static int FeldsparConfig_getFifoThreshold(FeldsparConfig obj)
        {
            return FeldsparConfig_getFifoThreshold(ref obj.Handle);
        }

        public static void FeldsparConfig_setOptimizeForEvm(FeldsparConfig obj, bool optimizeForEvm)
        {
            FeldsparConfig_setOptimizeForEvm(ref obj.Handle, optimizeForEvm);
        }

        public static bool FeldsparConfig_getOptimizeForEvm(FeldsparConfig obj)
        {
            return FeldsparConfig_getOptimizeForEvm(ref obj.Handle);
        }

        /// <summary>
        /// Output bits, physical DAC bits and user-clock output DAC bits each have their own setter
        /// and getter pair. Setting one does not touch the other two anywhere in this class.
        /// </summary>
        public static void FeldsparConfig_setOutputBits(FeldsparConfig obj, int bits)
        {
            FeldsparConfig_setOutputBits(ref obj.Handle, bits);
        }

        public static int FeldsparConfig_getOutputBits(FeldsparConfig obj)
        {
            return FeldsparConfig_getOutputBits(ref obj.Handle);
        }

        public static void FeldsparConfig_setPhysicalDacBits(FeldsparConfig obj, int bits)
        {
            FeldsparConfig_setPhysicalDacBits(ref obj.Handle, bits);
        }

        public static int FeldsparConfig_getPhysicalDacBits(FeldsparConfig obj)
        {
            return FeldsparConfig_getPhysicalDacBits(ref obj.Handle);
        }

        public static void FeldsparConfig_setUserClockOutputDacBits(FeldsparConfig obj, int bits)
        {
            FeldsparConfig_setUserClockOutputDacBits(ref obj.Handle, bits);
        }

        public static int FeldsparConfig_getUserClockOutputDacBits(FeldsparConfig obj)
        {
            return FeldsparConfig_getUserClockOutputDacBits(ref obj.Handle);
        }

        /// <summary>
        /// Takes seconds by ref like the clock-rate setters. The matching getter below returns the
        /// value through its own ref returnValue.
        /// </summary>
        public static void FeldsparConfig_setIQdelayCalValue(FeldsparConfig obj, ref double seconds)
        {
            FeldsparConfig_setIQdelayCalValue(ref obj.Handle, ref seconds);
        }

        public static void FeldsparConfig_getIQdelayCalValue(FeldsparConfig obj, ref double returnValue)
        {
            FeldsparConfig_getIQdelayCalValue(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparConfig_setRandomRoundingOn(FeldsparConfig obj, bool randomRoundingOn)
        {
            FeldsparConfig_setRandomRoundingOn(ref obj.Handle, randomRoundingOn);
        }

        public static bool FeldsparConfig_getRandomRoundingOn(FeldsparConfig obj)
        {
            return FeldsparConfig_getRandomRoundingOn(ref obj.Handle);
        }

        /// <summary>
        /// Sets the enable flag and the FilterStageType in a single call. The two are read back
        /// separately, through getFiltersPseudoRandomEnabled and getFiltersPseudoRandomType.
        /// </summary>
        public static void FeldsparConfig_setFiltersPseudoRandom(FeldsparConfig obj, bool randomize, FilterStageType type)
        {
            FeldsparConfig_setFiltersPseudoRandom(ref obj.Handle, randomize, type);
        }

        public static bool FeldsparConfig_getFiltersPseudoRandomEnabled(FeldsparConfig obj)
        {
            return FeldsparConfig_getFiltersPseudoRandomEnabled(ref obj.Handle);
        }

        public static FilterStageType FeldsparConfig_getFiltersPseudoRandomType(FeldsparConfig obj)
        {
            return FeldsparConfig_getFiltersPseudoRandomType(ref obj.Handle);
        }

        /// <summary>
        /// Takes a CrestFactor enum value and passes it through unchanged.
        /// </summary>
        public static void FeldsparConfig_setNoiseCrestFactor(FeldsparConfig obj, CrestFactor crestFactor)
        {
            FeldsparConfig_setNoiseCrestFactor(ref obj.Handle, crestFactor);
        }

        public static CrestFactor FeldsparConfig_getNoiseCrestFactor(FeldsparConfig obj)
        {
            return FeldsparConfig_getNoiseCrestFactor(ref obj.Handle);
        }

        /// <summary>
        /// The UInt32 seed is forwarded as is. Its effect on noise generation is decided entirely
        /// by the callee.
        /// </summary>
        public static void FeldsparConfig_setNoiseSeed(FeldsparConfig obj, UInt32 seed)
        {
            FeldsparConfig_setNoiseSeed(ref obj.Handle, seed);
        }

        public static UInt32 FeldsparConfig_getNoiseSeed(FeldsparConfig obj)
        {
            return FeldsparConfig_getNoiseSeed(ref obj.Handle);
        }

        /// <summary>
        /// Fast update is set separately for the input filter and for the output filter (the setter
        /// below), so each has its own flag.
        /// </summary>
        public static void FeldsparConfig_setFastUpdateForInputFilter(FeldsparConfig obj, bool fast)
        {
            FeldsparConfig_setFastUpdateForInputFilter(ref obj.Handle, fast);
        }

        public static bool FeldsparConfig_getFastUpdateForInputFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getFastUpdateForInputFilter(ref obj.Handle);
        }

        public static void FeldsparConfig_setFastUpdateForOutputFilter(FeldsparConfig obj, bool fast)
        {
            FeldsparConfig_setFastUpdateForOutputFilter(ref obj.Handle, fast);
        }

        public static bool FeldsparConfig_getFastUpdateForOutputFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getFastUpdateForOutputFilter(ref obj.Handle);
        }

        /// <summary>
        /// This getter and the four after it have no matching setter in this class, so these values
        /// can be read here but not changed.
        /// </summary>
        public static bool FeldsparConfig_getUseAutomaticAntiAliasFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getUseAutomaticAntiAliasFilter(ref obj.Handle);
        }

        public static bool FeldsparConfig_getAlwaysUseDefaultOutputFilter(FeldsparConfig obj)
        {
            return FeldsparConfig_getAlwaysUseDefaultOutputFilter(ref obj.Handle);
        }

        public static bool FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar(FeldsparConfig obj)
        {
            return FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar(ref obj.Handle);
        }

        public static bool FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange(FeldsparConfig obj)
        {
            return FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange(ref obj.Handle);
        }

        public static bool FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange(FeldsparConfig obj)
        {
            return FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange(ref obj.Handle);
        }

        /// <summary>
        /// The int symbol count is forwarded with no bounds check.
        /// </summary>
        public static void FeldsparConfig_setMaxDesiredInputFilterSymbols(FeldsparConfig obj, int maxDesiredInputFilterSymbols)
        {
            FeldsparConfig_setMaxDesiredInputFilterSymbols(ref obj.Handle, maxDesiredInputFilterSymbols);
        }

        public static int FeldsparConfig_getMaxDesiredInputFilterSymbols(FeldsparConfig obj)
        {
            return FeldsparConfig_getMaxDesiredInputFilterSymbols(ref obj.Handle);
        }

        /// <summary>
        /// Read-only, like the group above, and returns its value through the ref double instead of
        /// a return value.
        /// </summary>
        public static void FeldsparConfig_getDacNoiseScaleDown(FeldsparConfig obj, ref double returnValue)
        {
            FeldsparConfig_getDacNoiseScaleDown(ref obj.Handle, ref returnValue);
        }

        // BasebandModSpec functions

        public static void BasebandModSpec_delete(BasebandModSpec obj)
        {
            // Deletes the modulation spec through its handle. Like the other deletes, nothing here
            // checks or clears the handle.
            BasebandModSpec_delete(ref obj.Handle);
        }

        public static bool BasebandModSpec_getOn(BasebandModSpec obj)
        {
            return BasebandModSpec_getOn(ref obj.Handle);
        }

        public static void BasebandModSpec_setOn(BasebandModSpec obj, bool on)
        {
            BasebandModSpec_setOn(ref obj.Handle, on);
        }

        /// <summary>
        /// Adds a modulation from a ModType plus four ref doubles and returns an int.
        /// updateModulation and handleNoModulationIndex below take an int modIndex to address
        /// existing modulations.
        /// </summary>
        public static int BasebandModSpec_addModulation1(BasebandModSpec obj, ModType modulationType, ref double fsk_deviation, ref double msk_phase, ref double ask_depth, ref double uqpskGain)
        {
            return BasebandModSpec_addModulation1(ref obj.Handle, modulationType, ref fsk_deviation, ref msk_phase, ref ask_depth, ref uqpskGain);
        }

        /// <summary>
        /// The same addition as above, but from a ready-made Modulation wrapper whose Handle is
        /// passed by reference.
        /// </summary>
        public static int BasebandModSpec_addModulation2(BasebandModSpec obj, Modulation modulation)
        {
            return BasebandModSpec_addModulation2(ref obj.Handle, ref modulation.Handle);
        }

        /// <summary>
        /// Replaces the modulation at modIndex with the given wrapper's contents and reports the
        /// outcome as a bool from the callee.
        /// </summary>
        public static bool BasebandModSpec_updateModulation(BasebandModSpec obj, Modulation modulation, int modIndex)
        {
            return BasebandModSpec_updateModulation(ref obj.Handle, ref modulation.Handle, modIndex);
        }

        public static int BasebandModSpec_handleNoModulationIndex(BasebandModSpec obj, int modIndex)
        {
            return BasebandModSpec_handleNoModulationIndex(ref obj.Handle, modIndex);
        }

        /// <summary>
        /// A preset filter is chosen by PmodFilter together with a ref factor and a channel
        /// optimization. The coefficient-array form is addInputFilter2 below.
        /// </summary>
        public static int BasebandModSpec_addInputFilter1(BasebandModSpec obj, PmodFilter filterType, ref double factor, ChannelOptimizeType channelOptimization)
        {
            return BasebandModSpec_addInputFilter1(ref obj.Handle, filterType, ref factor, channelOptimization);
        }

        /// <summary>
        /// The coefficients array carries no SizeParamIndex, so numCoefficients is the only length
        /// the callee receives. osr and the stage type are passed alongside it.
        /// </summary>
        public static int BasebandModSpec_addInputFilter2(BasebandModSpec obj, double[] coefficients, int numCoefficients, int osr, FilterStageType filterStageType, ChannelOptimizeType channelOptimization)
        {
            return BasebandModSpec_addInputFilter2(ref obj.Handle, coefficients, numCoefficients, osr, filterStageType, channelOptimization);
        }

        /// <summary>
        /// Output filters come in the same two forms as input filters: a preset with a factor here,
        /// or explicit coefficients in addOutputFilter2.
        /// </summary>
        public static int BasebandModSpec_addOutputFilter1(BasebandModSpec obj, PmodFilter filterType, ref double factor, ChannelOptimizeType channelOptimization)
        {
            return BasebandModSpec_addOutputFilter1(ref obj.Handle, filterType, ref factor, channelOptimization);
        }

        public static int BasebandModSpec_addOutputFilter2(BasebandModSpec obj, double[] coefficients, int numCoefficients, int osr, FilterStageType filterStageType, ChannelOptimizeType channelOptimization)
        {
            return BasebandModSpec_addOutputFilter2(ref obj.Handle, coefficients, numCoefficients, osr, filterStageType, channelOptimization);
        }

        /// <summary>
        /// Passes a whole UserFIRSpec array together with its count, and returns a bool success
        /// flag from the callee.
        /// </summary>
        public static bool BasebandModSpec_updateOutputFilters(BasebandModSpec obj, UserFIRSpec[] outputFilters, int numOutputFilters, ChannelOptimizeType channelOptimization)
        {
            return BasebandModSpec_updateOutputFilters(ref obj.Handle, outputFilters, numOutputFilters, channelOptimization);
        }

        public static SignalMixingType BasebandModSpec_getSignalMixingType(BasebandModSpec obj)
        {
            return BasebandModSpec_getSignalMixingType(ref obj.Handle);
        }

        public static void BasebandModSpec_setSignalMixingType(BasebandModSpec obj, SignalMixingType signalMixingType)
        {
            BasebandModSpec_setSignalMixingType(ref obj.Handle, signalMixingType);
        }

        public static bool BasebandModSpec_getDacOverrangeProtectionOn(BasebandModSpec obj)
        {
            return BasebandModSpec_getDacOverrangeProtectionOn(ref obj.Handle);
        }

        /// <summary>
        /// UnmanagedType.U1 marks this flag as a one-byte boolean, as in
        /// FeldsparConfig_setIsSourceUseModel.
        /// </summary>
        public static void BasebandModSpec_setDacOverrangeProtectionOn(BasebandModSpec obj, [MarshalAs(UnmanagedType.U1)] bool dacOverrangeProtectionOn)
        {
            BasebandModSpec_setDacOverrangeProtectionOn(ref obj.Handle, dacOverrangeProtectionOn);
        }

        /// <summary>
        /// The user-clock signal index is a plain int that is forwarded both ways. Nothing here
        /// checks that it names an existing signal.
        /// </summary>
        public static int BasebandModSpec_getUserClockSignalIndex(BasebandModSpec obj)
        {
            return BasebandModSpec_getUserClockSignalIndex(ref obj.Handle);
        }

        public static void BasebandModSpec_setUserClockSignalIndex(BasebandModSpec obj, int userClockSignalIndex)
        {
            BasebandModSpec_setUserClockSignalIndex(ref obj.Handle, userClockSignalIndex);
        }

        /// <summary>
        /// The sample rate arrives through ref returnValue. updateUserClockSampleRate below takes
        /// no rate argument and returns only a bool.
        /// </summary>
        public static void BasebandModSpec_getUserClockSampleRate(BasebandModSpec obj, ref double returnValue)
        {
            BasebandModSpec_getUserClockSampleRate(ref obj.Handle, ref returnValue);
        }

        public static bool BasebandModSpec_updateUserClockSampleRate(BasebandModSpec obj)
        {
            return BasebandModSpec_updateUserClockSampleRate(ref obj.Handle);
        }

        /// <summary>
        /// Takes only the spec handle and returns an int, which removeSignal and getSignal take
        /// back as an index.
        /// </summary>
        public static int BasebandModSpec_addSignal(BasebandModSpec obj)
        {
            return BasebandModSpec_addSignal(ref obj.Handle);
        }

        /// <summary>
        /// Most numeric arguments go by ref, so each needs an assignable variable.
        /// outputFilterIndex has no SizeParamIndex, so numOutputFilters is the only length passed
        /// for it.
        /// </summary>
        public static int BasebandModSpec_addRelativeNoiseSignal(BasebandModSpec obj, int referenceSignalIndex, ref double carrierToNoiseDb, ref double carrierBandwidth, ref double noiseBandwidth, ref double outputRate, ref double iqScaling, ref double frequencyOffset, int[] outputFilterIndex, int numOutputFilters, ref double summingRatio, NoiseReferenceMode noiseReferenceMode, ref double referenceCNDb, ref double carrierDb, ref double noiseDb, AdditiveNoiseChannel outputMux)
        {
            return BasebandModSpec_addRelativeNoiseSignal(ref obj.Handle, referenceSignalIndex, ref carrierToNoiseDb, ref carrierBandwidth, ref noiseBandwidth, ref outputRate, ref iqScaling, ref frequencyOffset, outputFilterIndex, numOutputFilters, ref summingRatio, noiseReferenceMode, ref referenceCNDb, ref carrierDb, ref noiseDb, outputMux);
        }

        /// <summary>
        /// SizeParamIndex = 6 names numOutputFilters as the length of outputFilterIndex, counting
        /// from zero: obj 0, noiseBandwidth 1, outputRate 2, iqScaling 3, frequencyOffset 4,
        /// outputFilterIndex 5, numOutputFilters 6.
        /// </summary>
        public static int BasebandModSpec_addStandaloneNoiseSignal(BasebandModSpec obj, ref double noiseBandwidth, ref double outputRate, ref double iqScaling, ref double frequencyOffset, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] int[] outputFilterIndex, int numOutputFilters, ref double summingRatio, SignalSpec.Adjustments adjustments)
        {
            return BasebandModSpec_addStandaloneNoiseSignal(ref obj.Handle, ref noiseBandwidth, ref outputRate, ref iqScaling, ref frequencyOffset, outputFilterIndex, numOutputFilters, ref summingRatio, adjustments);
        }

        /// <summary>
        /// Removes a signal by its int position, with no range check at this level.
        /// </summary>
        public static void BasebandModSpec_removeSignal(BasebandModSpec obj, int signal)
        {
            BasebandModSpec_removeSignal(ref obj.Handle, signal);
        }

        /// <summary>
        /// getSignal and getSignal_const both return a raw IntPtr here. The suffix selects a
        /// different entry point but gives the same shape on this side.
        /// </summary>
        public static IntPtr BasebandModSpec_getSignal(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getSignal(ref obj.Handle, i);
        }

        public static int BasebandModSpec_getNoiseSignalIndex(BasebandModSpec obj)
        {
            return BasebandModSpec_getNoiseSignalIndex(ref obj.Handle);
        }

        public static IntPtr BasebandModSpec_getSignal_const(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getSignal_const(ref obj.Handle, i);
        }

        /// <summary>
        /// Together with getSignal(i), this count lets a caller walk the signals by index. Checking
        /// i against the count is left to the callee.
        /// </summary>
        public static int BasebandModSpec_getNumSignals(BasebandModSpec obj)
        {
            return BasebandModSpec_getNumSignals(ref obj.Handle);
        }

        /// <summary>
        /// Modulations, input filters and output filters follow the same pattern of an accessor, a
        /// _const accessor and a count getter, and all return raw pointers that still have to be
        /// wrapped.
        /// </summary>
        public static IntPtr BasebandModSpec_getModulation(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getModulation(ref obj.Handle, i);
        }

        public static IntPtr BasebandModSpec_getModulation_const(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getModulation_const(ref obj.Handle, i);
        }

        public static IntPtr BasebandModSpec_getInputFilter(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getInputFilter(ref obj.Handle, i);
        }

        public static IntPtr BasebandModSpec_getInputFilter_const(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getInputFilter_const(ref obj.Handle, i);
        }

        public static int BasebandModSpec_getNumInputFilters(BasebandModSpec obj)
        {
            return BasebandModSpec_getNumInputFilters(ref obj.Handle);
        }

        public static IntPtr BasebandModSpec_getOutputFilter(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getOutputFilter(ref obj.Handle, i);
        }

        public static IntPtr BasebandModSpec_getOutputFilter_const(BasebandModSpec obj, int i)
        {
            return BasebandModSpec_getOutputFilter_const(ref obj.Handle, i);
        }

        public static int BasebandModSpec_getNumOutputFilters(BasebandModSpec obj)
        {
            return BasebandModSpec_getNumOutputFilters(ref obj.Handle);
        }

        /// <summary>
        /// Returns nothing; whatever output it produces comes from the callee.
        /// </summary>
        public static void BasebandModSpec_print(BasebandModSpec obj)
        {
            BasebandModSpec_print(ref obj.Handle);
        }

        /// <summary>
        /// Returns two results through ref doubles, a peak and an rms value, plus a bool success
        /// flag. Both variables must exist before the call.
        /// </summary>
        public static bool BasebandModSpec_calculateNoiseScaling(BasebandModSpec obj, ref double noisePeakLinear, ref double noiseRms)
        {
            return BasebandModSpec_calculateNoiseScaling(ref obj.Handle, ref noisePeakLinear, ref noiseRms);
        }

        public static bool BasebandModSpec_calculatePhaseNoiseParametersAndScaling(BasebandModSpec obj)
        {
            return BasebandModSpec_calculatePhaseNoiseParametersAndScaling(ref obj.Handle);
        }

        /// <summary>
        /// Returns only a bool. Per-group values are read afterward through getSignalGroupRms and
        /// getSignalGroupScaling with an int group number.
        /// </summary>
        public static bool BasebandModSpec_normalizeGroupScaling(BasebandModSpec obj)
        {
            return BasebandModSpec_normalizeGroupScaling(ref obj.Handle);
        }

        public static void BasebandModSpec_getSignalGroupRms(BasebandModSpec obj, int signalGroup, ref double returnValue)
        {
            BasebandModSpec_getSignalGroupRms(ref obj.Handle, signalGroup, ref returnValue);
        }

        public static void BasebandModSpec_getSignalGroupScaling(BasebandModSpec obj, int signalGroup, ref double returnValue)
        {
            BasebandModSpec_getSignalGroupScaling(ref obj.Handle, signalGroup, ref returnValue);
        }

        /// <summary>
        /// The all-signals counterpart of handleNoModulationIndex: it takes no index and returns
        /// nothing.
        /// </summary>
        public static void BasebandModSpec_handleNoModulationIndexForAllSignals(BasebandModSpec obj)
        {
            BasebandModSpec_handleNoModulationIndexForAllSignals(ref obj.Handle);
        }

        /// <summary>
        /// This query and the three after it each return one bool for the whole spec. They do not
        /// say which signal caused it.
        /// </summary>
        public static bool BasebandModSpec_getAnySignalHasPhaseNoise(BasebandModSpec obj)
        {
            return BasebandModSpec_getAnySignalHasPhaseNoise(ref obj.Handle);
        }

        public static bool BasebandModSpec_getAnySignalHasPhaseRotation(BasebandModSpec obj)
        {
            return BasebandModSpec_getAnySignalHasPhaseRotation(ref obj.Handle);
        }

        public static bool BasebandModSpec_getAnySignalCanBeOutsideUnitCircle(BasebandModSpec obj)
        {
            return BasebandModSpec_getAnySignalCanBeOutsideUnitCircle(ref obj.Handle);
        }

        public static bool BasebandModSpec_getAnySignalNeedsAntiAliasFilter(BasebandModSpec obj)
        {
            return BasebandModSpec_getAnySignalNeedsAntiAliasFilter(ref obj.Handle);
        }

        public static void FeldsparSetup_delete(FeldsparSetup obj)
        {
            // Deletes the setup through its handle, as the other delete wrappers do.
            FeldsparSetup_delete(ref obj.Handle);
        }

        /// <summary>
        /// Stages one value for one global register. The pair and MFC forms below stage two and
        /// three values in a single call.
        /// </summary>
        public static void FeldsparSetup_setReg(FeldsparSetup obj, FeldsparRegisterIndex reg, UInt32 value)
        {
            FeldsparSetup_setReg(ref obj.Handle, reg, value);
        }

        public static void FeldsparSetup_setPairRegs(FeldsparSetup obj, FeldsparRegisterIndex firstReg, UInt32 firstValue, FeldsparRegisterIndex secondReg, UInt32 secondValue)
        {
            FeldsparSetup_setPairRegs(ref obj.Handle, firstReg, firstValue, secondReg, secondValue);
        }

        /// <summary>
        /// Takes a single register index, mReg, but three values m, f and c. How those map onto
        /// registers is decided by the callee.
        /// </summary>
        public static void FeldsparSetup_setMFCRegs(FeldsparSetup obj, FeldsparRegisterIndex mReg, UInt32 m, UInt32 f, UInt32 c)
        {
            FeldsparSetup_setMFCRegs(ref obj.Handle, mReg, m, f, c);
        }

        /// <summary>
        /// Channel variants of setReg, setPairRegs and setMFCRegs that add a FeldsparChannelType
        /// and use FeldsparChannelRegister indices instead of FeldsparRegisterIndex.
        /// </summary>
        public static void FeldsparSetup_setChannelReg(FeldsparSetup obj, FeldsparChannelType channel, FeldsparChannelRegister reg, UInt32 value)
        {
            FeldsparSetup_setChannelReg(ref obj.Handle, channel, reg, value);
        }

        public static void FeldsparSetup_setChannelPairRegs(FeldsparSetup obj, FeldsparChannelType channel, FeldsparChannelRegister firstReg, UInt32 firstValue, FeldsparChannelRegister secondReg, UInt32 secondValue)
        {
            FeldsparSetup_setChannelPairRegs(ref obj.Handle, channel, firstReg, firstValue, secondReg, secondValue);
        }

        public static void FeldsparSetup_setChannelMFCRegs(FeldsparSetup obj, FeldsparChannelType channel, FeldsparChannelRegister mReg, UInt32 m, UInt32 f, UInt32 c)
        {
            FeldsparSetup_setChannelMFCRegs(ref obj.Handle, channel, mReg, m, f, c);
        }

        /// <summary>
        /// SizeParamIndex = 2 points at numCoeffs (obj 0, filterCoeffs 1, numCoeffs 2). These are
        /// int coefficients, unlike the double arrays on the config.
        /// </summary>
        public static void FeldsparSetup_setInputFilterCoeffs1(FeldsparSetup obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]int[] filterCoeffs, int numCoeffs)
        {
            FeldsparSetup_setInputFilterCoeffs1(ref obj.Handle, filterCoeffs, numCoeffs);
        }

        /// <summary>
        /// The alternative to an int array: a FeldsparCoeffsRef wrapper whose Handle is passed by
        /// reference.
        /// </summary>
        public static void FeldsparSetup_setInputFilterCoeffs2(FeldsparSetup obj, FeldsparCoeffsRef filterCoeffsRef)
        {
            FeldsparSetup_setInputFilterCoeffs2(ref obj.Handle, ref filterCoeffsRef.Handle);
        }

        /// <summary>
        /// firSpec is taken by ref at the C# level, and its Handle is passed by ref again to the
        /// callee.
        /// </summary>
        public static void FeldsparSetup_setInputFirSpecs(FeldsparSetup obj, ref FeldsparFilterSpecs firSpec)
        {
            FeldsparSetup_setInputFirSpecs(ref obj.Handle, ref firSpec.Handle);
        }

        public static IntPtr FeldsparSetup_getInputFirSpecs(FeldsparSetup obj)
        {
            return FeldsparSetup_getInputFirSpecs(ref obj.Handle);
        }

        /// <summary>
        /// Output filter coefficients come in the same two forms as the input ones: an int array
        /// with a count, or a FeldsparCoeffsRef.
        /// </summary>
        public static void FeldsparSetup_setOutputFilterCoeffs1(FeldsparSetup obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]int[] filterCoeffs, int numCoeffs)
        {
            FeldsparSetup_setOutputFilterCoeffs1(ref obj.Handle, filterCoeffs, numCoeffs);
        }

        public static void FeldsparSetup_setOutputFilterCoeffs2(FeldsparSetup obj, FeldsparCoeffsRef coeffsRef)
        {
            FeldsparSetup_setOutputFilterCoeffs2(ref obj.Handle, ref coeffsRef.Handle);
        }

        /// <summary>
        /// Returns the output coefficients reference as a raw IntPtr. There is no input-side
        /// counterpart in this class.
        /// </summary>
        public static IntPtr FeldsparSetup_getOutputFilterCoeffsRef(FeldsparSetup obj)
        {
            return FeldsparSetup_getOutputFilterCoeffsRef(ref obj.Handle);
        }

        public static void FeldsparSetup_setOutputFirSpecs(FeldsparSetup obj, ref FeldsparFilterSpecs firSpec)
        {
            FeldsparSetup_setOutputFirSpecs(ref obj.Handle, ref firSpec.Handle);
        }

        /// <summary>
        /// For output FIR specs both a _const getter and a plain getter exist, while the input side
        /// has only the plain getFirSpecs.
        /// </summary>
        public static IntPtr FeldsparSetup_getOutputFirSpecs_const(FeldsparSetup obj)
        {
            return FeldsparSetup_getOutputFirSpecs_const(ref obj.Handle);
        }

        public static IntPtr FeldsparSetup_getOutputFirSpecs(FeldsparSetup obj)
        {
            return FeldsparSetup_getOutputFirSpecs(ref obj.Handle);
        }

        /// <summary>
        /// Sets a UInt32 tag on the setup; the getter below returns it unchanged.
        /// </summary>
        public static void FeldsparSetup_setOutputFilterTag(FeldsparSetup obj, UInt32 tag)
        {
            FeldsparSetup_setOutputFilterTag(ref obj.Handle, tag);
        }

        public static UInt32 FeldsparSetup_getOutputFilterTag(FeldsparSetup obj)
        {
            return FeldsparSetup_getOutputFilterTag(ref obj.Handle);
        }

        /// <summary>
        /// The delay setters choose a channel by FeldsparChannelType, but the matching getters
        /// choose by an int signalIndex. Reading back a value set here therefore needs an int, not
        /// the enum.
        /// </summary>
        public static void FeldsparSetup_setChannelInputFilterDelayTime(FeldsparSetup obj, FeldsparChannelType channel, ref double delay)
        {
            FeldsparSetup_setChannelInputFilterDelayTime(ref obj.Handle, channel, ref delay);
        }

        public static void FeldsparSetup_getChannelInputFilterDelayTime(FeldsparSetup obj, int signalIndex, ref double returnValue)
        {
            FeldsparSetup_getChannelInputFilterDelayTime(ref obj.Handle, signalIndex, ref returnValue);
        }

        /// <summary>
        /// The Clks variants take and return the delay through ref doubles, exactly like the Time
        /// variants.
        /// </summary>
        public static void FeldsparSetup_setChannelInputFilterDelayClks(FeldsparSetup obj, FeldsparChannelType channel, ref double delay)
        {
            FeldsparSetup_setChannelInputFilterDelayClks(ref obj.Handle, channel, ref delay);
        }

        public static void FeldsparSetup_getChannelInputFilterDelayClks(FeldsparSetup obj, int signalIndex, ref double returnValue)
        {
            FeldsparSetup_getChannelInputFilterDelayClks(ref obj.Handle, signalIndex, ref returnValue);
        }

        public static void FeldsparSetup_setChannelOutputFilterDelayTime(FeldsparSetup obj, FeldsparChannelType channel, ref double delay)
        {
            FeldsparSetup_setChannelOutputFilterDelayTime(ref obj.Handle, channel, ref delay);
        }

        public static void FeldsparSetup_getChannelOutputFilterDelayTime(FeldsparSetup obj, int signalIndex, ref double returnValue)
        {
            FeldsparSetup_getChannelOutputFilterDelayTime(ref obj.Handle, signalIndex, ref returnValue);
        }

        public static void FeldsparSetup_setChannelOutputFilterDelayClks(FeldsparSetup obj, FeldsparChannelType channel, ref double delay)
        {
            FeldsparSetup_setChannelOutputFilterDelayClks(ref obj.Handle, channel, ref delay);
        }

        public static void FeldsparSetup_getChannelOutputFilterDelayClks(FeldsparSetup obj, int signalIndex, ref double returnValue)
        {
            FeldsparSetup_getChannelOutputFilterDelayClks(ref obj.Handle, signalIndex, ref returnValue);
        }

        /// <summary>
        /// SizeParamIndex = 3 names numCoeffs as the burstCoeffs length (obj 0, channel 1,
        /// burstCoeffs 2, numCoeffs 3).
        /// </summary>
        public static void FeldsparSetup_setBurstGateProfile(FeldsparSetup obj, FeldsparChannelType channel, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] int[] burstCoeffs, int numCoeffs)
        {
            FeldsparSetup_setBurstGateProfile(ref obj.Handle, channel, burstCoeffs, numCoeffs);
        }

        /// <summary>
        /// Stores an HwSetupUseModel value on the setup; the getter below reads it back.
        /// </summary>
        public static void FeldsparSetup_setHwSetupUseModel(FeldsparSetup obj, HwSetupUseModel useModel)
        {
            FeldsparSetup_setHwSetupUseModel(ref obj.Handle, useModel);
        }

        public static HwSetupUseModel FeldsparSetup_getHwSetupUseModel(FeldsparSetup obj)
        {
            return FeldsparSetup_getHwSetupUseModel(ref obj.Handle);
        }

        /// <summary>
        /// Writes everything staged in this setup to the hardware through hwAccess. The bool result
        /// reports whether the write succeeded.
        /// </summary>
        public static bool FeldsparSetup_apply(FeldsparSetup obj, FeldsparDriverHwAccess hwAccess)
        {
            // Goes straight from the setup to a FeldsparDriverHwAccess handle, whereas
            // FeldsparDriver_applySetup goes through a driver handle instead.
            return FeldsparSetup_apply(ref obj.Handle, ref hwAccess.Handle);
        }

        /// <summary>
        /// The output-filter-only form of FeldsparSetup_apply, using the same two handles and
        /// returning a bool from the callee.
        /// </summary>
        public static bool FeldsparSetup_applyOutputFilter(FeldsparSetup obj, FeldsparDriverHwAccess hwAccess)
        {
            return FeldsparSetup_applyOutputFilter(ref obj.Handle, ref hwAccess.Handle);
        }
    }
}
