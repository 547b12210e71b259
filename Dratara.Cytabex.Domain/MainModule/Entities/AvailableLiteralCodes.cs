namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// Codes the Cytabex edition's lists name: the state of a row whose object another user deleted (4, as the
    /// access-control EntityState names it).
    /// </summary>
    public static class AvailableLiteralCodes
    {
        public const byte ServerObjectsStatesDeleted = Dratara.Racs.Domain.MainModule.Entities.EntityState.Deleted;
    }
}
