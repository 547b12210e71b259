namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A saved arrangement of the live camera tiles.
    /// </summary>
    public class CctvLiveViewLayout
    {
    }
}
