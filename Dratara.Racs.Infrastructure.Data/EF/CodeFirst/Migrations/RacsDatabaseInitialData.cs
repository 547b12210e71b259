namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations
{
    /// <summary>
    /// What a new database holds for the first start.
    /// </summary>
    public static class RacsDatabaseInitialData
    {
        public static void AddTo(RacsDataContext context)
        {
        }
    }
}
