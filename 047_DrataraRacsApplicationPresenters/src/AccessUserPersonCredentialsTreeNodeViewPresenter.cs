/*
 * Presenter for a tree node that lists the access credentials of one access user person. It reads
 * the person id from its view, asks the access user person proxy service for that person's
 * credentials, and builds one TreeNodeData for the node itself and one for each credential as a
 * child. The presenter passes itself to every state it creates as the state machine, the actions
 * and the command-state holder, so the states and the presenter share the current state, the
 * command states, NodeData and LastException. Assigning works as a chain. The view event is
 * forwarded to the current state. The updating state switches to the assigning state. That state
 * calls ShowModalAssignAccessUserPersonCredentialView, whose result comes back through a callback
 * field. Data errors are caught, kept in LastException and reported as ErrorEncountered instead of
 * being thrown.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core.StandardAssignViews.ViewPresenter;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Communication.CRUD_Action;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserPersonCredentialsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessUserPersonCredentialsTreeNodeView>,
        IAccessUserPersonCredentialsTreeNodeViewPresenter, IAccessUserPersonCredentialsTreeNodeViewEvents
    {
        #region Private members

        /// <summary>
        /// Image key for the node itself. Both keys hold the same text.
        /// </summary>
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
        /// <summary>
        /// Image key for each credential child node.
        /// </summary>
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";

        /// <summary>
        /// Built once in the constructor and returned as is by GetUsedNodeImages. Both entries come
        /// from the same image service call with the same arguments.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AssignDialogResultCallback and returned by
        /// ShowModalAssignAccessUserPersonCredentialView. If the callback has not run when that
        /// method returns, the method returns the previously stored value, or the enum's default
        /// value on first use.
        /// </summary>
        private AssignViewDialogResult _modalAssignViewResult;
        /// <summary>
        /// Set by GetNodeDataFromDatasource and read by ReadCurrentOperatorNodeAccessLevel. Until
        /// the node data has been read, the access check uses 0 or a stale id.
        /// </summary>
        private int _accessUserPersonId;

        #endregion Private members

        #region Ctors

        public AccessUserPersonCredentialsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The command state is initialised before the bindings are made, so a state query
            // always finds a defined value.
            InitCommandStates();
            BindCommands();
            CreateStates();

            _usedNodeImages = new TreeNodeImage[] 
            {
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1025, null),
                    Key = ACCESS_CREDENTIAL_IMAGE_KEY
                },
                new TreeNodeImage()
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1025, null),
                    Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
                }
            };
        }

        #endregion Ctors

        #region AccessUserPersonCredentialsTreeNodeViewPresenter commands 

        /// <summary>
        /// The assign command starts disabled. The updating state enables it only when an editable
        /// node is selected.
        /// </summary>
        private void InitCommandStates()
        {
            AssignAccessUserPersonCredentialCommandState = CommandState.Disabled;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand assignAccessUserPersonCredentialCommand = commandManager.GetCommand(1025);

            // Executing the command only marks it as handled. The query handler reports
            // AssignAccessUserPersonCredentialCommandState, so the command's UI follows whatever
            // the states last set.
            CommandTargetBindings.AddBinding(assignAccessUserPersonCredentialCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignAccessUserPersonCredentialCommand);
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            throw new NotImplementedException();
        }
        
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignAccessUserPersonCredentialCommandState; 
            e.Handled = true;
        }

        #endregion AccessUserPersonCredentialsTreeNodeViewPresenter commands 

        #region Statesg
        
        /// <summary>
        /// Only the assigning state is created here. The idle and updating states come from the
        /// factory overrides below.
        /// </summary>
        private void CreateStates()
        {
            StateAssigningAccessUserPersonCredentials = CreateAccessUserPersonCredentialsTreeNodeViewAssigningState();
        }

        private IRootTreeNodeViewState CreateAccessUserPersonCredentialsTreeNodeViewAssigningState()
        {
            // The presenter is passed three times, as the state machine, the actions and the
            // command states.
            return new AccessUserPersonCredentialsTreeNodeViewAssigningState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new AccessUserPersonCredentialsTreeNodeViewIdleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewUpdatingNodeViewState()
        {
            return new AccessUserPersonCredentialsTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        #endregion Statesf

        #region IRootTreeNodeViewPresenterActions

        /// <summary>
        /// Builds the node's own data. The caption is the plural credential name, and the child
        /// count is the number of credentials (0 when the service returns null). Example: a person
        /// with 3 credentials gives ChildNodesCount 3. Any exception, including a failed id cast,
        /// is stored in LastException, and ErrorEncountered is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxySrv = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                // The id is kept in a field so that the access-level check can use the same
                // person.
                _accessUserPersonId = (int)View.GetNodeId();

                IList<AccessCredential> accessCredentialList = accessUserPersonProxySrv.GetCredentials(_accessUserPersonId);

                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessCredentialPlural,
                    ChildNodesCount = accessCredentialList == null ? 0 : accessCredentialList.Count,
                    Id = _accessUserPersonId,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserPersonCredentialsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorEncountered;
            }
        }

        /// <summary>
        /// Read-write access is false with no current operator, true for system-administrator
        /// scope, and otherwise decided by the service for the stored person id. There is no try
        /// block here, so service exceptions reach the caller.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxySrv = serverProxy.GetService<IAccessUserPersonProxyService>();

            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;

            else if (CurrentOperator.Scope == OperatorScope.SystemAdministrator)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;

            else
                HasCurrentOperatorNodeReadWriteAccessLevel = accessUserPersonProxySrv.HasOrganizationSufficientAccessLevel(_accessUserPersonId);
        }
        
        #endregion IRootTreeNodeViewPresenterActions

        #region Use-cases 

        /// <summary>
        /// Creates an assign presenter keyed by the person id as a string and opens its dialog with
        /// that id and a result callback. It then returns the value the callback stored. Example:
        /// the callback receives Canceled, this method returns Canceled, and the assigning state
        /// goes back to idle.
        /// </summary>
        public AssignViewDialogResult ShowModalAssignAccessUserPersonCredentialView()
        {
            int accessUserPersonId = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var assignPersonPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserPersonAccessCredentialAssignViewPresenter>(accessUserPersonId.ToString());
            
            var handleDialogResult = new DialogResultCallback(AssignDialogResultCallback); 

            var assignViewInputParams = new AssignViewParameters() 
            { 
                Id = accessUserPersonId,
            };

            assignPersonPresenter.ShowDialog(handleDialogResult, assignViewInputParams, null);

            return _modalAssignViewResult;
        }

        /// <summary>
        /// The result must be a boxed AssignViewDialogResult, or its underlying integral value.
        /// Anything else makes the cast throw.
        /// </summary>
        private void AssignDialogResultCallback(object result)
        {
            _modalAssignViewResult = (AssignViewDialogResult)result;
        }
                
        /// <summary>
        /// Combines the standard assigning message with LastException, the exception most recently
        /// stored, for example by the data-reading methods, and shows the text in the parent tree
        /// view.
        /// </summary>
        public void ShowAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            View.ParentTreeView.ShowError(errorText);
        }

        /// <summary>
        /// Builds the same text as ShowAssigningError but writes it to the log instead of showing
        /// it.
        /// </summary>
        public void LogAssigningError()
        {
            string errorText = ExceptionHelper.GetErrorText(StandardErrorMessages.AssigningErrorText, LastException);
            Logger.Error(errorText);
        }

        /// <summary>
        /// Looks up the item for LastAddedRowId, sets NodeData for it as a childless node, and then
        /// lets the base class add and select it. On any exception the base step is skipped and the
        /// exception is only kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxySrv = serverProxy.GetService<IAccessUserPersonProxyService>();
            try
            {
                AccessUserPerson lastAddedAccessUserPerson = accessUserPersonProxySrv.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = lastAddedAccessUserPerson.Name.PrefixWith(lastAddedAccessUserPerson.ID),
                    ChildNodesCount = 0,
                    Id = lastAddedAccessUserPerson.ID,
                    ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                    ViewType = typeof(IAccessUserPersonCredentialTreeNodeAssignView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Intentionally empty, so selecting this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Builds one childless TreeNodeData per credential, with the shortcut image key and the
        /// person id as ParentIdentity. Unlike GetNodeDataFromDatasource, a null result from
        /// GetCredentials makes ToList throw ArgumentNullException. That exception is caught and
        /// reported as ErrorEncountered.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessUserPersonProxySrv = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                int parentAccessUserPersonId = (int)View.GetNodeId();
                var items = accessUserPersonProxySrv.GetCredentials(parentAccessUserPersonId).ToList();

                // ConvertAll keeps the service's order. Any sorting by caption is governed by
                // SortChildsByCaption.
                ChildNodesData = items.ConvertAll(row =>
                    new TreeNodeData()
                    {
                        Caption = row.Name.PrefixWith(row.ID),
                        ChildNodesCount = 0,
                        Id = row.ID,
                        ImageKey = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAccessUserPersonCredentialTreeNodeAssignView),
                        ParentIdentity = parentAccessUserPersonId,
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.ErrorEncountered;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
                
        #endregion Use-cases 

        #region IView, IRootTreeNodeView

        /// <summary>
        /// Hides the base View with the typed interface. The getter casts, so a view of another
        /// type throws InvalidCastException.
        /// </summary>
        public new IAccessUserPersonCredentialsTreeNodeView View
        {
            get { return (IAccessUserPersonCredentialsTreeNodeView)base.View; }

            set { base.View = value; }
        }

        /// <summary>
        /// The current state refreshes from the data source first, so the returned NodeData is
        /// whatever that refresh left in place.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion IView, IRootTreeNodeView

        #region SystemObject

        public override short SystemObjectCode
        {
            get { return 1027; }
        }

        #endregion SystemObject

        #region IEventHandlers

        /// <summary>
        /// The view event is forwarded to the current state. If that state does not implement the
        /// interface, the `as` yields null and the call throws NullReferenceException.
        /// </summary>
        public void OnAssignAccessCredentialCommand()
        {
            ((IAccessUserPersonCredentialsTreeNodeViewEvents)(CurrentState as IAccessUserPersonCredentialsTreeNodeViewState)).OnAssignAccessCredentialCommand();
        }


        #endregion IEventHandlers

        #region IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates

        /// <summary>
        /// Read by AssignCommandStateQueryHandler and written by the states when the node selection
        /// changes.
        /// </summary>
        public CommandState AssignAccessUserPersonCredentialCommandState { get; set; }

        #endregion IAccessUserPersonCredentialsTreeNodeViewPresenterCommandStates

        #region IAccessUserPersonCredentialsTreeNodeViewPresenterFSM

        /// <summary>
        /// Assigned once in CreateStates. The updating state switches to it when the assign command
        /// arrives.
        /// </summary>
        public IRootTreeNodeViewState StateAssigningAccessUserPersonCredentials { get; private set; }

        #endregion IAccessUserPersonCredentialsTreeNodeViewPresenterFSM

        #region Properties

        /// <summary>
        /// Read from the system parameters on every access, so a change to the setting takes effect
        /// without recreating the presenter. It is true only when the sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersProxySrv = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersProxySrv.GetNavigationTreeSortByField();

                return sortByField == SortByField.Name;
            }
        }

        #endregion Properties

    }
}
