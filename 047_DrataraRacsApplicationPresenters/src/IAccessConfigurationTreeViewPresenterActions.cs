/*
 * Extends the core tree view actions with a test command handler and a call that expands the root
 * node.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IAccessConfigurationTreeViewPresenterActions : 
                                           Dratara.Application.Presenters.TreeView.Core.ITreeViewPresenterActions
    {
        void TestCommandHandler();

        void ExpandRootNode();
    }
}
