using System.CodeDom.Compiler;
using System.Runtime;
using Dratara.Infrastructure.Logging;
using Dratara.Domain;
using Dratara.Domain.Communication;
using Dratara.Application.Commands;
using Dratara.Application.Services.Data;
using Dratara.Racs.Domain.MainModule;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Communication.MC16.Adapter;
using Dratara.Infrastructure.Communication.MC16.Commands;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.Colors;
using Dratara.Domain.EventLog;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Domain.Common;
using Dratara.Racs.Domain.MainModule.Value;
namespace Dratara.Racs.Application.Presenters.TreeView
{
/// <summary>
/// Class generated for.
///
/// #View
/// RootOrganizationCredentialAuthenticationFactorsTreeNodeView
/// #Model
/// Dratara.Racs.Domain.MainModule.Organization
/// </summary>
[GeneratedCode("IDE", ".NET Framework 4.5" )]
public class RootOrganizationCredentialAuthenticationFactorsTreeNodeViewIdleState 
	:
	Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewIdleState,
	IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewState,
	Dratara.Racs.Application.Views.TreeView.IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewEvents,
	Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents,
	Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents
{
	public RootOrganizationCredentialAuthenticationFactorsTreeNodeViewIdleState(
		IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterFSM presenterFSM,
		IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterActions actions,
		IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterCommandStates commandStates)
		: base(presenterFSM, actions, commandStates)
	{
	}

	/// <summary>
	/// Event Command handler for #start_assign_access_credential_authentication_factors_command
	/// </summary>
	/// <returns>void</returns>
	public void OnAssignAccessCredentialAuthenticationFactorsCommand()
	{
		this.PresenterFSM.CurrentState = ((IRootOrganizationCredentialAuthenticationFactorsTreeNodeViewPresenterFSM)this.PresenterFSM).StateAssigningAccessCredentialAuthenticationFactors;
	}
}
}
