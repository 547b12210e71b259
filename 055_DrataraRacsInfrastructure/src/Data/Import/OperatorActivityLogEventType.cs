namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The credential import's object code in the operator activity log (the credentials' type code).
    /// </summary>
    public static class OperatorActivityLogEventType
    {
        public const short ImportCredential = 1025;
    }
}
