/*
 * Event data for a PTZ command: the target channel object id, a command code and a speed.
 */
using System;

namespace Dratara.Presentation.Components
{
    public class PtzCommandEventArgs : EventArgs
    {
        public string PtzChannelObjectId { get; set; }

        public int PtzCommandCode { get; set; }

        public int PtzSpeed { get; set; }
    }
}
