/*
 * Shows the function-key folder under one automation point in the navigation tree; its children
 * are that point's assigned function keys. The folder node itself carries only the plural caption
 * and the number of assigned keys. Its children are built from the same proxy call, and each one
 * points at the leaf view type. The Assign command is bound at construction, and its state comes
 * from AssignFunctionKeyCommandState. Adding runs a modal add presenter; its returned row id is
 * stored in LastAddedRowId and then used by AddChildNodeAndSelectIt to fetch and insert the new
 * child.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Infrastructure.Utils.Extensions;
    using System;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
    using System.Collections.Generic;
    using System.Linq;

    public class AutomationPointFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAutomationPointFunctionKeysTreeNodeView>, IAutomationPointFunctionKeysTreeNodeViewPresenter, IAutomationPointFunctionKeysTreeNodeViewEvents
    {
        /// <summary>
        /// Has the same "function_key" value as the leaf presenter's key, so folder and leaf nodes
        /// resolve to one image.
        /// </summary>
        protected const string AUTOMATION_POINT_FUNCTIONKEYS_IMAGE_KEY = "function_key";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback and read in ShowModalAddingView directly after
        /// ShowDialog, so that method depends on the callback having run before ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #region Constructors

        public AutomationPointFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The initial command state is set before the handlers are bound, so a state query
            // arriving after binding already sees Visible.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[1]
            {
                new TreeNodeImage()
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.FunctionKeys),
                    Key = AUTOMATION_POINT_FUNCTIONKEYS_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Private methods

        private void InitCommandStates()
        {
            AssignFunctionKeyCommandState = CommandState.Visible;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var assignAutomationPointFunctionKeyCommand = commandManager.GetCommand(CommandCodes.AssignAutomationPointFunctionKey);
            // The state query handler answers with the AssignFunctionKeyCommandState property, so
            // changing that property changes what the command reports.
            CommandTargetBindings.AddBinding(assignAutomationPointFunctionKeyCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            // Besides the target binding, the command is also registered with
            // CommandSourceAdapter.
            CommandSourceAdapter.AddBinding(assignAutomationPointFunctionKeyCommand);
        }

        #endregion

        #region Command handlers

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignFunctionKeyCommandState;

            e.Handled = true;
        }

        #endregion

        #region Implementation of ITreeNodeViewPresenter

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                // For this folder node, the node id is the automation point id, not an assignment
                // id.
                int automationPointId = (int)View.GetNodeId();

                IList<AutomationPointFunctionKey> automationPointFunctionKeys = automationPointProxyService.GetAutomationPointFunctionKeys(automationPointId);

                // No Entity or ParentIdentity is set here. A null list counts as 0 children; for
                // example, a point with three assignments gives ChildNodesCount 3.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = (automationPointFunctionKeys == null) ? (0) : (automationPointFunctionKeys.Count),
                    Id = automationPointId,
                    ImageKey = AUTOMATION_POINT_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointFunctionKeysTreeNodeView)
                };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Unknown;
            }
        }

        #endregion

        #region Implementation of IRootTreeNodeViewPresenter

        /// <summary>
        /// The add presenter gets the automation point id through AddViewParameters, and the new
        /// row id is read back from AddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int automationPointId = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IAutomationPointFunctionKeyAddViewPresenter addingViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointFunctionKeyAddViewPresenter>();
            addingViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters() { Id = automationPointId });

            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // LastAddedRowId is written only on Ok. AddChildNodeAndSelectIt reads it, so that
                // method relies on a successful add having happened first.
                LastAddedRowId = addingViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// A null result for LastAddedRowId makes the initializer throw. The exception is kept in
        /// LastException and base.AddChildNodeAndSelectIt is not called.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                AutomationPointFunctionKey automationPointFunctionKey = automationPointProxyService.GetAutomationPointFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = GetChildNodeCaption(automationPointFunctionKey),
                    ChildNodesCount = 0,
                    Id = automationPointFunctionKey.ID,
                    ImageKey = AUTOMATION_POINT_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointFunctionKeyTreeNodeView),

                    Entity = automationPointFunctionKey.FunctionKey
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView()
        {
            //do nothing
        }

        /// <summary>
        /// Here a null list is not treated as empty: ToList on null throws ArgumentNullException,
        /// which is caught and reported as Unknown.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = serverProxy.GetService<IAutomationPointProxyService>();

            try
            {
                int automationPointId = (int)View.GetNodeId();
                List<AutomationPointFunctionKey> automationPointFunctionKeys = (automationPointProxyService.GetAutomationPointFunctionKeys(automationPointId)).ToList();

                // Example: automation point 7 with two assignments gives two entries, each with
                // its own assignment ID as Id, ParentIdentity 7, ChildNodesCount 0 and the leaf
                // view type.
                ChildNodesData = automationPointFunctionKeys.ConvertAll(
                    automationPointFunctionKey => new TreeNodeData()
                    {
                        Caption = GetChildNodeCaption(automationPointFunctionKey),
                        ChildNodesCount = 0,
                        Id = automationPointFunctionKey.ID,
                        ImageKey = AUTOMATION_POINT_FUNCTIONKEYS_IMAGE_KEY,
                        ViewType = typeof(IAutomationPointFunctionKeyTreeNodeView),
                        ParentIdentity = automationPointId,

                        Entity = automationPointFunctionKey.FunctionKey
                    }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Unknown;
            }
        }

        /// <summary>
        /// Builds the same caption as the leaf presenter's GetNodeCaption, so a child keeps its
        /// caption when it later loads its own data.
        /// </summary>
        protected virtual string GetChildNodeCaption(AutomationPointFunctionKey automationPointFunctionKey)
        {
            return automationPointFunctionKey.FunctionKey.Name.PrefixWith(automationPointFunctionKey.FunctionKeyID);
        }

        #endregion

        #region Implementation of IRootViewPresenter

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of IAutomationPointFunctionKeysTreeNodeViewPresenter

        /// <summary>
        /// The getter casts base.View to the typed interface and throws InvalidCastException if the
        /// base holds another view type.
        /// </summary>
        public new IAutomationPointFunctionKeysTreeNodeView View
        {
            get { return (IAutomationPointFunctionKeysTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// NodeData is read after the current state's UpdateViewFromDatasource has run.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.AutomationPointFunctionKeys; }
        }

        #endregion

        #region IAutomationPointFunctionKeysTreeNodeViewPresenterCommandStates Members

        /// <summary>
        /// Starts as Visible from InitCommandStates and is read on every state query for the Assign
        /// command.
        /// </summary>
        public CommandState AssignFunctionKeyCommandState { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Asks the server's system parameters on every read, so a changed setting takes effect
        /// without rebuilding the presenter. Children are sorted by caption only when the
        /// configured field is SortByField.Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return (sortByField == SortByField.Name);
            }
        }

        #endregion
    }
}
