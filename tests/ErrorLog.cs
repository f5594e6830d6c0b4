using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;

namespace Feldspar.Tests
{
    // Collects what the driver's error callback hears until disposed; the callback is global, so it is set back then.
    sealed class ErrorLog : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        delegate void OnError(string message);

        public readonly List<string> Messages = new List<string>();
        readonly OnError onError;

        public ErrorLog()
        {
            onError = Messages.Add;
            Unmanaged.FeldsparDriverErrorSystem_setOnError(Marshal.GetFunctionPointerForDelegate(onError));
        }

        public void Dispose()
        {
            Unmanaged.FeldsparDriverErrorSystem_setOnError(IntPtr.Zero);
            GC.KeepAlive(onError);
        }
    }
}
