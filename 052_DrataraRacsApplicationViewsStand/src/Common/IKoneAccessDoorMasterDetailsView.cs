namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Master/details screen for the doors of KONE lifts: the access door screen's members.
    /// </summary>
    public interface IKoneAccessDoorMasterDetailsView : IAccessDoorMasterDetailsView
    {
    }
}
