/*
 * Forwards calls from managed wrapper objects to overloads of the same name that take each
 * object's Handle field in place of the object. Each method reads the wrapper's Handle, passes it
 * by reference together with the remaining arguments, and returns whatever that overload returns.
 * Methods are grouped by region for SignalSpec, BurstSpec, FeldsparCoeffsRef, FeldsparFilter and
 * FeldsparDriverHwAccess. The class holds no state of its own, so every setting lives behind the
 * handles. Each method reads a Handle field before forwarding, so a null wrapper throws
 * NullReferenceException; the one exception is burstSpec in SignalSpec_setInputSettings, which is
 * checked for null first.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
	public static partial class Unmanaged
	{
	#region SignalSpec
		/// <summary>
		/// Because the Handle field is passed by reference, the overload can rewrite the field
		/// stored on obj itself rather than a copy. obj must be non-null, since its field is read
		/// before anything is forwarded.
		/// </summary>
		public static void SignalSpec_delete(SignalSpec obj)
		{
			SignalSpec_delete(ref obj.Handle);
		}
		
		/// <summary>
		/// The doubles here go by reference, so callers must pass assignable variables. The callee
		/// may also write new values back into them, for example into sampleRate. numFilters is
		/// forwarded unchanged rather than taken from filterIndex.Length, so any mismatch between
		/// the count and the array reaches the callee as it is.
		/// </summary>
		public static void SignalSpec_setInputSettings(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double sampleRate, System.Int32 modulationIndex, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] System.Int32[] filterIndex, System.Int32 numFilters, BurstSpec burstSpec, [MarshalAs(UnmanagedType.U1)] System.Boolean diffData, [MarshalAs(UnmanagedType.Struct)] ref double iqScaling, [MarshalAs(UnmanagedType.Struct)] ref double frequencyOffset, [MarshalAs(UnmanagedType.Struct)] ref double inputRms, [MarshalAs(UnmanagedType.I4)] SignalSpec.Adjustments adjustments, [MarshalAs(UnmanagedType.U1)] System.Boolean inputIsIF, [MarshalAs(UnmanagedType.I4)] SignalSpec.InputSource inputSourceAfterFilter, [MarshalAs(UnmanagedType.U1)] System.Boolean forceUseOfPt4FsResamplerFilter)
		{
			// A null burstSpec is accepted here and becomes IntPtr.Zero. ReferenceEquals bypasses
			// any user-defined == operator on BurstSpec, so this is a plain reference test.
			System.IntPtr burstSpecHandle = object.ReferenceEquals(burstSpec, null) ? IntPtr.Zero : burstSpec.Handle;
			// The BurstSpec handle travels by value, unlike obj.Handle, so the callee cannot
			// replace the field stored on burstSpec.
			SignalSpec_setInputSettings(ref obj.Handle, ref sampleRate, modulationIndex, filterIndex, numFilters, burstSpecHandle, diffData, ref iqScaling, ref frequencyOffset, ref inputRms, adjustments, inputIsIF, inputSourceAfterFilter, forceUseOfPt4FsResamplerFilter);
		}
		
		/// <summary>
		/// This is the output-side counterpart of setInputSettings. It has the same
		/// filterIndex/numFilters pairing, with summingRatio in place of the input-only settings.
		/// It takes no burst argument, so it needs no null guard.
		/// </summary>
		public static void SignalSpec_setOutputSettings(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double sampleRate, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] System.Int32[] filterIndex, System.Int32 numFilters, [MarshalAs(UnmanagedType.Struct)] ref double frequencyOffset, [MarshalAs(UnmanagedType.Struct)] ref double summingRatio, [MarshalAs(UnmanagedType.I4)] SignalSpec.Adjustments adjustments)
		{
			SignalSpec_setOutputSettings(ref obj.Handle, ref sampleRate, filterIndex, numFilters, ref frequencyOffset, ref summingRatio, adjustments);
		}
		
		/// <summary>
		/// Sets the enable flag and all three phase-noise values in one call. The same values also
		/// have individual get/set wrappers further down (PhaseNoiseOn, F1, F2, LMid), which write
		/// the same handle.
		/// </summary>
		public static void SignalSpec_setPhaseNoiseSettings(SignalSpec obj, [MarshalAs(UnmanagedType.U1)] System.Boolean phaseNoiseOn, [MarshalAs(UnmanagedType.Struct)] ref double phaseNoiseF1, [MarshalAs(UnmanagedType.Struct)] ref double phaseNoiseF2, [MarshalAs(UnmanagedType.Struct)] ref double phaseNoiseLmid)
		{
			SignalSpec_setPhaseNoiseSettings(ref obj.Handle, phaseNoiseOn, ref phaseNoiseF1, ref phaseNoiseF2, ref phaseNoiseLmid);
		}
		
		/// <summary>
		/// In this class, noiseReferenceSignalIndex can only be set through this call:
		/// getNoiseReferenceSignalIndex exists, but no matching setter does. noiseSumming uses the
		/// AdditiveNoiseChannel type that get/setNoiseOutputMux read and write.
		/// </summary>
		public static void SignalSpec_setAwgnSettings(SignalSpec obj, [MarshalAs(UnmanagedType.I4)] NoiseType noiseType, System.Int32 noiseReferenceSignalIndex, [MarshalAs(UnmanagedType.Struct)] ref double rmsCnRatioDb, [MarshalAs(UnmanagedType.Struct)] ref double carrierBandwidth, [MarshalAs(UnmanagedType.Struct)] ref double noiseCarrierRmsOverride, [MarshalAs(UnmanagedType.I4)] NoiseReferenceMode noiseReferenceMode, [MarshalAs(UnmanagedType.Struct)] ref double referenceCNDb, [MarshalAs(UnmanagedType.I4)] AdditiveNoiseChannel noiseSumming)
		{
			SignalSpec_setAwgnSettings(ref obj.Handle, noiseType, noiseReferenceSignalIndex, ref rmsCnRatioDb, ref carrierBandwidth, ref noiseCarrierRmsOverride, noiseReferenceMode, ref referenceCNDb, noiseSumming);
		}
		
		/// <summary>
		/// Getters in this style deliver their result through returnValue, not a return value.
		/// Because it is ref, the caller's variable must be definitely assigned first, for example
		/// double rate = 0; SignalSpec_getInputSampleRate(spec, ref rate); after which rate holds
		/// the result.
		/// </summary>
		public static void SignalSpec_getInputSampleRate(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputSampleRate(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// The rate is passed by ref even for a setter, so the caller's variable may come back
		/// changed. Pass a copy if the original must be kept.
		/// </summary>
		public static void SignalSpec_setInputSampleRate(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double inputSampleRate)
		{
			SignalSpec_setInputSampleRate(ref obj.Handle, ref inputSampleRate);
		}
		
		public static void SignalSpec_getOutputSampleRate(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputSampleRate(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputSampleRate(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double outputSampleRate)
		{
			SignalSpec_setOutputSampleRate(ref obj.Handle, ref outputSampleRate);
		}
		
		/// <summary>
		/// Integer, bool and enum values come back as return values, unlike the SignalSpec doubles,
		/// which come back through ref parameters.
		/// </summary>
		public static System.Int32 SignalSpec_getModulationIndex(SignalSpec obj)
		{
			return SignalSpec_getModulationIndex(ref obj.Handle);
		}
		
		/// <summary>
		/// The index is forwarded unchecked, and setInputSettings also writes it through
		/// modulationIndex, so the later of the two calls decides the stored value as seen from
		/// here.
		/// </summary>
		public static void SignalSpec_setModulationIndex(SignalSpec obj, System.Int32 index)
		{
			SignalSpec_setModulationIndex(ref obj.Handle, index);
		}
		
		public static void SignalSpec_getIqScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getIqScaling(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setIqScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqScaling)
		{
			SignalSpec_setIqScaling(ref obj.Handle, ref iqScaling);
		}
		
		/// <summary>
		/// Input and output polarity have separate accessors. A third pair without a side prefix
		/// (get/setInvertPhasePolarity) appears further down, and how the three relate is decided
		/// behind the handle, not in this class.
		/// </summary>
		public static void SignalSpec_setInputInvertPhasePolarity(SignalSpec obj, System.Boolean invertPhasePolarity)
		{
			SignalSpec_setInputInvertPhasePolarity(ref obj.Handle, invertPhasePolarity);
		}
		
		public static System.Boolean SignalSpec_getInputInvertPhasePolarity(SignalSpec obj)
		{
			return SignalSpec_getInputInvertPhasePolarity(ref obj.Handle);
		}
		
		public static void SignalSpec_setOutputInvertPhasePolarity(SignalSpec obj, System.Boolean invertPhasePolarity)
		{
			SignalSpec_setOutputInvertPhasePolarity(ref obj.Handle, invertPhasePolarity);
		}
		
		public static System.Boolean SignalSpec_getOutputInvertPhasePolarity(SignalSpec obj)
		{
			return SignalSpec_getOutputInvertPhasePolarity(ref obj.Handle);
		}
		
		/// <summary>
		/// Impairment and correction skew are separate settings on each side, which gives four
		/// independent get/set pairs for IQ timing skew.
		/// </summary>
		public static void SignalSpec_setInputImpairmentIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimingSkew)
		{
			SignalSpec_setInputImpairmentIqTimingSkew(ref obj.Handle, ref iqTimingSkew);
		}
		
		public static void SignalSpec_getInputImpairmentIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputImpairmentIqTimingSkew(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setInputCorrectionIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimingSkew)
		{
			SignalSpec_setInputCorrectionIqTimingSkew(ref obj.Handle, ref iqTimingSkew);
		}
		
		public static void SignalSpec_getInputCorrectionIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputCorrectionIqTimingSkew(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputImpairmentIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimingSkew)
		{
			SignalSpec_setOutputImpairmentIqTimingSkew(ref obj.Handle, ref iqTimingSkew);
		}
		
		public static void SignalSpec_getOutputImpairmentIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputImpairmentIqTimingSkew(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputCorrectionIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimingSkew)
		{
			SignalSpec_setOutputCorrectionIqTimingSkew(ref obj.Handle, ref iqTimingSkew);
		}
		
		public static void SignalSpec_getOutputCorrectionIqTimingSkew(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputCorrectionIqTimingSkew(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// Time delay has one input pair and one output pair. There is no impairment/correction
		/// split as there is for skew.
		/// </summary>
		public static void SignalSpec_setInputIqTimeDelay(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimeDelay)
		{
			SignalSpec_setInputIqTimeDelay(ref obj.Handle, ref iqTimeDelay);
		}
		
		public static void SignalSpec_getInputIqTimeDelay(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputIqTimeDelay(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputIqTimeDelay(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqTimeDelay)
		{
			SignalSpec_setOutputIqTimeDelay(ref obj.Handle, ref iqTimeDelay);
		}
		
		public static void SignalSpec_getOutputIqTimeDelay(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputIqTimeDelay(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// Each quadrature angle getter writes into the caller's returnValue, and each setter reads
		/// from its ref argument. The wrapper converts nothing in either direction.
		/// </summary>
		public static void SignalSpec_getInputQuadratureAngleAdjustment(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputQuadratureAngleAdjustment(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setInputQuadratureAngleAdjustment(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double quadratureAngleAdjustment)
		{
			SignalSpec_setInputQuadratureAngleAdjustment(ref obj.Handle, ref quadratureAngleAdjustment);
		}
		
		public static void SignalSpec_getOutputQuadratureAngleAdjustment(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputQuadratureAngleAdjustment(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputQuadratureAngleAdjustment(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double quadratureAngleAdjustment)
		{
			SignalSpec_setOutputQuadratureAngleAdjustment(ref obj.Handle, ref quadratureAngleAdjustment);
		}
		
		/// <summary>
		/// The gain balance value is forwarded in whatever units the caller uses, and no dB
		/// conversion happens in this wrapper.
		/// </summary>
		public static void SignalSpec_getInputIqGainBalanceDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputIqGainBalanceDb(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setInputIqGainBalanceDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqGainBalance)
		{
			SignalSpec_setInputIqGainBalanceDb(ref obj.Handle, ref iqGainBalance);
		}
		
		public static void SignalSpec_getOutputIqGainBalanceDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputIqGainBalanceDb(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setOutputIqGainBalanceDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqGainBalance)
		{
			SignalSpec_setOutputIqGainBalanceDb(ref obj.Handle, ref iqGainBalance);
		}
		
		/// <summary>
		/// IQ phase has a single pair with no side prefix. The setter names its argument iqPhaseDeg
		/// and passes it through unconverted.
		/// </summary>
		public static void SignalSpec_getIqPhase(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getIqPhase(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setIqPhase(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double iqPhaseDeg)
		{
			SignalSpec_setIqPhase(ref obj.Handle, ref iqPhaseDeg);
		}
		
		/// <summary>
		/// Count comes before array here, and SizeParamIndex 1 names numOutputFilters, counting obj
		/// as position 0. The count is still forwarded as given, not derived from
		/// outputFilterIndex.Length.
		/// </summary>
		public static void SignalSpec_setNumOutputFilters(SignalSpec obj, System.Int32 numOutputFilters, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] System.Int32[] outputFilterIndex)
		{
			SignalSpec_setNumOutputFilters(ref obj.Handle, numOutputFilters, outputFilterIndex);
		}
		
		/// <summary>
		/// Read the list back one entry at a time: this gives the count, and getOutputFilterIndex
		/// takes a position.
		/// </summary>
		public static System.Int32 SignalSpec_getNumOutputFilters(SignalSpec obj)
		{
			return SignalSpec_getNumOutputFilters(ref obj.Handle);
		}
		
		/// <summary>
		/// whichFilter is forwarded without a range check, so a position outside the count goes
		/// straight to the callee.
		/// </summary>
		public static System.Int32 SignalSpec_getOutputFilterIndex(SignalSpec obj, System.Int32 whichFilter)
		{
			return SignalSpec_getOutputFilterIndex(ref obj.Handle, whichFilter);
		}
		
		/// <summary>
		/// There is no standalone input-filter list setter in this class. The list is written
		/// through setInputSettings and read back with this count and getInputFilterIndex.
		/// </summary>
		public static System.Int32 SignalSpec_getNumInputFilters(SignalSpec obj)
		{
			return SignalSpec_getNumInputFilters(ref obj.Handle);
		}
		
		public static System.Int32 SignalSpec_getInputFilterIndex(SignalSpec obj, System.Int32 whichFilter)
		{
			return SignalSpec_getInputFilterIndex(ref obj.Handle, whichFilter);
		}
		
		/// <summary>
		/// This flag is a separate setting from the filter list, so clearing it does not clear the
		/// indices stored through setInputSettings or setNumOutputFilters, as far as this wrapper
		/// goes.
		/// </summary>
		public static void SignalSpec_setUsesInputFilter(SignalSpec obj, [MarshalAs(UnmanagedType.U1)] System.Boolean usesInputFilter)
		{
			SignalSpec_setUsesInputFilter(ref obj.Handle, usesInputFilter);
		}
		
		public static System.Boolean SignalSpec_usesInputFilter(SignalSpec obj)
		{
			return SignalSpec_usesInputFilter(ref obj.Handle);
		}
		
		public static void SignalSpec_setUsesOutputFilter(SignalSpec obj, [MarshalAs(UnmanagedType.U1)] System.Boolean usesOutputFilter)
		{
			SignalSpec_setUsesOutputFilter(ref obj.Handle, usesOutputFilter);
		}
		
		public static System.Boolean SignalSpec_usesOutputFilter(SignalSpec obj)
		{
			return SignalSpec_usesOutputFilter(ref obj.Handle);
		}
		
		/// <summary>
		/// The summing ratio is also written by setOutputSettings through its summingRatio
		/// argument.
		/// </summary>
		public static void SignalSpec_getSummingRatio(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getSummingRatio(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setSummingRatio(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double Value)
		{
			SignalSpec_setSummingRatio(ref obj.Handle, ref Value);
		}
		
		public static System.Boolean SignalSpec_getInvertPhasePolarity(SignalSpec obj)
		{
			return SignalSpec_getInvertPhasePolarity(ref obj.Handle);
		}
		
		public static void SignalSpec_setInvertPhasePolarity(SignalSpec obj, [MarshalAs(UnmanagedType.U1)] System.Boolean invert)
		{
			SignalSpec_setInvertPhasePolarity(ref obj.Handle, invert);
		}
		
		/// <summary>
		/// Any clearing that the name implies happens behind the handle. The wrapper caches
		/// nothing, so each call asks the callee again.
		/// </summary>
		public static System.Boolean SignalSpec_getBurstSpecChangedAndClear(SignalSpec obj)
		{
			return SignalSpec_getBurstSpecChangedAndClear(ref obj.Handle);
		}
		
		/// <summary>
		/// Both burst-spec getters return a raw IntPtr, not a BurstSpec wrapper. Nothing here links
		/// that pointer's lifetime to obj or records who owns it.
		/// </summary>
		public static System.IntPtr SignalSpec_getBurstSpec_const(SignalSpec obj)
		{
			return SignalSpec_getBurstSpec_const(ref obj.Handle);
		}
		
		public static System.IntPtr SignalSpec_getBurstSpec(SignalSpec obj)
		{
			return SignalSpec_getBurstSpec(ref obj.Handle);
		}
		
		/// <summary>
		/// Unlike setInputSettings, this method has no null guard. A null burstSpec throws
		/// NullReferenceException when its Handle field is read, before the handle overload is
		/// reached. The BurstSpec handle also goes by reference here rather than by value.
		/// </summary>
		public static void SignalSpec_setBurstSpec(SignalSpec obj, BurstSpec burstSpec)
		{
			SignalSpec_setBurstSpec(ref obj.Handle, ref burstSpec.Handle);
		}
		
		/// <summary>
		/// These bool checks are separate calls from the offset getters below, so the wrapper never
		/// derives one from the other, for example by comparing the offset with 0.
		/// </summary>
		public static System.Boolean SignalSpec_hasInputFrequencyOffset(SignalSpec obj)
		{
			return SignalSpec_hasInputFrequencyOffset(ref obj.Handle);
		}
		
		public static System.Boolean SignalSpec_hasOutputFrequencyOffset(SignalSpec obj)
		{
			return SignalSpec_hasOutputFrequencyOffset(ref obj.Handle);
		}
		
		public static void SignalSpec_getInputFrequencyOffset(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputFrequencyOffset(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// The input offset is also written by setInputSettings through frequencyOffset.
		/// </summary>
		public static void SignalSpec_setInputFrequencyOffset(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double offset)
		{
			SignalSpec_setInputFrequencyOffset(ref obj.Handle, ref offset);
		}
		
		public static void SignalSpec_getOutputFrequencyOffset(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getOutputFrequencyOffset(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// The output offset is also written by setOutputSettings through frequencyOffset.
		/// </summary>
		public static void SignalSpec_setOutputFrequencyOffset(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double offset)
		{
			SignalSpec_setOutputFrequencyOffset(ref obj.Handle, ref offset);
		}
		
		public static NoiseType SignalSpec_getNoiseType(SignalSpec obj)
		{
			return SignalSpec_getNoiseType(ref obj.Handle);
		}
		
		/// <summary>
		/// The enum goes across as a four-byte integer per its I4 marshalling, the same type that
		/// setAwgnSettings takes as noiseType.
		/// </summary>
		public static void SignalSpec_setNoiseType(SignalSpec obj, [MarshalAs(UnmanagedType.I4)] NoiseType noiseType)
		{
			SignalSpec_setNoiseType(ref obj.Handle, noiseType);
		}
		
		public static void SignalSpec_getRmsCnRatioDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getRmsCnRatioDb(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// rmsCnRatio is the same value that setAwgnSettings writes through rmsCnRatioDb.
		/// </summary>
		public static void SignalSpec_setRmsCnRatioDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double rmsCnRatio)
		{
			SignalSpec_setRmsCnRatioDb(ref obj.Handle, ref rmsCnRatio);
		}
		
		public static void SignalSpec_getCarrierBandwidth(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getCarrierBandwidth(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setCarrierBandwidth(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double carrierBandwidth)
		{
			SignalSpec_setCarrierBandwidth(ref obj.Handle, ref carrierBandwidth);
		}
		
		public static NoiseReferenceMode SignalSpec_getNoiseReferenceMode(SignalSpec obj)
		{
			return SignalSpec_getNoiseReferenceMode(ref obj.Handle);
		}
		
		/// <summary>
		/// The same NoiseReferenceMode is also written by setAwgnSettings, and the later of the two
		/// calls wins as far as this wrapper can tell.
		/// </summary>
		public static void SignalSpec_setNoiseReferenceMode(SignalSpec obj, [MarshalAs(UnmanagedType.I4)] NoiseReferenceMode noiseReferenceMode)
		{
			SignalSpec_setNoiseReferenceMode(ref obj.Handle, noiseReferenceMode);
		}
		
		public static AdditiveNoiseChannel SignalSpec_getNoiseOutputMux(SignalSpec obj)
		{
			return SignalSpec_getNoiseOutputMux(ref obj.Handle);
		}
		
		public static void SignalSpec_setNoiseOutputMux(SignalSpec obj, [MarshalAs(UnmanagedType.I4)] AdditiveNoiseChannel outputMux)
		{
			SignalSpec_setNoiseOutputMux(ref obj.Handle, outputMux);
		}
		
		public static void SignalSpec_getNoiseReferenceCNDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getNoiseReferenceCNDb(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// This reference value is the referenceCNDb argument of setAwgnSettings, exposed on its
		/// own.
		/// </summary>
		public static void SignalSpec_setNoiseReferenceCNDb(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double referenceCNDb)
		{
			SignalSpec_setNoiseReferenceCNDb(ref obj.Handle, ref referenceCNDb);
		}
		
		public static System.Boolean SignalSpec_getPhaseNoiseOn(SignalSpec obj)
		{
			return SignalSpec_getPhaseNoiseOn(ref obj.Handle);
		}
		
		/// <summary>
		/// setPhaseNoiseSettings also writes this flag as phaseNoiseOn.
		/// </summary>
		public static void SignalSpec_setPhaseNoiseOn(SignalSpec obj, System.Boolean on)
		{
			SignalSpec_setPhaseNoiseOn(ref obj.Handle, on);
		}
		
		public static void SignalSpec_getPhaseNoiseLMid(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getPhaseNoiseLMid(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setPhaseNoiseLMid(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double Lmid)
		{
			SignalSpec_setPhaseNoiseLMid(ref obj.Handle, ref Lmid);
		}
		
		public static void SignalSpec_getPhaseNoiseF1(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getPhaseNoiseF1(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setPhaseNoiseF1(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double f1)
		{
			SignalSpec_setPhaseNoiseF1(ref obj.Handle, ref f1);
		}
		
		public static void SignalSpec_getPhaseNoiseF2(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getPhaseNoiseF2(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setPhaseNoiseF2(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double f2)
		{
			SignalSpec_setPhaseNoiseF2(ref obj.Handle, ref f2);
		}
		
		/// <summary>
		/// All six values come back through out parameters, so the caller needs no initial values.
		/// This wrapper does not call calculatePhaseNoiseParameters itself, so any ordering between
		/// the two calls is left to the caller.
		/// </summary>
		public static void SignalSpec_getPhaseNoiseNAMANBMBNCMC(SignalSpec obj, out System.Int32 na, out System.Int32 ma, out System.Int32 nb, out System.Int32 mb, out System.Int32 nc, out System.Int32 mc)
		{
			SignalSpec_getPhaseNoiseNAMANBMBNCMC(ref obj.Handle, out na, out ma, out nb, out mb, out nc, out mc);
		}
		
		/// <summary>
		/// Only a bool comes back. The wrapper neither checks it nor throws on false, so callers
		/// must test it themselves.
		/// </summary>
		public static System.Boolean SignalSpec_calculatePhaseNoiseParameters(SignalSpec obj)
		{
			return SignalSpec_calculatePhaseNoiseParameters(ref obj.Handle);
		}
		
		/// <summary>
		/// The computed value comes back in returnValue. This wrapper does not also pass it to
		/// setPhaseNoiseScaling.
		/// </summary>
		public static void SignalSpec_calculatePhaseNoiseScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_calculatePhaseNoiseScaling(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setPhaseNoiseScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double scaling)
		{
			SignalSpec_setPhaseNoiseScaling(ref obj.Handle, ref scaling);
		}
		
		public static void SignalSpec_getPhaseNoiseScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getPhaseNoiseScaling(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// setInputSettings also writes this flag through inputIsIF.
		/// </summary>
		public static void SignalSpec_setInputIsIF(SignalSpec obj, System.Boolean isIF)
		{
			SignalSpec_setInputIsIF(ref obj.Handle, isIF);
		}
		
		public static System.Boolean SignalSpec_getInputIsIF(SignalSpec obj)
		{
			return SignalSpec_getInputIsIF(ref obj.Handle);
		}
		
		/// <summary>
		/// The setter forces the filter, but the getter is named for whether the filter is used.
		/// The wrapper forwards each call on its own, so the two need not return matching values.
		/// </summary>
		public static void SignalSpec_setForcePt4FsFilterOnResampler(SignalSpec obj, System.Boolean forceOn)
		{
			SignalSpec_setForcePt4FsFilterOnResampler(ref obj.Handle, forceOn);
		}
		
		public static System.Boolean SignalSpec_getUsePt4FsFilterOnResampler(SignalSpec obj)
		{
			return SignalSpec_getUsePt4FsFilterOnResampler(ref obj.Handle);
		}
		
		/// <summary>
		/// coreClockRate goes in by ref, and the bool outcome is returned unchecked.
		/// getCalcDecimation and getCalcNeedAntiAliasFilter are separate calls, and nothing here
		/// makes them wait for this one.
		/// </summary>
		public static System.Boolean SignalSpec_calculateDecimation(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double coreClockRate)
		{
			return SignalSpec_calculateDecimation(ref obj.Handle, ref coreClockRate);
		}
		
		public static System.Int32 SignalSpec_getCalcDecimation(SignalSpec obj)
		{
			return SignalSpec_getCalcDecimation(ref obj.Handle);
		}
		
		public static System.Boolean SignalSpec_getCalcNeedAntiAliasFilter(SignalSpec obj)
		{
			return SignalSpec_getCalcNeedAntiAliasFilter(ref obj.Handle);
		}
		
		public static System.Int32 SignalSpec_getNoiseReferenceSignalIndex(SignalSpec obj)
		{
			return SignalSpec_getNoiseReferenceSignalIndex(ref obj.Handle);
		}
		
		/// <summary>
		/// The input RMS is also written by setInputSettings through inputRms.
		/// </summary>
		public static void SignalSpec_getInputRms(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getInputRms(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setInputRms(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double rms)
		{
			SignalSpec_setInputRms(ref obj.Handle, ref rms);
		}
		
		/// <summary>
		/// The override is also written by setAwgnSettings through noiseCarrierRmsOverride.
		/// </summary>
		public static void SignalSpec_getNoiseCarrierRmsOverride(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getNoiseCarrierRmsOverride(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setNoiseCarrierRmsOverride(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double rms)
		{
			SignalSpec_setNoiseCarrierRmsOverride(ref obj.Handle, ref rms);
		}
		
		public static void SignalSpec_getNoiseScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getNoiseScaling(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setNoiseScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double noiseScaling)
		{
			SignalSpec_setNoiseScaling(ref obj.Handle, ref noiseScaling);
		}
		
		/// <summary>
		/// Overrange scaling is kept as a separate value from the plain noise scaling above, each
		/// with its own get/set pair.
		/// </summary>
		public static void SignalSpec_getNoiseOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getNoiseOverrangeScaling(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setNoiseOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double noiseOverrangeScaling)
		{
			SignalSpec_setNoiseOverrangeScaling(ref obj.Handle, ref noiseOverrangeScaling);
		}
		
		/// <summary>
		/// Signal RMS is a setting apart from inputRms; its argument name carries volts, and the
		/// wrapper does no conversion.
		/// </summary>
		public static void SignalSpec_setSignalRms(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double signalRmsVolts)
		{
			SignalSpec_setSignalRms(ref obj.Handle, ref signalRmsVolts);
		}
		
		public static void SignalSpec_getSignalRms(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getSignalRms(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// Only a getter exists for this value in this class.
		/// </summary>
		public static void SignalSpec_getPhaseNoiseFrequencyOffset(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getPhaseNoiseFrequencyOffset(ref obj.Handle, ref returnValue);
		}
		
		public static void SignalSpec_setAppliedOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double scaling)
		{
			SignalSpec_setAppliedOverrangeScaling(ref obj.Handle, ref scaling);
		}
		
		public static void SignalSpec_getAppliedOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			SignalSpec_getAppliedOverrangeScaling(ref obj.Handle, ref returnValue);
		}
		
		/// <summary>
		/// Filter overrange scaling travels as a magnitude/phase pair, the same shape that
		/// FeldsparFilter_createFeldsparFilterFromFirSpec fills through overrangeScaleMag and
		/// overrangeScalePhase.
		/// </summary>
		public static void SignalSpec_setInputFilterOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double mag, [MarshalAs(UnmanagedType.Struct)] ref double phase)
		{
			SignalSpec_setInputFilterOverrangeScaling(ref obj.Handle, ref mag, ref phase);
		}
		
		/// <summary>
		/// The getter fills both ref arguments, so both must be assignable variables.
		/// </summary>
		public static void SignalSpec_getInputFilterOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double mag, [MarshalAs(UnmanagedType.Struct)] ref double phase)
		{
			SignalSpec_getInputFilterOverrangeScaling(ref obj.Handle, ref mag, ref phase);
		}
		
		public static void SignalSpec_setOutputFilterOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double mag, [MarshalAs(UnmanagedType.Struct)] ref double phase)
		{
			SignalSpec_setOutputFilterOverrangeScaling(ref obj.Handle, ref mag, ref phase);
		}
		
		public static void SignalSpec_getOutputFilterOverrangeScaling(SignalSpec obj, [MarshalAs(UnmanagedType.Struct)] ref double mag, [MarshalAs(UnmanagedType.Struct)] ref double phase)
		{
			SignalSpec_getOutputFilterOverrangeScaling(ref obj.Handle, ref mag, ref phase);
		}
		
		public static void SignalSpec_print(SignalSpec obj)
		{
			SignalSpec_print(ref obj.Handle);
		}
		
		/// <summary>
		/// signalIndex is forwarded without a range check.
		/// </summary>
		public static void SignalSpec_adjustForMissingSignal(SignalSpec obj, System.Int32 signalIndex)
		{
			SignalSpec_adjustForMissingSignal(ref obj.Handle, signalIndex);
		}
	#endregion
	
	#region BurstSpec
		/// <summary>
		/// As with SignalSpec_delete, the handle is passed by ref so the field on obj itself is
		/// what the callee sees.
		/// </summary>
		public static void BurstSpec_delete(BurstSpec obj)
		{
			BurstSpec_delete(ref obj.Handle);
		}
		
		/// <summary>
		/// Equality is delegated to the handle overload with both handles. A null a or b throws
		/// NullReferenceException here rather than comparing as unequal, so any null check belongs
		/// in the caller.
		/// </summary>
		public static System.Boolean BurstSpec_Equal(BurstSpec a, BurstSpec b)
		{
			return BurstSpec_Equal(ref a.Handle, ref b.Handle);
		}
		
		/// <summary>
		/// NotEqual is a separate call to the callee and is not computed here as the negation of
		/// Equal.
		/// </summary>
		public static System.Boolean BurstSpec_NotEqual(BurstSpec a, BurstSpec b)
		{
			return BurstSpec_NotEqual(ref a.Handle, ref b.Handle);
		}
		
		public static BurstShapeProfile BurstSpec_getBurstShape(BurstSpec obj)
		{
			return BurstSpec_getBurstShape(ref obj.Handle);
		}
		
		/// <summary>
		/// BurstSpec timing values come back as a plain double return value, unlike the ref
		/// returnValue style used for SignalSpec.
		/// </summary>
		public static System.Double BurstSpec_getRiseTime(BurstSpec obj)
		{
			return BurstSpec_getRiseTime(ref obj.Handle);
		}
		
		public static System.Double BurstSpec_getRiseDelay(BurstSpec obj)
		{
			return BurstSpec_getRiseDelay(ref obj.Handle);
		}
		
		public static System.Double BurstSpec_getFallTime(BurstSpec obj)
		{
			return BurstSpec_getFallTime(ref obj.Handle);
		}
		
		public static System.Double BurstSpec_getFallDelay(BurstSpec obj)
		{
			return BurstSpec_getFallDelay(ref obj.Handle);
		}
		
		/// <summary>
		/// Each user profile is a raw pointer paired with a UInt32 point count from the following
		/// getter. The pointer carries no length, and the callee fixes the element type, so read
		/// exactly that many elements.
		/// </summary>
		public static System.IntPtr BurstSpec_getUserRiseProfile(BurstSpec obj)
		{
			return BurstSpec_getUserRiseProfile(ref obj.Handle);
		}
		
		public static System.UInt32 BurstSpec_getNumUserRiseProfilePts(BurstSpec obj)
		{
			return BurstSpec_getNumUserRiseProfilePts(ref obj.Handle);
		}
		
		public static System.IntPtr BurstSpec_getUserFallProfile(BurstSpec obj)
		{
			return BurstSpec_getUserFallProfile(ref obj.Handle);
		}
		
		public static System.UInt32 BurstSpec_getNumUserFallProfilePts(BurstSpec obj)
		{
			return BurstSpec_getNumUserFallProfilePts(ref obj.Handle);
		}
	#endregion
	
	#region FeldsparCoeffsRef
		public static void FeldsparCoeffsRef_delete(FeldsparCoeffsRef obj)
		{
			FeldsparCoeffsRef_delete(ref obj.Handle);
		}
		
		/// <summary>
		/// i is forwarded without a range check. getNumCoeffs gives the count that bounds it.
		/// </summary>
		public static System.Int32 FeldsparCoeffsRef_Item(FeldsparCoeffsRef obj, System.Int32 i)
		{
			return FeldsparCoeffsRef_Item(ref obj.Handle, i);
		}
		
		/// <summary>
		/// The pointer comes with getNumCoeffs. getNumPhysicalWordsInCoeffs is a separate count, so
		/// coefficients should not be assumed to map one-to-one onto physical words.
		/// </summary>
		public static System.IntPtr FeldsparCoeffsRef_getCoeffs(FeldsparCoeffsRef obj)
		{
			return FeldsparCoeffsRef_getCoeffs(ref obj.Handle);
		}
		
		public static System.Int32 FeldsparCoeffsRef_getNumCoeffs(FeldsparCoeffsRef obj)
		{
			return FeldsparCoeffsRef_getNumCoeffs(ref obj.Handle);
		}
		
		public static System.Int32 FeldsparCoeffsRef_getNumPhysicalWordsInCoeffs(FeldsparCoeffsRef obj)
		{
			return FeldsparCoeffsRef_getNumPhysicalWordsInCoeffs(ref obj.Handle);
		}
		
		/// <summary>
		/// The bit position is forwarded unchecked.
		/// </summary>
		public static void FeldsparCoeffsRef_invertFirstCoeffBit(FeldsparCoeffsRef obj, System.Int32 bit)
		{
			FeldsparCoeffsRef_invertFirstCoeffBit(ref obj.Handle, bit);
		}
	#endregion
	
	#region FeldsparFilter
		public static void FeldsparFilter_delete(FeldsparFilter obj)
		{
			FeldsparFilter_delete(ref obj.Handle);
		}
		
		/// <summary>
		/// fmode is passed by ref, so the caller's variable may come back holding a value written
		/// by the callee.
		/// </summary>
		public static void FeldsparFilter_generateRandomCoeffsModeReg(FeldsparFilter obj, ref System.UInt32 fmode, [MarshalAs(UnmanagedType.I4)] FilterStageType filtType)
		{
			FeldsparFilter_generateRandomCoeffsModeReg(ref obj.Handle, ref fmode, filtType);
		}
		
		/// <summary>
		/// The array and its count both come back as out parameters, so use numCoeffs together with
		/// coeffs.
		/// </summary>
		public static void FeldsparFilter_generateRandomCoeffs(FeldsparFilter obj, out System.Int32[] coeffs, out System.Int32 numCoeffs, [MarshalAs(UnmanagedType.I4)] FilterStageType filtType)
		{
			FeldsparFilter_generateRandomCoeffs(ref obj.Handle, out coeffs, out numCoeffs, filtType);
		}
		
		/// <summary>
		/// The type comes back as a raw Int32, not as the FilterStageType enum that other filter
		/// methods take.
		/// </summary>
		public static System.Int32 FeldsparFilter_getType(FeldsparFilter obj)
		{
			return FeldsparFilter_getType(ref obj.Handle);
		}
		
		/// <summary>
		/// SizeParamIndex 5 names numCoeffs, counting obj as position 0 (firRef is 1, modMode 2,
		/// scaleToAvoidWorstCaseOverrange 3, resp 4). numTaps is a separate out count. A null
		/// firRef throws when its Handle field is read.
		/// </summary>
		public static void FeldsparFilter_createFeldsparFilterFromFirSpec(FeldsparFilter obj, FilterStage firRef, [MarshalAs(UnmanagedType.I4)] FeldsparFilterSpec.eModulationMode modMode, [MarshalAs(UnmanagedType.U1)] System.Boolean scaleToAvoidWorstCaseOverrange, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=5)] out System.Int32[] resp, out System.Int32 numCoeffs, out System.Int32 numTaps, [MarshalAs(UnmanagedType.Struct)] ref double overrangeScaleMag, [MarshalAs(UnmanagedType.Struct)] ref double overrangeScalePhase)
		{
			FeldsparFilter_createFeldsparFilterFromFirSpec(ref obj.Handle, ref firRef.Handle, modMode, scaleToAvoidWorstCaseOverrange, out resp, out numCoeffs, out numTaps, ref overrangeScaleMag, ref overrangeScalePhase);
		}
		
		/// <summary>
		/// The FIR handle goes by ref, and the scale comes back in returnValue.
		/// </summary>
		public static void FeldsparFilter_calculateFilterOverrangeScale(FeldsparFilter obj, FIR fir, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			FeldsparFilter_calculateFilterOverrangeScale(ref obj.Handle, ref fir.Handle, ref returnValue);
		}
		
		public static System.UInt32 FeldsparFilter_getLastAppliedFilterModeReg(FeldsparFilter obj)
		{
			return FeldsparFilter_getLastAppliedFilterModeReg(ref obj.Handle);
		}
		
		/// <summary>
		/// The wrapper only forwards the uint. Whether storing it reaches hardware is decided
		/// behind the handle.
		/// </summary>
		public static void FeldsparFilter_setLastAppliedFilterModeReg(FeldsparFilter obj, System.UInt32 fmodeReg)
		{
			FeldsparFilter_setLastAppliedFilterModeReg(ref obj.Handle, fmodeReg);
		}
		
		/// <summary>
		/// The delay is kept for each FeldsparChannelType channel, so each channel needs its own
		/// call to read or write it.
		/// </summary>
		public static void FeldsparFilter_getLastAppliedFilterDelayClks(FeldsparFilter obj, [MarshalAs(UnmanagedType.I4)] FeldsparChannelType channel, [MarshalAs(UnmanagedType.Struct)] ref double returnValue)
		{
			FeldsparFilter_getLastAppliedFilterDelayClks(ref obj.Handle, channel, ref returnValue);
		}
		
		public static void FeldsparFilter_setLastAppliedFilterDelayClks(FeldsparFilter obj, [MarshalAs(UnmanagedType.I4)] FeldsparChannelType channel, [MarshalAs(UnmanagedType.Struct)] ref double delayClks)
		{
			FeldsparFilter_setLastAppliedFilterDelayClks(ref obj.Handle, channel, ref delayClks);
		}
	#endregion
	
	#region FeldsparDriverHwAccess
		public static void FeldsparDriverHwAccess_delete(FeldsparDriverHwAccess obj)
		{
			FeldsparDriverHwAccess_delete(ref obj.Handle);
		}
		
		/// <summary>
		/// Begin and End are exposed as raw IntPtr values. If del comes from
		/// Marshal.GetFunctionPointerForDelegate, managed code must keep that delegate referenced
		/// for as long as the pointer is held, because this class keeps no reference to it.
		/// </summary>
		public static System.IntPtr FeldsparDriverHwAccess_getBegin(FeldsparDriverHwAccess obj)
		{
			return FeldsparDriverHwAccess_getBegin(ref obj.Handle);
		}
		
		public static void FeldsparDriverHwAccess_setBegin(FeldsparDriverHwAccess obj, System.IntPtr del)
		{
			FeldsparDriverHwAccess_setBegin(ref obj.Handle, del);
		}
		
		public static System.IntPtr FeldsparDriverHwAccess_getEnd(FeldsparDriverHwAccess obj)
		{
			return FeldsparDriverHwAccess_getEnd(ref obj.Handle);
		}
		
		public static void FeldsparDriverHwAccess_setEnd(FeldsparDriverHwAccess obj, System.IntPtr del)
		{
			FeldsparDriverHwAccess_setEnd(ref obj.Handle, del);
		}
		
		/// <summary>
		/// Write has a getter but no setter in this class.
		/// </summary>
		public static System.IntPtr FeldsparDriverHwAccess_getWrite(FeldsparDriverHwAccess obj)
		{
			return FeldsparDriverHwAccess_getWrite(ref obj.Handle);
		}
	#endregion
	}
}
