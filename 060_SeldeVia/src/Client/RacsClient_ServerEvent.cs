/*
 * Declares the events the client raises, each starting with an empty delegate so raising it
 * without subscribers needs no null check.
 */
using System;

namespace SeldeVia.Client
{
    public partial class RacsClient : IRacsClient
    {
        public event EventHandler EventConnected = delegate { };
        public event EventHandler EventDisconnected = delegate { };
        public event EventHandler<Events.RacsEventArgs> RacsEventTriggered = delegate { };
        public event EventHandler StateConnected = delegate { };
        public event EventHandler StateDisconnected = delegate { };
        public event EventHandler<Events.RacsStateChangedEventArgs> RacsStateChanged = delegate { };
    }
}
