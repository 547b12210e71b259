namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The synchronization states of an alarm, fire protection or camera system's object (stored as a
    /// byte): 0 the object is synchronized with the system; 1 it is missing on the system's side, which the
    /// trees and lists draw as missed; 2 it must be sent to the system again (each name a caller uses).
    /// </summary>
    public static class SynchronizationState
    {
        public const byte Synchronized = 0;

        public const byte Missing = 1;

        public const byte Error = Missing;

        public const byte MissedConfiguration = Missing;

        public const byte NotExistOnPhysicalSide = Missing;

        public const byte Yes = Missing;

        public const byte ResyncRequired = 2;
    }
}
