/*
 * Sender byte values that open a Valnerio3 frame, written as ASCII letters.
 */
namespace Dratara.Infrastructure.Communication.Valnerio3Net.Core.Communication
{
    public enum SenderCode
    {
        Master = 77, // "M"
        Slave = 83 // "S"
    }
}
