using Dratara.Application.Presenters.TreeView.Core;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// What the states of the fire protection system object node ask its presenter to do.
    /// </summary>
    public interface IFireProtectionSystemObjectTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
    }
}
