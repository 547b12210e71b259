using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the alarm system object node ask its presenter to do.
    /// </summary>
    public interface IAlarmSystemObjectTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
