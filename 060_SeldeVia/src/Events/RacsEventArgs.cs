/*
 * Carries one RacsEvent as the payload of a standard .NET event.
 */
using System;
using SeldeVia.Client;

namespace SeldeVia.Events
{
    public class RacsEventArgs : EventArgs
    {
        public RacsEvent Event { get; }

        public RacsEventArgs(RacsEvent @event)
        {
            Event = @event;
        }
    }
}
