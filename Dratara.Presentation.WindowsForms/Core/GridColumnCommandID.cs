namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The codes of the commands that assign access points to an asset return control zone and take them off,
    /// whose state the zone's point views show on their buttons.
    /// </summary>
    public static class GridColumnCommandID
    {
        public const short AssignAccessPointToAssetReturnZoneCommandID = 7481;

        public const short RemoveAccessPointFromAsetReturnZoneCommandID = 7482;
    }
}
