/*
 * Gives managed code object-typed entry points to native setup, FIR filter, filter-spec,
 * filter-stage and modulation operations. Each public static method is a single forwarding
 * statement. It passes the Handle member of every wrapper argument by reference to a same-named
 * overload, along with the remaining arguments. No method adds validation, state or call-order
 * rules of its own. Double values travel by reference whether they are inputs or results.
 * Pointer-like results come back as bare nint values, so creating methods such as FIR_new1 return
 * nint while the matching delete methods take the wrapper object.
 */
using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    public static partial class Unmanaged
    {
        /// <summary>
        /// The inner call resolves to the same-named overload whose first parameter is a handle by
        /// reference, not back to this method, because a ref argument cannot bind to a
        /// FeldsparSetup parameter. Every wrapper in this class depends on that overload split.
        /// Renaming either side would break resolution or cause a compile error.
        /// </summary>
        public static void FeldsparSetup_setAppliedOverrangeScaling(FeldsparSetup obj, ref double scaling)
        {
            FeldsparSetup_setAppliedOverrangeScaling(ref obj.Handle, ref scaling);
        }

        /// <summary>
        /// The getter has the same shape as its setter. scaling is the caller's own variable passed
        /// by reference, so any value the callee stores there is what the caller reads after the
        /// call. For example, a local set to 0 before the call holds whatever was written into it.
        /// </summary>
        public static void FeldsparSetup_getAppliedOverrangeScaling(FeldsparSetup obj, ref double scaling)
        {
            FeldsparSetup_getAppliedOverrangeScaling(ref obj.Handle, ref scaling);
        }

        /// <summary>
        /// rms is passed by reference even though it is a setter input. The callee sees the
        /// caller's variable itself rather than a copy.
        /// </summary>
        public static void FeldsparSetup_setUnscaledOutputRms(FeldsparSetup obj, ref double rms)
        {
            FeldsparSetup_setUnscaledOutputRms(ref obj.Handle, ref rms);
        }

        /// <summary>
        /// The method returns void, so the result is available only through returnValue.
        /// </summary>
        public static void FeldsparSetup_getUnscaledOutputRms(FeldsparSetup obj, ref double returnValue)
        {
            FeldsparSetup_getUnscaledOutputRms(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The FeldsparChannelType value is forwarded by value to select the channel, while rate
        /// goes by reference like the other double arguments. Passing a local holding 2.5e9
        /// forwards that variable, not a copy of 2.5e9.
        /// </summary>
        public static void FeldsparSetup_setWfmSampleRate(FeldsparSetup obj, FeldsparChannelType channel, ref double rate)
        {
            FeldsparSetup_setWfmSampleRate(ref obj.Handle, channel, ref rate);
        }

        /// <summary>
        /// The read needs the same channel value that was used for the set. A different channel
        /// value addresses a different entry in the forwarded call.
        /// </summary>
        public static void FeldsparSetup_getWfmSampleRate(FeldsparSetup obj, FeldsparChannelType channel, ref double returnValue)
        {
            FeldsparSetup_getWfmSampleRate(ref obj.Handle, channel, ref returnValue);
        }

        public static void FeldsparSetup_setInputScalingI(FeldsparSetup obj, FeldsparChannelType channel, ref double scaling)
        {
            FeldsparSetup_setInputScalingI(ref obj.Handle, channel, ref scaling);
        }

        public static void FeldsparSetup_setInputScalingQ(FeldsparSetup obj, FeldsparChannelType channel, ref double scaling)
        {
            FeldsparSetup_setInputScalingQ(ref obj.Handle, channel, ref scaling);
        }

        public static void FeldsparSetup_getInputScalingI(FeldsparSetup obj, FeldsparChannelType channel, ref double scaling)
        {
            FeldsparSetup_getInputScalingI(ref obj.Handle, channel, ref scaling);
        }

        public static void FeldsparSetup_getInputScalingQ(FeldsparSetup obj, FeldsparChannelType channel, ref double scaling)
        {
            FeldsparSetup_getInputScalingQ(ref obj.Handle, channel, ref scaling);
        }

        /// <summary>
        /// The bool is forwarded by value exactly as given. Unlike several later bool parameters,
        /// this one carries no marshaling attribute.
        /// </summary>
        public static void FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar(FeldsparSetup obj, bool preFeldsparMultiplier)
        {
            FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar(ref obj.Handle, preFeldsparMultiplier);
        }

        /// <summary>
        /// Osr comes back as a plain int return value, unlike the double getters in this class,
        /// which fill a ref parameter.
        /// </summary>
        public static int FeldsparSetup_getInputFilterOsr(FeldsparSetup obj)
        {
            return FeldsparSetup_getInputFilterOsr(ref obj.Handle);
        }

        public static int FeldsparSetup_getChannelDecimationOctaves(FeldsparSetup obj, FeldsparChannelType channel)
        {
            return FeldsparSetup_getChannelDecimationOctaves(ref obj.Handle, channel);
        }

        /// <summary>
        /// signalA and signalB are forwarded positionally with no range check in this wrapper.
        /// Swapping the two arguments at the call site compiles without complaint.
        /// </summary>
        public static void FeldsparSetup_setChannelSignalIndices(FeldsparSetup obj, int signalA, int signalB)
        {
            FeldsparSetup_setChannelSignalIndices(ref obj.Handle, signalA, signalB);
        }

        /// <summary>
        /// The phase accumulation state is addressed by both a channel and loNumber, and the getter
        /// below takes the same pair. The PhaseAccumulationState value is passed by value.
        /// </summary>
        public static void FeldsparSetup_setPhaseAccumState(FeldsparSetup obj, FeldsparChannelType channel, int loNumber, PhaseAccumulationState accumState)
        {
            FeldsparSetup_setPhaseAccumState(ref obj.Handle, channel, loNumber, accumState);
        }

        public static PhaseAccumulationState FeldsparSetup_getPhaseAccumState(FeldsparSetup obj, FeldsparChannelType channel, int loNumber)
        {
            return FeldsparSetup_getPhaseAccumState(ref obj.Handle, channel, loNumber);
        }

        /// <summary>
        /// Only the setup handle is forwarded. The event carries no further data through this call.
        /// </summary>
        public static void FeldsparSetup_phaseResetEventOccurred(FeldsparSetup obj)
        {
            FeldsparSetup_phaseResetEventOccurred(ref obj.Handle);
        }

        /// <summary>
        /// outputFilter arrives by reference, so ref outputFilter.Handle reaches the Handle storage
        /// the caller sees whether FeldsparFilter is a class or a struct. obj is taken by value and
        /// gets no such guarantee if its type is a struct.
        /// </summary>
        public static void FeldsparSetup_setOutputFilter(FeldsparSetup obj, ref FeldsparFilter outputFilter)
        {
            FeldsparSetup_setOutputFilter(ref obj.Handle, ref outputFilter.Handle);
        }

        /// <summary>
        /// The result is returned as a raw nint rather than a managed object. Reading or wrapping
        /// what it refers to is left to the caller.
        /// </summary>
        public static nint FeldsparSetup_getFeldsparRegsRef(FeldsparSetup obj)
        {
            return FeldsparSetup_getFeldsparRegsRef(ref obj.Handle);
        }

        public static nint FeldsparSetup_getInputFilterCoeffsRef(FeldsparSetup obj)
        {
            return FeldsparSetup_getInputFilterCoeffsRef(ref obj.Handle);
        }

        /// <summary>
        /// Builds a FIR from a FIRSpec and hands back the new native object as an nint. FIR_delete,
        /// by contrast, takes a FIR wrapper and forwards its Handle, so the caller has to place
        /// this nint into a wrapper before it can be passed to delete.
        /// </summary>
        public static nint FIR_new1(FIRSpec obj)
        {
            return FIR_new1(ref obj.Handle);
        }

        public static void FIR_delete(FIR obj)
        {
            FIR_delete(ref obj.Handle);
        }

        /// <summary>
        /// Both calculations take a FIRGenSpec next to the FIR and forward both handles by
        /// reference. The same generation spec object can therefore be passed to these and to
        /// FIR_generate.
        /// </summary>
        public static int FIR_calculateOsrForGeneration(FIR obj, FIRGenSpec genSpec)
        {
            return FIR_calculateOsrForGeneration(ref obj.Handle, ref genSpec.Handle);
        }

        public static void FIR_calculateDelayInSymbols(FIR obj, FIRGenSpec genSpec, ref double returnValue)
        {
            FIR_calculateDelayInSymbols(ref obj.Handle, ref genSpec.Handle, ref returnValue);
        }

        /// <summary>
        /// The FilterSliceType is forwarded by value. This is a separate call from FIR_generate and
        /// does not itself generate anything.
        /// </summary>
        public static void FIR_setGenerateSlice(FIR obj, FilterSliceType filterSliceType)
        {
            FIR_setGenerateSlice(ref obj.Handle, filterSliceType);
        }

        /// <summary>
        /// clearUserFirSpecAfterGen is forwarded unchanged after the two handles. gen_spec is
        /// passed by its Handle in the same way as the genSpec parameters of the calculate methods.
        /// </summary>
        public static void FIR_generate(FIR obj, FIRGenSpec gen_spec, [MarshalAs(UnmanagedType.U1)] bool clearUserFirSpecAfterGen)
        {
            FIR_generate(ref obj.Handle, ref gen_spec.Handle, clearUserFirSpecAfterGen);
        }

        /// <summary>
        /// The two delay-to-peak getters differ only in the forwarded name. Each writes its result
        /// through a ref double and returns void.
        /// </summary>
        public static void FIR_getDelayToPeakSubi(FIR obj, ref double returnValue)
        {
            FIR_getDelayToPeakSubi(ref obj.Handle, ref returnValue);
        }

        public static void FIR_getDelayToPeakSymbols(FIR obj, ref double returnValue)
        {
            FIR_getDelayToPeakSymbols(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The PmodFilter enum comes back as a direct return value. FIR_getMinNumSymbols below
        /// takes the same enum type as input.
        /// </summary>
        public static PmodFilter FIR_getType(FIR obj)
        {
            return FIR_getType(ref obj.Handle);
        }

        /// <summary>
        /// The three bool getters return the forwarded result directly, with nothing besides the
        /// handle passed in.
        /// </summary>
        public static bool FIR_isValid(FIR obj)
        {
            return FIR_isValid(ref obj.Handle);
        }

        public static bool FIR_getIsComplex(FIR obj)
        {
            return FIR_getIsComplex(ref obj.Handle);
        }

        public static bool FIR_getIsSymmetric(FIR obj)
        {
            return FIR_getIsSymmetric(ref obj.Handle);
        }

        /// <summary>
        /// The returned nint carries no length. This class exposes counts only through separate
        /// calls such as FIR_getNumTaps and FIR_getNumCoefficients.
        /// </summary>
        public static nint FIR_getArray(FIR obj)
        {
            return FIR_getArray(ref obj.Handle);
        }

        /// <summary>
        /// This getter has the same signature as FIR_getArray and also returns a bare nint. The two
        /// are distinguished only by the forwarded name.
        /// </summary>
        public static nint FIR_optimizedGetArray(FIR obj)
        {
            return FIR_optimizedGetArray(ref obj.Handle);
        }

        public static int FIR_getNumTaps(FIR obj)
        {
            return FIR_getNumTaps(ref obj.Handle);
        }

        /// <summary>
        /// The half-count getters return int directly, like their full-count counterparts. They
        /// perform no arithmetic here; the value is whatever the forwarded call returns.
        /// </summary>
        public static int FIR_getHalfNumTaps(FIR obj)
        {
            return FIR_getHalfNumTaps(ref obj.Handle);
        }

        public static int FIR_getNumCoefficients(FIR obj)
        {
            return FIR_getNumCoefficients(ref obj.Handle);
        }

        public static int FIR_getHalfNumCoeffs(FIR obj)
        {
            return FIR_getHalfNumCoeffs(ref obj.Handle);
        }

        public static int FIR_getOsr(FIR obj)
        {
            return FIR_getOsr(ref obj.Handle);
        }

        /// <summary>
        /// FIR_getUserFir and FIR_getFirSpec return bare nint values, while FIR_setFirSpec takes a
        /// FIRSpec wrapper. Values read back therefore need wrapping before they can be passed to
        /// the setter.
        /// </summary>
        public static nint FIR_getUserFir(FIR obj)
        {
            return FIR_getUserFir(ref obj.Handle);
        }

        public static nint FIR_getFirSpec(FIR obj)
        {
            return FIR_getFirSpec(ref obj.Handle);
        }

        /// <summary>
        /// Both handles are passed by reference: the FIR first, then the new FIRSpec.
        /// </summary>
        public static void FIR_setFirSpec(FIR obj, FIRSpec newFirSpec)
        {
            FIR_setFirSpec(ref obj.Handle, ref newFirSpec.Handle);
        }

        /// <summary>
        /// The symbol count is a double written through returnValue, not an int, unlike the tap and
        /// coefficient counts above.
        /// </summary>
        public static void FIR_getNumSymbols(FIR obj, ref double returnValue)
        {
            FIR_getNumSymbols(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// index is forwarded as given, with no bounds check against FIR_getNumTaps or
        /// FIR_getNumCoefficients in this wrapper. The element value arrives through returnValue.
        /// </summary>
        public static void FIR_Item(FIR obj, int index, ref double returnValue)
        {
            FIR_Item(ref obj.Handle, index, ref returnValue);
        }

        /// <summary>
        /// The Hamming and Hann methods take no parameter beyond the FIR. The Kaiser method adds
        /// beta by reference, and FIR_applyWindow takes a FilterWindow value plus a factor by
        /// reference.
        /// </summary>
        public static void FIR_applyHammingWindow(FIR obj)
        {
            FIR_applyHammingWindow(ref obj.Handle);
        }

        public static void FIR_applyHannWindow(FIR obj)
        {
            FIR_applyHannWindow(ref obj.Handle);
        }

        public static void FIR_applyKaiserWindow(FIR obj, ref double beta)
        {
            FIR_applyKaiserWindow(ref obj.Handle, ref beta);
        }

        public static void FIR_applyWindow(FIR obj, FilterWindow window, ref double factor)
        {
            FIR_applyWindow(ref obj.Handle, window, ref factor);
        }

        /// <summary>
        /// Both truncate methods forward ints by value and return an int result.
        /// FIR_truncateWithoutMoving below returns void instead.
        /// </summary>
        public static int FIR_truncateAtZeroCrossing(FIR obj, int begStartTap, int endStartTap)
        {
            return FIR_truncateAtZeroCrossing(ref obj.Handle, begStartTap, endStartTap);
        }

        public static int FIR_truncate(FIR obj, int numTapsToKeep)
        {
            return FIR_truncate(ref obj.Handle, numTapsToKeep);
        }

        public static void FIR_truncateWithoutMoving(FIR obj, int numTapsToClipOffEachEnd)
        {
            FIR_truncateWithoutMoving(ref obj.Handle, numTapsToClipOffEachEnd);
        }

        public static void FIR_complexConjugate(FIR obj)
        {
            FIR_complexConjugate(ref obj.Handle);
        }

        /// <summary>
        /// obj is always the first handle and fir the second. Swapping them still compiles because
        /// both are FIR, but it changes which object is forwarded in which position.
        /// </summary>
        public static void FIR_sumFilter(FIR obj, FIR fir)
        {
            FIR_sumFilter(ref obj.Handle, ref fir.Handle);
        }

        /// <summary>
        /// This is the same as FIR_sumFilter plus a scaling value passed by reference as the third
        /// argument.
        /// </summary>
        public static void FIR_sumScaledFilter(FIR obj, FIR fir, ref double scaling)
        {
            FIR_sumScaledFilter(ref obj.Handle, ref fir.Handle, ref scaling);
        }

        /// <summary>
        /// The gain setters differ in arity: a single maxValue, a single gainFactor, or a real and
        /// imaginary pair, all passed by reference.
        /// </summary>
        public static void FIR_setNormalizedGain(FIR obj, ref double maxValue)
        {
            FIR_setNormalizedGain(ref obj.Handle, ref maxValue);
        }

        public static void FIR_setGain(FIR obj, ref double gainFactor)
        {
            FIR_setGain(ref obj.Handle, ref gainFactor);
        }

        public static void FIR_setComplexGain(FIR obj, ref double realGain, ref double imagGain)
        {
            FIR_setComplexGain(ref obj.Handle, ref realGain, ref imagGain);
        }

        public static void FIR_setPrecision(FIR obj, ref double precision)
        {
            FIR_setPrecision(ref obj.Handle, ref precision);
        }

        /// <summary>
        /// Two FIR handles are forwarded, with obj first. FIR_convolveRealRect takes only obj.
        /// </summary>
        public static void FIR_convolve(FIR obj, FIR fir2)
        {
            FIR_convolve(ref obj.Handle, ref fir2.Handle);
        }

        public static void FIR_convolveRealRect(FIR obj)
        {
            FIR_convolveRealRect(ref obj.Handle);
        }

        /// <summary>
        /// The two resample variants are distinguished by name, not by overload resolution. The
        /// double variant passes resampleOsr by reference, while the int variant passes it by
        /// value. Calling FIR_resample_int with 4 forwards the value 4. Calling FIR_resample_double
        /// with a local holding 4.0 forwards that local itself.
        /// </summary>
        public static void FIR_resample_double(FIR obj, ref double resampleOsr)
        {
            FIR_resample_double(ref obj.Handle, ref resampleOsr);
        }

        public static void FIR_resample_int(FIR obj, int resampleOsr)
        {
            FIR_resample_int(ref obj.Handle, resampleOsr);
        }

        /// <summary>
        /// timeOffset and centerDelay are both passed by reference, in that order, after the
        /// handle.
        /// </summary>
        public static void FIR_addDelay(FIR obj, ref double timeOffset, ref double centerDelay)
        {
            FIR_addDelay(ref obj.Handle, ref timeOffset, ref centerDelay);
        }

        public static void FIR_getMaxSubintervalAbsSum(FIR obj, ref double returnValue)
        {
            FIR_getMaxSubintervalAbsSum(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// subInt, startingSymbol and symbolStep are forwarded by value in that order. The sum
        /// comes back through returnValue. FIR_getSubintervalSum below has the identical shape.
        /// </summary>
        public static void FIR_getSubintervalAbsSum(FIR obj, int subInt, int startingSymbol, int symbolStep, ref double returnValue)
        {
            FIR_getSubintervalAbsSum(ref obj.Handle, subInt, startingSymbol, symbolStep, ref returnValue);
        }

        public static void FIR_getMaxSubintervalSum(FIR obj, ref double returnValue)
        {
            FIR_getMaxSubintervalSum(ref obj.Handle, ref returnValue);
        }

        public static void FIR_getSubintervalSum(FIR obj, int subInt, int startingSymbol, int symbolStep, ref double returnValue)
        {
            FIR_getSubintervalSum(ref obj.Handle, subInt, startingSymbol, symbolStep, ref returnValue);
        }

        public static void FIR_getMaxAbsTap(FIR obj, ref double returnValue)
        {
            FIR_getMaxAbsTap(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The complex result is split across two ref doubles, real first and imag second.
        /// FIR_getAccumulatedAbsoluteResponse uses the same layout.
        /// </summary>
        public static void FIR_getAccumulatedResponse(FIR obj, ref double real, ref double imag)
        {
            FIR_getAccumulatedResponse(ref obj.Handle, ref real, ref imag);
        }

        public static void FIR_getAccumulatedAbsoluteResponse(FIR obj, ref double real, ref double imag)
        {
            FIR_getAccumulatedAbsoluteResponse(ref obj.Handle, ref real, ref imag);
        }

        public static void FIR_getSumOfSquares(FIR obj, ref double returnValue)
        {
            FIR_getSumOfSquares(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The print methods take only the handle and return nothing.
        /// </summary>
        public static void FIR_print(FIR obj)
        {
            FIR_print(ref obj.Handle);
        }

        public static void FIR_printCoeffs(FIR obj)
        {
            FIR_printCoeffs(ref obj.Handle);
        }

        /// <summary>
        /// No FIR object is involved here: the PmodFilter value is forwarded by value and
        /// userFirSpec by its Handle. The result is a plain int.
        /// </summary>
        public static int FIR_getMinNumSymbols(PmodFilter firType, UserFIRSpec userFirSpec)
        {
            return FIR_getMinNumSymbols(firType, ref userFirSpec.Handle);
        }

        /// <summary>
        /// Despite the FIR_ prefix, this takes a FIRSpec rather than a FIR. Its handle is the only
        /// object forwarded.
        /// </summary>
        public static void FIR_getOccupiedBandwidth(FIRSpec firSpec, ref double returnValue)
        {
            FIR_getOccupiedBandwidth(ref firSpec.Handle, ref returnValue);
        }

        public static void FIR_removeSymmetryOptimization(FIR obj)
        {
            FIR_removeSymmetryOptimization(ref obj.Handle);
        }

        public static void FIR_convertToComplex(FIR obj)
        {
            FIR_convertToComplex(ref obj.Handle);
        }

        public static void FIR_sliceTo(FIR obj, FilterSliceType sliceType)
        {
            FIR_sliceTo(ref obj.Handle, sliceType);
        }

        public static void FIR_zero(FIR obj)
        {
            FIR_zero(ref obj.Handle);
        }

        /// <summary>
        /// Creates a FIRSpec from a UserFIRSpec and returns the new object as an nint.
        /// FIRSpec_delete expects a FIRSpec wrapper rather than that nint.
        /// </summary>
        public static nint FIRSpec_new4(UserFIRSpec obj)
        {
            return FIRSpec_new4(ref obj.Handle);
        }

        public static void FIRSpec_delete(FIRSpec obj)
        {
            FIRSpec_delete(ref obj.Handle);
        }

        /// <summary>
        /// Equal and NotEqual forward to separate calls. NotEqual is not computed here as the
        /// negation of Equal; each returns its own forwarded result.
        /// </summary>
        public static bool FIRSpec_Equal(FIRSpec a, FIRSpec b)
        {
            return FIRSpec_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool FIRSpec_NotEqual(FIRSpec a, FIRSpec b)
        {
            return FIRSpec_NotEqual(ref a.Handle, ref b.Handle);
        }

        /// <summary>
        /// isZero, isImaginaryZero and isNotReal each forward one FIRSpec handle and return the
        /// bool unchanged.
        /// </summary>
        public static bool FIRSpec_isZero(FIRSpec a)
        {
            return FIRSpec_isZero(ref a.Handle);
        }

        public static bool FIRSpec_isImaginaryZero(FIRSpec a)
        {
            return FIRSpec_isImaginaryZero(ref a.Handle);
        }

        public static bool FIRSpec_isNotReal(FIRSpec a)
        {
            return FIRSpec_isNotReal(ref a.Handle);
        }

        /// <summary>
        /// The FilterStageType comes back by value. The same enum type is an input to
        /// UserFIRSpec_assign and to several FilterStage methods.
        /// </summary>
        public static FilterStageType FIRSpec_getFilterStageType(FIRSpec a)
        {
            return FIRSpec_getFilterStageType(ref a.Handle);
        }

        public static void FIRSpec_print(FIRSpec a)
        {
            FIRSpec_print(ref a.Handle);
        }

        public static void UserFIRSpec_delete(UserFIRSpec a)
        {
            UserFIRSpec_delete(ref a.Handle);
        }

        /// <summary>
        /// coefficients and m_numCoefficients are forwarded separately, and the count is not taken
        /// from coefficients.Length here. For example, passing a 64-element array with
        /// m_numCoefficients of 32 forwards exactly 64 elements' array reference and the number 32.
        /// osr, filterStageType and isOdd follow by value.
        /// </summary>
        public static void UserFIRSpec_assign(UserFIRSpec obj, double[] coefficients, int m_numCoefficients, int osr, FilterStageType filterStageType, bool isOdd)
        {
            UserFIRSpec_assign(ref obj.Handle, coefficients, m_numCoefficients, osr, filterStageType, isOdd);
        }

        public static bool UserFIRSpec_Equal(UserFIRSpec a, UserFIRSpec b)
        {
            return UserFIRSpec_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool UserFIRSpec_NotEqual(UserFIRSpec a, UserFIRSpec b)
        {
            return UserFIRSpec_NotEqual(ref a.Handle, ref b.Handle);
        }

        /// <summary>
        /// The result is returned as a bare nint; no wrapper is built around it here.
        /// </summary>
        public static nint UserFIRSpec_removeCoefficients(UserFIRSpec a)
        {
            return UserFIRSpec_removeCoefficients(ref a.Handle);
        }

        public static void UserFIRSpec_clear(UserFIRSpec a)
        {
            UserFIRSpec_clear(ref a.Handle);
        }

        public static void UserFIRSpec_print(UserFIRSpec a)
        {
            UserFIRSpec_print(ref a.Handle);
        }

        public static void FIRGenSpec_delete(FIRGenSpec a)
        {
            FIRGenSpec_delete(ref a.Handle);
        }

        public static void FIRGenSpec_print(FIRGenSpec a)
        {
            FIRGenSpec_print(ref a.Handle);
        }

        /// <summary>
        /// The FeldsparFilterSpec methods that follow all forward obj.Handle by reference. The
        /// double getters return their values through a ref parameter, while the int, bool and enum
        /// getters return directly.
        /// </summary>
        public static void FeldsparFilterSpec_delete(FeldsparFilterSpec a)
        {
            FeldsparFilterSpec_delete(ref a.Handle);
        }

        public static bool FeldsparFilterSpec_Equal(FeldsparFilterSpec a, FeldsparFilterSpec b)
        {
            return FeldsparFilterSpec_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool FeldsparFilterSpec_NotEqual(FeldsparFilterSpec a, FeldsparFilterSpec b)
        {
            return FeldsparFilterSpec_NotEqual(ref a.Handle, ref b.Handle);
        }

        public static void FeldsparFilterSpec_getIqTimeDelay(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getIqTimeDelay(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparFilterSpec_getImpairmentIqTimingSkew(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getImpairmentIqTimingSkew(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparFilterSpec_getCorrectionIqTimingSkew(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getCorrectionIqTimingSkew(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparFilterSpec_getQuadratureAngleAdjustment(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getQuadratureAngleAdjustment(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparFilterSpec_getIqPhase(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getIqPhase(ref obj.Handle, ref returnValue);
        }

        public static bool FeldsparFilterSpec_getHasFilterSpecs(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_getHasFilterSpecs(ref obj.Handle);
        }

        public static nint FeldsparFilterSpec_getGenFilter(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_getGenFilter(ref obj.Handle);
        }

        /// <summary>
        /// The impairment and correction skew offsets are set through separate calls, each with its
        /// own double by reference. They are read back through the separate getters above, and
        /// their presence is checked by the has methods below.
        /// </summary>
        public static void FeldsparFilterSpec_setImpairmentIqTimingSkewOffsetValue(FeldsparFilterSpec obj, ref double skewOffsetSeconds)
        {
            FeldsparFilterSpec_setImpairmentIqTimingSkewOffsetValue(ref obj.Handle, ref skewOffsetSeconds);
        }

        public static void FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue(FeldsparFilterSpec obj, ref double skewOffsetSeconds)
        {
            FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue(ref obj.Handle, ref skewOffsetSeconds);
        }

        /// <summary>
        /// maxOsr and numTaps are forwarded as plain ints with no range check here.
        /// FeldsparFilterSpec_getNumTaps returns the int directly.
        /// </summary>
        public static void FeldsparFilterSpec_setMaxOsr(FeldsparFilterSpec obj, int maxOsr)
        {
            FeldsparFilterSpec_setMaxOsr(ref obj.Handle, maxOsr);
        }

        public static void FeldsparFilterSpec_setNumTaps(FeldsparFilterSpec obj, int numTaps)
        {
            FeldsparFilterSpec_setNumTaps(ref obj.Handle, numTaps);
        }

        public static int FeldsparFilterSpec_getNumTaps(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_getNumTaps(ref obj.Handle);
        }

        public static void FeldsparFilterSpec_getOverrangeScaleMagnitude(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getOverrangeScaleMagnitude(ref obj.Handle, ref returnValue);
        }

        public static void FeldsparFilterSpec_getOverrangeScalePhase(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getOverrangeScalePhase(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// setOverrangeScaleMagnitude sets the magnitude alone, while setOverrangeScales sets
        /// magnitude and phase in one call. The two getters above read them separately.
        /// </summary>
        public static void FeldsparFilterSpec_setOverrangeScaleMagnitude(FeldsparFilterSpec obj, ref double scale)
        {
            FeldsparFilterSpec_setOverrangeScaleMagnitude(ref obj.Handle, ref scale);
        }

        public static void FeldsparFilterSpec_setOverrangeScales(FeldsparFilterSpec obj, ref double mag, ref double phase)
        {
            FeldsparFilterSpec_setOverrangeScales(ref obj.Handle, ref mag, ref phase);
        }

        /// <summary>
        /// The mode uses the eModulationMode enum nested in FeldsparFilterSpec and is forwarded by
        /// value. The getter below returns the same nested type.
        /// </summary>
        public static void FeldsparFilterSpec_setModulationMode(FeldsparFilterSpec obj, FeldsparFilterSpec.eModulationMode modMode)
        {
            FeldsparFilterSpec_setModulationMode(ref obj.Handle, modMode);
        }

        public static FeldsparFilterSpec.eModulationMode FeldsparFilterSpec_getModulationMode(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_getModulationMode(ref obj.Handle);
        }

        /// <summary>
        /// samplesPerSec is passed by reference, and the getter writes its result into returnValue
        /// the same way.
        /// </summary>
        public static void FeldsparFilterSpec_setInputRate(FeldsparFilterSpec obj, ref double samplesPerSec)
        {
            FeldsparFilterSpec_setInputRate(ref obj.Handle, ref samplesPerSec);
        }

        public static void FeldsparFilterSpec_getInputRate(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getInputRate(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// Each has method forwards only the handle and returns the bool as given.
        /// </summary>
        public static bool FeldsparFilterSpec_hasImpairmentIqTimingSkew(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_hasImpairmentIqTimingSkew(ref obj.Handle);
        }

        public static bool FeldsparFilterSpec_hasCorrectionIqTimingSkew(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_hasCorrectionIqTimingSkew(ref obj.Handle);
        }

        public static bool FeldsparFilterSpec_hasIqTimeDelay(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_hasIqTimeDelay(ref obj.Handle);
        }

        /// <summary>
        /// A primary filter reference needs only the FIR handle. A correction reference also
        /// carries a uint tag, which is forwarded unchanged.
        /// </summary>
        public static void FeldsparFilterSpec_addPrimaryFilterRef(FeldsparFilterSpec obj, FIR fir)
        {
            FeldsparFilterSpec_addPrimaryFilterRef(ref obj.Handle, ref fir.Handle);
        }

        public static void FeldsparFilterSpec_addCorrectionFilterRef(FeldsparFilterSpec obj, FIR fir, uint tag)
        {
            FeldsparFilterSpec_addCorrectionFilterRef(ref obj.Handle, ref fir.Handle, tag);
        }

        public static void FeldsparFilterSpec_convertRefsToCopies(FeldsparFilterSpec obj)
        {
            FeldsparFilterSpec_convertRefsToCopies(ref obj.Handle);
        }

        public static void FeldsparFilterSpec_clearSpecs(FeldsparFilterSpec obj)
        {
            FeldsparFilterSpec_clearSpecs(ref obj.Handle);
        }

        /// <summary>
        /// The four ints are forwarded positionally in this order: maxTapsToGen, hardMaxTaps,
        /// maxSymbolsToGen, hardMaxSymbols. All are int, so swapping any two at the call site
        /// compiles silently. centerFilters follows last.
        /// </summary>
        public static void FeldsparFilterSpec_generate(FeldsparFilterSpec obj, int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, [MarshalAs(UnmanagedType.U1)] bool centerFilters)
        {
            FeldsparFilterSpec_generate(ref obj.Handle, maxTapsToGen, hardMaxTaps, maxSymbolsToGen, hardMaxSymbols, centerFilters);
        }

        public static void FeldsparFilterSpec_getDelaySymbols(FeldsparFilterSpec obj, ref double returnValue)
        {
            FeldsparFilterSpec_getDelaySymbols(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The generation Osr comes back as a direct int return value, like
        /// FeldsparSetup_getInputFilterOsr.
        /// </summary>
        public static int FeldsparFilterSpec_getGenOsr(FeldsparFilterSpec obj)
        {
            return FeldsparFilterSpec_getGenOsr(ref obj.Handle);
        }

        /// <summary>
        /// Builds a filter stage from a FIR handle and a FilterSliceType passed by value, returning
        /// the new object as an nint. FilterStage_delete takes a FilterStage wrapper.
        /// </summary>
        public static nint FilterStage_new1(FIR fir, FilterSliceType sliceType)
        {
            return FilterStage_new1(ref fir.Handle, sliceType);
        }

        public static void FilterStage_delete(FilterStage obj)
        {
            FilterStage_delete(ref obj.Handle);
        }

        public static void FilterStage_zero(FilterStage obj)
        {
            FilterStage_zero(ref obj.Handle);
        }

        /// <summary>
        /// firs is a ref to an array variable, so the callee may replace the caller's array
        /// reference itself, not only its elements. numFilters is forwarded separately and is not
        /// derived from firs.Length.
        /// </summary>
        public static void FilterStage_takeOwnership(FilterStage obj, ref FirPointerArray[] firs, int numFilters, FilterStageType filterStageType)
        {
            FilterStage_takeOwnership(ref obj.Handle, ref firs, numFilters, filterStageType);
        }

        public static bool FilterStage_Equal(FilterStage a, FilterStage b)
        {
            return FilterStage_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool FilterStage_NotEqual(FilterStage a, FilterStage b)
        {
            return FilterStage_NotEqual(ref a.Handle, ref b.Handle);
        }

        /// <summary>
        /// The FilterStageType is forwarded by value. The stage's current type can be read with
        /// FilterStage_getFilterStageType.
        /// </summary>
        public static void FilterStage_convert(FilterStage obj, FilterStageType filterStageType)
        {
            FilterStage_convert(ref obj.Handle, filterStageType);
        }

        public static void FilterStage_convertRefsToCopies(FilterStage obj)
        {
            FilterStage_convertRefsToCopies(ref obj.Handle);
        }

        /// <summary>
        /// This has the same argument shape as FilterStage_takeOwnership: the array goes by
        /// reference with an independent count and a stage type passed by value.
        /// </summary>
        public static void FilterStage_convolve(FilterStage obj, ref FirPointerArray[] firs, int numFirs, FilterStageType firType)
        {
            FilterStage_convolve(ref obj.Handle, ref firs, numFirs, firType);
        }

        public static FilterStageType FilterStage_getFilterStageType(FilterStage a)
        {
            return FilterStage_getFilterStageType(ref a.Handle);
        }

        /// <summary>
        /// The three FIR accessors return bare nint values. getFir1 selects by the nested
        /// FilterSliceIndexType, while getFir2 and createFir select by int index. Indices are
        /// forwarded without checking them against FilterStage_getNumFilters.
        /// </summary>
        public static nint FilterStage_getFir1(FilterStage a, FilterStage.FilterSliceIndexType slice)
        {
            return FilterStage_getFir1(ref a.Handle, slice);
        }

        public static nint FilterStage_getFir2(FilterStage a, int index)
        {
            return FilterStage_getFir2(ref a.Handle, index);
        }

        public static nint FilterStage_createFir(FilterStage a, int index)
        {
            return FilterStage_createFir(ref a.Handle, index);
        }

        public static int FilterStage_getNumFilters(FilterStage a)
        {
            return FilterStage_getNumFilters(ref a.Handle);
        }

        public static void FilterStage_getDelayToPeakSymbols(FilterStage obj, ref double returnValue)
        {
            FilterStage_getDelayToPeakSymbols(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// Each apply method ends with applyToInput forwarded unchanged. Its numeric inputs, all in
        /// the units their names state, go by reference.
        /// </summary>
        public static void FilterStage_applyGainBalance(FilterStage obj, ref double iqGainBalanceDb, [MarshalAs(UnmanagedType.U1)] bool applyToInput)
        {
            FilterStage_applyGainBalance(ref obj.Handle, ref iqGainBalanceDb, applyToInput);
        }

        /// <summary>
        /// Two angles in radians are passed by reference: quadAngleInRadians first, then
        /// iqPhaseInRadians. Swapping them still compiles.
        /// </summary>
        public static void FilterStage_applyQuadratureAngleAdjustmentAndIqPhase(FilterStage obj, ref double quadAngleInRadians, ref double iqPhaseInRadians, [MarshalAs(UnmanagedType.U1)] bool applyToInput)
        {
            FilterStage_applyQuadratureAngleAdjustmentAndIqPhase(ref obj.Handle, ref quadAngleInRadians, ref iqPhaseInRadians, applyToInput);
        }

        public static void FilterStage_applyIqDelay(FilterStage obj, ref double iDelay, ref double qDelay, [MarshalAs(UnmanagedType.U1)] bool applyToInput)
        {
            FilterStage_applyIqDelay(ref obj.Handle, ref iDelay, ref qDelay, applyToInput);
        }

        public static void FilterStage_applyInversePhasePolarity(FilterStage obj, [MarshalAs(UnmanagedType.U1)] bool applyToInput)
        {
            FilterStage_applyInversePhasePolarity(ref obj.Handle, applyToInput);
        }

        /// <summary>
        /// The Modulation methods below follow the same pattern: the handle goes by reference, and
        /// values come back either directly or through ref or out parameters.
        /// </summary>
        public static void Modulation_delete(Modulation a)
        {
            Modulation_delete(ref a.Handle);
        }

        public static bool Modulation_Equal(Modulation a, Modulation b)
        {
            return Modulation_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool Modulation_NotEqual(Modulation a, Modulation b)
        {
            return Modulation_NotEqual(ref a.Handle, ref b.Handle);
        }

        public static void Modulation_print(Modulation a)
        {
            Modulation_print(ref a.Handle);
        }

        public static bool Modulation_isValid(Modulation a)
        {
            return Modulation_isValid(ref a.Handle);
        }

        public static ModType Modulation_getModType(Modulation a)
        {
            return Modulation_getModType(ref a.Handle);
        }

        public static void Modulation_getMskPhase(Modulation obj, ref double returnValue)
        {
            Modulation_getMskPhase(ref obj.Handle, ref returnValue);
        }

        /// <summary>
        /// The BpsPerspective value is forwarded by value and selects which bits-per-symbol figure
        /// is returned as an int.
        /// </summary>
        public static int Modulation_getBitsPerSymbol1(Modulation obj, BpsPerspective perspective)
        {
            return Modulation_getBitsPerSymbol1(ref obj.Handle, perspective);
        }

        public static nint Modulation_getDeviations(Modulation a)
        {
            return Modulation_getDeviations(ref a.Handle);
        }

        public static int Modulation_getNumStates(Modulation a)
        {
            return Modulation_getNumStates(ref a.Handle);
        }

        public static void Modulation_getSumOfSquares(Modulation obj, ref double i_sum, ref double q_sum)
        {
            Modulation_getSumOfSquares(ref obj.Handle, ref i_sum, ref q_sum);
        }

        /// <summary>
        /// iq and num_states are out parameters bound directly to the forwarded call's out
        /// arguments. Both are therefore assigned whenever that call returns normally, and the
        /// array and its count arrive together.
        /// </summary>
        public static void Modulation_getStates(Modulation obj, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] out IQ_Voltage_Map[] iq, out int num_states)
        {
            Modulation_getStates(ref obj.Handle, out iq, out num_states);
        }

        public static nint Modulation_getIqMap(Modulation a)
        {
            return Modulation_getIqMap(ref a.Handle);
        }

        /// <summary>
        /// symbol_rate is a float passed by value, unlike the double values elsewhere in this
        /// class. The phases arrive as an out float array paired with num_states.
        /// </summary>
        public static void Modulation_getPhasePerSymbol(Modulation obj, float symbol_rate, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] out float[] phase_per_symbol, out int num_states)
        {
            Modulation_getPhasePerSymbol(ref obj.Handle, symbol_rate, out phase_per_symbol, out num_states);
        }

        public static bool Modulation_getHasOffset(Modulation a)
        {
            return Modulation_getHasOffset(ref a.Handle);
        }

        /// <summary>
        /// ram_size is an int input placed after the out array. The short array is assigned by the
        /// forwarded call, and the parameter keeps the name state_transistion_table.
        /// </summary>
        public static void Modulation_getStateTransitionTable(Modulation obj, [Out] out short[] state_transistion_table, int ram_size)
        {
            Modulation_getStateTransitionTable(ref obj.Handle, out state_transistion_table, ram_size);
        }

        public static void Modulation_getFixedRotation(Modulation obj, ref double returnValue)
        {
            Modulation_getFixedRotation(ref obj.Handle, ref returnValue);
        }

        public static bool Modulation_getDiffModulationOn(Modulation a)
        {
            return Modulation_getDiffModulationOn(ref a.Handle);
        }

        public static nint Modulation_getDiffModulationStateMap(Modulation a)
        {
            return Modulation_getDiffModulationStateMap(ref a.Handle);
        }

        /// <summary>
        /// The differential state count is a direct int. It sits alongside the nint returned by
        /// Modulation_getDiffModulationStateMap, which carries no length of its own.
        /// </summary>
        public static int Modulation_getNumDiffModulationStates(Modulation a)
        {
            return Modulation_getNumDiffModulationStates(ref a.Handle);
        }

        public static void Modulation_getIValues(Modulation obj, [Out] out nint iValues)
        {
            Modulation_getIValues(ref obj.Handle, out iValues);
        }

        public static void Modulation_getQValues(Modulation obj, [Out] out nint qValues)
        {
            Modulation_getQValues(ref obj.Handle, out qValues);
        }

        public static bool Modulation_getIsConstantAmplitude1(Modulation a)
        {
            return Modulation_getIsConstantAmplitude1(ref a.Handle);
        }

        public static bool Modulation_getIsFreqMod(Modulation a)
        {
            return Modulation_getIsFreqMod(ref a.Handle);
        }

        public static bool Modulation_getIsPhaseMod(Modulation a)
        {
            return Modulation_getIsPhaseMod(ref a.Handle);
        }

        /// <summary>
        /// The maximum deviation is written through returnValue, while Modulation_getDeviations
        /// above returns an nint.
        /// </summary>
        public static void Modulation_getMaxDeviation(Modulation obj, ref double returnValue)
        {
            Modulation_getMaxDeviation(ref obj.Handle, ref returnValue);
        }
    }
}
