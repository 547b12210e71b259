namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The synchronization states of an alarm or fire protection system's object (stored as a byte):
    /// 0 the object is synchronized with the system; 1 it is missing on the system's side, which the
    /// trees and lists draw as missed (each name a caller uses).
    /// </summary>
    public static class SynchronizationStates
    {
        public const byte Synchronized = SynchronizationState.Synchronized;

        public const byte SynchronisationError = SynchronizationState.Missing;

        public const byte DeviceObjectNotExistOnPhysicalSide = SynchronizationState.NotExistOnPhysicalSide;
    }
}
