/*
 * Extends the root node events contract with one configuration dump callback, which the virtual
 * controllers root node passes on to its handler.
 */
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView
{
    public interface IRootVirtualControllersTreeNodeViewEvents : IRootTreeNodeViewEvents
    {
        #region Methods
        /// <summary>
        /// Called when [configuration dump command].
        /// </summary>
        void OnConfigurationDumpCommand();
        #endregion

    }
}
