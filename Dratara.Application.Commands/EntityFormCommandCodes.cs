namespace Dratara.Application.Commands
{
    /// <summary>
    /// The codes of the commands that open an object's form from the link of a list's name cell, under the name the
    /// asset return control zone's assigned lists give them (the codes CommandCodes gives them).
    /// </summary>
    public static class EntityFormCommandCodes
    {
        public const short AssetReturnControlZoneAccessUserAssetEdit = CommandCodes.AssetReturnControlZoneAccessUserAssetEdit;

        public const short AssetReturnControlZoneAccessUserPersonEdit = CommandCodes.AssetReturnControlZoneAccessUserPersonEdit;
    }
}
