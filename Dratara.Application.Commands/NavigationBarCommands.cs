namespace Dratara.Application.Commands
{
    /// <summary>
    /// The enable and disable commands of an access credential's assigned rights groups, under the names its list view
    /// compares with (the codes the credential's assigned rights list view gives its enable and disable commands).
    /// </summary>
    public enum NavigationBarCommands : short
    {
        AccessRightsGroupEnable = 1163,
        AccessRightsGroupDisable = 1164
    }
}
