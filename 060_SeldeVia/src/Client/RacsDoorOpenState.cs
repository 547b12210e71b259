/*
 * Byte-sized door open states, from 0 (unknown) to 3 (forced open).
 */
namespace SeldeVia.Client
{
    public enum RacsDoorOpenState : byte
    {
        Unknown = 0,
        Closed = 1,
        Open = 2,
        ForceOpen = 3
    }
}
