namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which list views mark a credential's row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class AccessCredentialState
    {
        public const byte Deleted = 4;
    }
}
