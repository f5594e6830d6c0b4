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
    }
}
