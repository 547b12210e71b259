namespace Dratara.Racs.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// Codes of the KONE group controller's destination-operating-panel assignment, under the names its
    /// assigned list view uses.
    /// </summary>
    public static class CommandIds
    {
        public const short KoneGroupControllerGroupDopAssign = 5144;

        public const short KoneGroupControllerGroupDopRemoveAssign = 5145;
    }
}
