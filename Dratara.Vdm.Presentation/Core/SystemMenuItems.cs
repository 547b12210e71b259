namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The host's own menus, to which a device plug-in may add items.
    /// </summary>
    public static class SystemMenuItems
    {
        public static readonly MenuItem Tools = new MenuItem("Tools", "Tools", null, true);
    }
}
