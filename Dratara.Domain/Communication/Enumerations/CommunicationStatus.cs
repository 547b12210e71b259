namespace Dratara.Domain.Communication.Enumerations
{
    /// <summary>
    /// The state of a synchronized transaction (its Status): waiting to be synchronized, synchronized, rejected, or
    /// failed while synchronizing.
    /// </summary>
    public enum CommunicationStatus : byte
    {
        PendienteDeSincronizar = 0,
        Sincronizada = 1,
        Rechazada = 2,
        ErrorAlSincronizar = 3
    }
}
