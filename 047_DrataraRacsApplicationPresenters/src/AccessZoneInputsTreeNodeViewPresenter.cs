using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Defines a presenter for the AccessZone's inputs tree node view.
    /// This presenter is responsible for interacting with the AccessZone's inputs tree node view and 
    /// managing the communication between the view and the model (AccessZone Input data). 
    /// </summary>
    public class AccessZoneInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneInputsTreeNodeView>, IAccessZoneInputsTreeNodeViewPresenter, IAccessZoneInputsTreeNodeViewEvents
    {
        #region Constants

        // Gets the image key of the inputs node.
        protected const string ACCESS_POINT_INPUTS_IMAGE_KEY = "input";

        // The system object code of the input image.
        private const short INPUT_IMAGE_OBJECT_CODE = 1049;

        // The code of the assign input command.
        private const short ASSIGN_INPUT_COMMAND_CODE = 1039;

        // The system object code of this presenter.
        private const short SYSTEM_OBJECT_CODE = 1030;

        #endregion

        #region Constructor

        public AccessZoneInputsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Command states are set before the bindings are made, so a state query that arrives
            // as soon as the assign command is bound already reads Enabled.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[]
                {
                    new TreeNodeImage
                    {
                        Image = GetSystemImageService().GetRasterSystemObjectImage(INPUT_IMAGE_OBJECT_CODE),
                        Key = ACCESS_POINT_INPUTS_IMAGE_KEY
                    }
                };
        }

        #endregion

        #region Implementation

        private readonly TreeNodeImage[] _usedNodeImages;

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            // Obtains a reference to the assigning command.
            var commandManager = Services.GetService<ICommandManager>();
            // The assign command shares code 1039 with the edit command of the single input
            // presenter, so one toolbar command acts as assign on the group node and edit on an
            // input node.
            ICommand assignInputCommand = commandManager.GetCommand(ASSIGN_INPUT_COMMAND_CODE);

            // Configures the assigning AccessPointInput input command.
            CommandTargetBindings.AddBinding(assignInputCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            // Define que tem native adapter para esse comando. 
            CommandSourceAdapter.AddBinding(assignInputCommand);
        }

        /// <summary>
        /// Handles the Assign command execution of the presenter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssignCommandExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            // Do nothing.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the Assign command state query of the presenter.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AssignCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            // The query always answers with AssignInputCommandState, so setting that property is
            // the only way to enable or disable assigning from this node.
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Obtains the represented AccessZone's Inputs identifier.
                int accessZoneId = (int)View.GetNodeId();

                // The count is taken without ToList, and a null result gives zero children rather
                // than an exception.
                var accessZoneInputsList = service.GetAccessZoneInputs(accessZoneId);

                // Updates the view.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.InputPlural,
                    ChildNodesCount = ((accessZoneInputsList != null) ? accessZoneInputsList.Count : 0),
                    Id = accessZoneId,
                    ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneInputsTreeNodeView)
                };

                // The group node's Id is the access zone id, not an input id, which is why
                // View.GetNodeId is read as a zone id here and in the add and child loading
                // methods.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // Failures are kept in LastException for the caller instead of being rethrown, and
                // NodeData keeps its earlier value.
                LastException = exception;
                return GetDataFromDatasourceResult.FailureDueToException;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Obtains the represented AccessZone identifier for passing to the add dialog window.
            var accessZoneId = (int)View.GetNodeId();

            // Obtains an AccessZoneInput add presenter.
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add presenter is created with no run parameters; the zone id reaches it only
            // through AddViewParameters.
            var accessZoneInputAddUsingViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessZoneInputAddViewPresenter>(null);

            // ShowDialog is expected to block and call AddDialogResultCallback before it returns,
            // since the result field is read right after it.
            accessZoneInputAddUsingViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessZoneId }, null);

            // AddedRowId is copied only on a confirmed add, so LastAddedRowId keeps its earlier
            // value when the dialog is cancelled.
            if (_modalAddingViewResult == AddViewDialogResult.ConfirmSuccess)
            {
                LastAddedRowId = accessZoneInputAddUsingViewPresenter.AddedRowId;
            }

            // The field is never reset between calls, so if the callback is not raised the result
            // of the previous dialog is returned.
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The cast throws if the dialog passes anything but an AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// The added row is read back by LastAddedRowId, so this must run only after
        /// ShowModalAddingView has returned ConfirmSuccess.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Reads the added AccessZoneInput.
                var addedAccessZoneInput = service.GetAccessZoneInputById(LastAddedRowId);

                // Updates the view.
                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(addedAccessZoneInput),
                    ChildNodesCount = 0,
                    Id = addedAccessZoneInput.ID,
                    ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                    ViewType = typeof (IAccessZoneInputTreeNodeView),
                    Entity = addedAccessZoneInput.Input
                };

                // Adds the node and selected it.
                base.AddChildNodeAndSelectIt();                
            }
            catch (Exception exception)
            {
                // A null result from GetAccessZoneInputById fails on addedAccessZoneInput.ID and
                // ends here, and the node is then not added.
                LastException = exception;
            }
        }

        /// <summary>
        /// This node has no document view, so the method does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Unlike GetNodeDataFromDatasource, a null list from GetAccessZoneInputs makes ToList
        /// throw, so the load fails and is reported as FailureDueToException.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IAccessZoneProxyService>();

            try
            {
                // Obtains the represented accessZone's Input identifier.
                var accessZoneId = (int)View.GetNodeId();

                // Obtains the child AccessZoneInput entities.
                var accessZoneInputs = service.GetAccessZoneInputs(accessZoneId).ToList();

                // Child Ids are assignment ids, not input ids, while ParentIdentity carries the
                // zone id so that a child node can find its zone when it is removed.
                ChildNodesData = accessZoneInputs
                                .ConvertAll(accessZoneInput => new TreeNodeData
                                {
                                    Caption = GetChildNodeCaption(accessZoneInput),
                                    ChildNodesCount = 0,
                                    Id = accessZoneInput.ID,
                                    ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                                    ViewType = typeof(IAccessZoneInputTreeNodeView),
                                     ParentIdentity = accessZoneId,
                                    Entity = accessZoneInput.Input
                                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.FailureDueToException;
            }
        }

        protected virtual string GetChildNodeCaption(AccessZoneInput accessZoneInput)
        {
            // The caption is the input name prefixed with InputID, and it throws if Input is null.
            return accessZoneInput.Input.Name.PrefixWith(accessZoneInput.InputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array is returned on every call; it is built once in the constructor.
            return _usedNodeImages;
        }

        /// <summary>
        /// Gets or sets the view of this presenter.
        /// </summary>
        public new IAccessZoneInputsTreeNodeView View
        {
            get
            {
                return (IAccessZoneInputsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Updates the node data from the datasource and returns it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            get
            {
                return SYSTEM_OBJECT_CODE;
            }
        }

        /// <summary>
        /// Gets the command state of the Assign command for this presenter.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        /// <summary>
        /// Gets a value indicating if the childs must be sorting by the caption.
        /// </summary>
        /// <value></value>
        protected override bool SortChildsByCaption
        {
            get
            {
                // The parameter is read from the server every time the property is read, so a
                // change to the sort setting applies on the next read.
                var serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService service = serverProxy.GetService<ISystemParametersService>();
                // Gets the order by field
                SortByField orderBy = service.GetNavigationTreeSortByField();
                // Gets the soting type
                return  orderBy == SortByField.Name;
            }
        }

        #endregion
    }
}
