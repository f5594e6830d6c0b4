using System;
using System.Runtime.InteropServices;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    /// <summary>
    /// The layout is sequential so that it matches the native struct field for field.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FirPointerArray
    {
        /// <summary>
        /// Marshalled inline as exactly four FIR elements, so the array must hold four entries.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 4)]
        public FIR[] FIRs;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct IQ_Voltage_Map
    {
        private double m_i;
        private double m_q;

        public IQ_Voltage_Map(double i, double q)
        {
            m_i = i;
            m_q = q;
        }

        public double I => m_i;

        public double Q => m_q;
    }

    // FIR, UserFIRSpec and FeldsparFilterSpec travel in arrays, which .NET marshals only of value
    // types, so each is a struct that holds the pointer to its native object.
    [StructLayout(LayoutKind.Sequential)]
    public struct FIR
    {
        public IntPtr Handle;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct UserFIRSpec
    {
        public IntPtr Handle;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct FeldsparFilterSpec
    {
        public IntPtr Handle;

        public enum eModulationMode
        {
            MODULATION_MODE_IQ = 0
        }
    }
}
