using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace zařízení CCTV
    /// </summary>
    public interface IOrganizationCctvDeviceTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a CCTV device to an organisation, so only a matching
        /// handler can be attached.
        /// </summary>
        IOrganizationCctvDeviceTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
