/*
 * Carries a RacsDoorState as the payload of a standard .NET event notification.
 */
using System;
using SeldeVia.Client;

namespace SeldeVia.Events
{
    public class RacsStateChangedEventArgs : EventArgs
    {
        public RacsDoorState State { get; }
        public RacsStateChangedEventArgs(RacsDoorState state)
        {
            State = state;
        }
    }
}
