namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How many access users of each kind the system holds.
    /// </summary>
    public class AccessUserObjectsCountInformation
    {
        public int AccessUserAssetsCount { get; set; }

        public int AccessUserGroupsCount { get; set; }

        public int AccessUserPersonsCount { get; set; }

        public int AccessUserVisitorsCount { get; set; }
    }
}
