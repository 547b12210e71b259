namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Master/details screen for the access points of KONE lifts: the access point screen's members.
    /// </summary>
    public interface IKoneAccessPointMasterDetailsView : IAccessPointMasterDetailsView
    {
    }
}
