/*
 * Forwards managed calls to the native Feldspar driver: each public method takes a wrapper object,
 * passes its Handle by reference to a same-named overload, and returns that overload's result
 * unchanged. The hardware-access and filter-spec groups only relay handles, pointers, numbers and
 * flags. Serialization goes through a FeldsparSerialize object created by FeldsparSerialize_New;
 * FeldsparConfig_Serialize and FeldsparSetup_Serialize write into it, and
 * FeldsparSerialize_GetBuffer copies its bytes out. The Deserialize group takes a byte array and
 * length, with matching Deserialize methods for config and setup.
 */
using System;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    //
    // This class contains the P/Invoke wrappers to the native 
    // Feldspar driver.  
    //
    public static partial class Unmanaged
    {
        #region FeldsparDriverHwAccess methods

        /// <summary>
        /// The getter and setter pairs in this group pass IntPtr values through untouched; no
        /// marshaling or lifetime handling of what they point to happens here.
        /// </summary>
        public static void FeldsparDriverHwAccess_setWrite(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setWrite(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getRead(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getRead(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setRead(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setRead(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getReadStatusShadowReg(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getReadStatusShadowReg(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setReadStatusShadowReg(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setReadStatusShadowReg(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getReadMatchBits(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getReadMatchBits(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setReadMatchBits(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setReadMatchBits(ref obj.Handle, del); }
        public static IntPtr FeldsparDriverHwAccess_getWriteBlockToSingleReg(FeldsparDriverHwAccess obj) { return FeldsparDriverHwAccess_getWriteBlockToSingleReg(ref obj.Handle); }
        public static void FeldsparDriverHwAccess_setWriteBlockToSingleReg(FeldsparDriverHwAccess obj, IntPtr del) { FeldsparDriverHwAccess_setWriteBlockToSingleReg(ref obj.Handle, del); }

        #endregion

        #region FeldsparFilterSpecs methods (FilterSpecs object is not shown to customer)
        public static void FeldsparFilterSpecs_delete(FeldsparFilterSpecs obj)
        {
            FeldsparFilterSpecs_delete(ref obj.Handle);
        }

        public static bool FeldsparFilterSpecs_willGenerateFilter(FeldsparFilterSpecs obj)
        {
            return FeldsparFilterSpecs_willGenerateFilter(ref obj.Handle);
        }

        public static bool FeldsparFilterSpecs_haveGeneratedFilter(FeldsparFilterSpecs obj)
        {
            return FeldsparFilterSpecs_haveGeneratedFilter(ref obj.Handle);
        }

        /// <summary>
        /// Taps and symbols each get two limits, the amount to generate and a hard maximum, both
        /// forwarded as given. centerFilters is the only other input.
        /// </summary>
        public static void FeldsparFilterSpecs_generate(FeldsparFilterSpecs obj, int maxTapsToGen, int hardMaxTaps,
                                           int maxSymbolsToGen, int hardMaxSymbols, [MarshalAs(UnmanagedType.U1)] bool centerFilters)
        {
            FeldsparFilterSpecs_generate(ref obj.Handle, maxTapsToGen, hardMaxTaps, maxSymbolsToGen,
                hardMaxSymbols, centerFilters);
        }

        /// <summary>
        /// Returns a raw IntPtr for the chosen channel rather than a wrapper struct, so the caller
        /// decides how to wrap it.
        /// </summary>
        public static IntPtr FeldsparFilterSpecs_getFirSpecForChannel(FeldsparFilterSpecs obj, FeldsparChannelType channel)
        {
            return FeldsparFilterSpecs_getFirSpecForChannel(ref obj.Handle, channel);
        }

        /// <summary>
        /// Reads the magnitude half of one channel's overrange scale;
        /// FeldsparFilterSpecs_getOverrangeScalePhase reads the other half.
        /// </summary>
        public static double FeldsparFilterSpecs_getOverrangeScaleMagnitude(FeldsparFilterSpecs obj, FeldsparChannelType channel)
        {
           return FeldsparFilterSpecs_getOverrangeScaleMagnitude(ref obj.Handle, channel);
        }

        /// <summary>
        /// Sets magnitude and phase for one channel in a single call;
        /// FeldsparFilterSpecs_setOverrangeScales sets both channels at once.
        /// </summary>
        public static void FeldsparFilterSpecs_setOverrangeScale(FeldsparFilterSpecs obj, FeldsparChannelType channel, double overrangeScaleMag, double overrangeScalePhase)
        {
            FeldsparFilterSpecs_setOverrangeScale(ref obj.Handle, channel, overrangeScaleMag, overrangeScalePhase);
        }

        /// <summary>
        /// The arrays are declared with two elements each, matching the two channels counted by
        /// FELDSPAR_CHANNEL_COUNT. The caller allocates them, and [In][Out] lets values written by
        /// the native side reach the caller's arrays.
        /// </summary>
        public static void FeldsparFilterSpecs_getOverrangeScales(FeldsparFilterSpecs obj, [MarshalAs(UnmanagedType.LPArray,SizeConst=2)][In][Out] double[] mag, [MarshalAs(UnmanagedType.LPArray,SizeConst=2)][In][Out] double[] phase)
        {
            FeldsparFilterSpecs_getOverrangeScales(ref obj.Handle, mag, phase);
        }

        public static void FeldsparFilterSpecs_setOverrangeScales(FeldsparFilterSpecs obj, [MarshalAs(UnmanagedType.LPArray,SizeConst=2)][In][Out] double[] mag, [MarshalAs(UnmanagedType.LPArray,SizeConst=2)][In][Out] double[] phase)
        {
            FeldsparFilterSpecs_setOverrangeScales(ref obj.Handle, mag, phase);
        }

        public static void FeldsparFilterSpecs_clearSpecs(FeldsparFilterSpecs obj)
        {
            FeldsparFilterSpecs_clearSpecs(ref obj.Handle);
        }

        public static void FeldsparFilterSpecs_clear(FeldsparFilterSpecs obj)
        {
            FeldsparFilterSpecs_clear(ref obj.Handle);
        }

        public static void FeldsparFilterSpecs_convertRefsToCopies(FeldsparFilterSpecs obj)
        {
            FeldsparFilterSpecs_convertRefsToCopies(ref obj.Handle);
        }

        /// <summary>
        /// The bool comes straight from the native call.
        /// </summary>
        public static bool FeldsparFilterSpecs_collapseIfAllSame(FeldsparFilterSpecs obj)
        {
            return FeldsparFilterSpecs_collapseIfAllSame(ref obj.Handle);
        }

        public static void FeldsparFilterSpecs_setNumTaps(FeldsparFilterSpecs obj, int numTaps)
        {
            FeldsparFilterSpecs_setNumTaps(ref obj.Handle, numTaps);
        }

        public static int FeldsparFilterSpecs_getNumTaps(FeldsparFilterSpecs obj)
        {
            return FeldsparFilterSpecs_getNumTaps(ref obj.Handle);
        }

        public static int FeldsparFilterSpecs_getNumSpecs(FeldsparFilterSpecs obj)
        {
            return FeldsparFilterSpecs_getNumSpecs(ref obj.Handle);
        }

        /// <summary>
        /// Both handles go to native code, which does the comparison; neither this method nor
        /// FeldsparFilterSpecs_NotEqual compares the IntPtr values itself.
        /// </summary>
        public static bool FeldsparFilterSpecs_Equal(FeldsparFilterSpecs a, FeldsparFilterSpecs b)
        {
            return FeldsparFilterSpecs_Equal(ref a.Handle, ref b.Handle);
        }

        public static bool FeldsparFilterSpecs_NotEqual(FeldsparFilterSpecs a, FeldsparFilterSpecs b)
        {
            return FeldsparFilterSpecs_NotEqual(ref a.Handle, ref b.Handle);
        }

        public static double FeldsparFilterSpecs_getOverrangeScalePhase(FeldsparFilterSpecs a, FeldsparChannelType channel)
        {
            return FeldsparFilterSpecs_getOverrangeScalePhase(ref a.Handle, channel);
        }
        #endregion


        #region FeldsparConfig methods

        /// <summary>
        /// Writes the configuration into the serializer passed in, and the bool is the native
        /// call's result. The bytes are read afterwards with FeldsparSerialize_GetBuffer.
        /// </summary>
        public static bool FeldsparConfig_Serialize(FeldsparConfig obj, FeldsparSerialize objSerialize)
        {
            return FeldsparConfig_Serialize(ref obj.Handle, ref objSerialize.Handle);
        }

        /// <summary>
        /// Reads the configuration back from a deserializer built by FeldsparDeserialize_New.
        /// </summary>
        public static bool FeldsparConfig_Deserialize(FeldsparConfig obj, FeldsparDeserialize deserialize)
        {
            return FeldsparConfig_Deserialize(ref obj.Handle, ref deserialize.Handle);
        }

        #endregion

        #region FeldsparSetup methods

        public static bool FeldsparSetup_Serialize(FeldsparSetup obj, FeldsparSerialize objSerialize)
        {
            return FeldsparSetup_Serialize(ref obj.Handle, ref objSerialize.Handle);
        }

        public static bool FeldsparSetup_Deserialize(FeldsparSetup obj, FeldsparDeserialize deserialize)
        {
            return FeldsparSetup_Deserialize(ref obj.Handle, ref deserialize.Handle);
        }
        #endregion

        #region FeldsparSerialize methods

        /// <summary>
        /// Returns the bare native pointer. The other serializer methods here take a
        /// FeldsparSerialize, so the pointer has to be placed in one's Handle before use.
        /// initialBufferLength is forwarded as given.
        /// </summary>
        public static IntPtr /*FeldsparSerialize*/ FeldsparSerialize_New(int initialBufferLength)
        {
            return FeldsparSerialize_New1(initialBufferLength);
        }

        /// <summary>
        /// Returns the native delete call's bool.
        /// </summary>
        public static bool FeldsparSerialize_Dispose(FeldsparSerialize obj)
        {
            return FeldsparSerialize_Delete(ref obj.Handle);
        }

        /// <summary>
        /// Builds an independent managed copy of the native buffer. The length is read first and
        /// sizes both the new array and the Marshal.Copy, so exactly that many bytes are copied.
        /// For example, a length of 40 gives a 40-byte array filled from the native pointer. A
        /// length of 0 yields an empty array, and a negative length makes the allocation throw
        /// before any copy.
        /// </summary>
        public static byte[] FeldsparSerialize_GetBuffer(FeldsparSerialize obj)
        {
            int bufferLen = FeldsparSerialize_GetBufferLen(obj);
            byte[] returnedBuffer = new byte[bufferLen];

            // The pointer is fetched only after the length; copying from it is the one step that
            // reads native memory.
            IntPtr buffer = FeldsparSerialize_GetBuffer(ref obj.Handle);
            Marshal.Copy(buffer, returnedBuffer, 0, bufferLen);

            return returnedBuffer;
        }

        public static int FeldsparSerialize_GetBufferLen(FeldsparSerialize obj)
        {
            return FeldsparSerialize_GetBufferLen(ref obj.Handle);
        }

        /// <summary>
        /// Returns the serializer's native status flag as a bool.
        /// </summary>
        public static bool FeldsparSerialize_GetOk(FeldsparSerialize obj)
        {
            return FeldsparSerialize_GetOk(ref obj.Handle);
        }

        #endregion



        #region FeldsparDeserialize methods

        /// <summary>
        /// The array and bufferLen are forwarded as given, and the returned IntPtr, like
        /// FeldsparSerialize_New's, still has to be placed in a wrapper's Handle.
        /// </summary>
        public static IntPtr /*FeldsparDeserialize*/ FeldsparDeserialize_New(byte[] buffer, int bufferLen)
        {
            return FeldsparDeserialize_New1(buffer, bufferLen);
        }

        public static bool FeldsparDeserialize_setBufferShouldBeCompletelyRead(FeldsparDeserialize obj)
        {
            return FeldsparDeserialize_setBufferShouldBeCompletelyRead(ref obj.Handle);
        }
        #endregion

        #region FeldsparDriver methods

        /// <summary>
        /// Takes both the driver's handle and the setup's handle, and the bool is the native
        /// result.
        /// </summary>
        public static bool FeldsparDriver_CompleteDeserialization(FeldsparDriver driver, FeldsparSetup obj)
        {
            return FeldsparDriver_CompleteDeserialization(ref driver.Handle, ref obj.Handle);
        }

        #endregion

        /// <summary>
        /// Both mark flags are forwarded together in one native call.
        /// </summary>
        public static void FeldsparConfig_setMarkUse(FeldsparConfig obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0)
        {
            FeldsparConfig_setMarkUse(ref obj.Handle, instantaneousResetOnMark0, triggerArmResetOnMark0);
        }
    }
}
