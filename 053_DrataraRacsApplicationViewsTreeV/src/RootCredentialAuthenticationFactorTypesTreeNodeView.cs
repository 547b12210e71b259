/*
 * Root tree node exposing its base events handler typed as the credential
 * authentication-factor-types interface.
 */
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Views.TreeView;

public class RootCredentialAuthenticationFactorTypesTreeNodeView : RootTreeNodeView,
    IRootCredentialAuthenticationFactorTypesTreeNodeView
{
    /// <summary>
    /// Passes the tree view to the base, and nothing else is initialised.
    /// </summary>
    public RootCredentialAuthenticationFactorTypesTreeNodeView(ITreeView treeView)
        : base(treeView)
    {
    }

    public new IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents EventsHandler
    {
        // Null reads back as null, and a handler of another type throws InvalidCastException on
        // this read.
        get => (IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents) base.EventsHandler;
        set => base.EventsHandler = value;
    }
}
