namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Object codes of default pictures of the map that an element asks for by name.
    /// </summary>
    public enum DefaultIconIdEnum
    {
        FireProtectionSystemVirtualTerminal = 2156
    }
}
