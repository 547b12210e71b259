/*
 * Adds one settable state for the credential assigning command to the root command states.
 */
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Presenters.TreeView 
{
  public interface IAccessUserGroupCredentialsTreeNodeViewPresenterCommandStates : IRootTreeNodeViewPresenterCommandStates
  {      
    CommandState AssignAccessUserGroupCredentialCommandState { get; set; }
  }
}
