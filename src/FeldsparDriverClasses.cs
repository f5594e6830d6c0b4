using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    // Each class holds the pointer to one native object, made by a *_new import. Handle stays a
    // public field: the wrappers in Unmanaged pass it as ref obj.Handle.

    public class FeldsparDriver
    {
        public IntPtr Handle;
    }

    public class FeldsparDriverHwAccess
    {
        public IntPtr Handle;
    }

    /// <summary>
    /// Some imports take FeldsparConfig itself rather than ref Handle; a sequential layout lets it
    /// marshal as a pointer to its one field, which is what ref Handle passes too.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class FeldsparConfig
    {
        public IntPtr Handle;
    }

    public class BasebandModSpec
    {
        public IntPtr Handle;
    }

    public class FeldsparSetup
    {
        public IntPtr Handle;
    }

    public class FIRSpec
    {
        public IntPtr Handle;
    }

    public class FIRGenSpec
    {
        public IntPtr Handle;
    }

    public class FeldsparFilterSpecs
    {
        public IntPtr Handle;
    }

    public class FilterStage
    {
        public IntPtr Handle;

        /// <summary>
        /// Picks one of the four FIRs that a stage holds.
        /// </summary>
        public enum FilterSliceIndexType
        {
            FILTER_SLICE_0 = 0,
            FILTER_SLICE_1,
            FILTER_SLICE_2,
            FILTER_SLICE_3
        }
    }

    public class Modulation
    {
        public IntPtr Handle;
    }

    public class SignalSpec
    {
        public IntPtr Handle;

        public enum Adjustments
        {
            ADJUSTMENTS_NONE = 0
        }

        public enum InputSource
        {
            INPUT_SOURCE_FILTER = 0
        }
    }

    public class BurstSpec
    {
        public IntPtr Handle;
    }

    public class FeldsparCoeffsRef
    {
        public IntPtr Handle;
    }

    public class FeldsparFilter
    {
        public IntPtr Handle;
    }

    public class FeldsparSerialize
    {
        public IntPtr Handle;
    }

    public class FeldsparDeserialize
    {
        public IntPtr Handle;
    }
}
