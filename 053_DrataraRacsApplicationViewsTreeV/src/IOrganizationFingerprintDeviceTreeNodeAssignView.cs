using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    /// <summary>
    ///   Prezentační vrstva dat typu Přiřazení organizace snímače otisků prstů
    /// </summary>
    public interface IOrganizationFingerprintDeviceTreeNodeAssignView : ITreeNodeAssignView, ICommandSource
    {
        /// <summary>
        /// Typed to the events of assigning a fingerprint device to an organisation, so only a
        /// handler for this assignment can be attached.
        /// </summary>
        IOrganizationFingerprintDeviceTreeNodeAssignViewEvents EventsHandler { get; set; }
    }
}
