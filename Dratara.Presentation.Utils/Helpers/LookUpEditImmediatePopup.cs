namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>How a look-up's list opens: Toggle, each click on the editor opens or closes it.</summary>
    public enum LookUpEditImmediatePopup
    {
        Toggle
    }
}
