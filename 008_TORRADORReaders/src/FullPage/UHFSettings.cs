/*
 * Packed 8-byte settings: a COM port number and a COM timeout in milliseconds.
 */
using System;
using System.Runtime.InteropServices;

namespace TORRADOR.Readers.FullPage
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct UHFSettings
    {
        public Int32 puCOMPort;
        public Int32 puCOMTimeoutMilliseconds;
    }
}
