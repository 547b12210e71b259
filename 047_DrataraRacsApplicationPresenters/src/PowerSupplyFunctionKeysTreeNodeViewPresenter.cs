/*
 * Presents the root node that groups the function keys assigned to a power supply; the node id
 * read from the view is taken as the power supply id. Its own node data holds only a localized
 * plural caption and a child count. Child loading builds one leaf entry per assigned key, with its
 * caption, id, parent power supply id and function key entity. Adding runs a separate add dialog
 * whose callback stores the result, copies the new row id into LastAddedRowId on Ok, and then
 * AddChildNodeAndSelectIt loads that key by id before the base class inserts and selects it. An
 * assign command is bound in the constructor, and child sorting follows a navigation setting read
 * from the server.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PowerSupplyFunctionKeysTreeNodeViewPresenter
       : RootTreeNodeViewPresenter<IPowerSupplyFunctionKeysTreeNodeView>, IPowerSupplyFunctionKeysTreeNodeViewPresenter, IPowerSupplyFunctionKeysTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// The root node and every child node use this one key, so they share a single registered
        /// image entry.
        /// </summary>
        private const string POWER_SUPPLY_FUNCTIONKEYS_IMAGE_KEY = "function_key";

        #endregion

        #region Fields
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Ctor
        /// <summary>
        /// Set by AddDialogResultCallback during ShowModalAddingView and read back right after the
        /// dialog call. It keeps its previous value between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        public PowerSupplyFunctionKeysTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The state is set before binding, so the first state query already sees Disabled.
            InitCommandStates();

            BindCommands();

            _usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[] { new Dratara.Application.Views.TreeView.Core.TreeNodeImage { 
                                                                                                   // The image for numeric code 1076 is fetched once
                                                                                                   // and registered under the shared key;
                                                                                                   // GetUsedNodeImages returns this same array.
                                                                                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1076),
                                                                                                   Key = POWER_SUPPLY_FUNCTIONKEYS_IMAGE_KEY } };
        }

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Starts Disabled. Its public setter is what changes the state reported for the assign
        /// command.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand assignCommand = commandManager.GetCommand(RACSCommandCodes.AssignFunctionKeyToPowerSupply);

            // Registers the assign command with the target bindings, which route execute calls and
            // state queries to the two handlers below, and with the source adapter.
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the execute event handled and does no other work.
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the stored state and marks the query handled, so the command's state follows
            // AssignInputCommandState.
            e.CommandState = AssignInputCommandState;

            e.Handled = true;
        }
        #endregion

        #region Overrides

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                //Identyfikator Z TreeNode'a
                int powerSupplyId = View.GetNodeId();

                // The list is fetched only to count the keys; a null list gives a child count of
                // zero.
                IList<PowerSupplyFunctionKey> powerSupplyFunctionKeys = powerSupplyProxyService.GetPowerSupplyFunctionKeys(powerSupplyId);

                // No ParentIdentity is set for this root node, and its caption is the localized
                // plural name rather than data from the power supply.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = powerSupplyFunctionKeys == null ? 0 : powerSupplyFunctionKeys.Count,
                    Id = powerSupplyId,
                    ImageKey = POWER_SUPPLY_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IPowerSupplyFunctionKeysTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception x)
            {
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int nodeId = View.GetNodeId();

            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

            // Created with a null run parameter; the power supply id reaches the dialog only
            // through AddViewParameters.Id.
            IPowerSupplyFunctionKeyAddViewPresenter view = viewPresenterManager.CreatePresenterInstance<IPowerSupplyFunctionKeyAddViewPresenter>(null);

            view.ShowDialog(AddDialogResultCallback,
                     new AddViewParameters { Id = nodeId },
                     null);

            // Only an Ok result records the dialog's new row id, which AddChildNodeAndSelectIt
            // then uses to load the key.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                this.LastAddedRowId = view.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                // Looks up the id saved by ShowModalAddingView. A null result throws at the
                // caption step and is stored in LastException, and then the base insertion does
                // not run.
                PowerSupplyFunctionKey powerSupplyFunctionKey = powerSupplyProxyService.GetPowerSupplyFunctionKeyById(LastAddedRowId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = GetChildNodeCaption(powerSupplyFunctionKey),
                    ChildNodesCount = 0,
                    Id = powerSupplyFunctionKey.ID,
                    ImageKey = POWER_SUPPLY_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IPowerSupplyFunctionKeyTreeNodeView),
                    Entity = powerSupplyFunctionKey.FunctionKey
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (System.Exception x)
            {
                LastException = x;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();

            IPowerSupplyProxyService powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                int powerSupplyId = View.GetNodeId();

                // ToList throws on a null result, unlike the null check in
                // GetNodeDataFromDatasource; that exception is caught below and reported as Error.
                var powerSupplyFunctionKeys = powerSupplyProxyService.GetPowerSupplyFunctionKeys(powerSupplyId).ToList();

                // One leaf node per assigned key, in the order the service returns them. Each
                // links back through ParentIdentity and carries its FunctionKey entity.
                ChildNodesData = powerSupplyFunctionKeys.ConvertAll(powerSupplyFunctionKey =>
                    new Dratara.Application.Views.TreeView.Core.TreeNodeData
                    {
                        Caption = GetChildNodeCaption(powerSupplyFunctionKey),
                        ChildNodesCount = 0,
                        Id = powerSupplyFunctionKey.ID,
                        ImageKey = POWER_SUPPLY_FUNCTIONKEYS_IMAGE_KEY,
                        ViewType = typeof(IPowerSupplyFunctionKeyTreeNodeView),
                        ParentIdentity = powerSupplyId,
                        Entity = powerSupplyFunctionKey.FunctionKey
                    }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (System.Exception x)
            {
                LastException = x;
                return GetDataFromDatasourceResult.Error;
            }
        }

        private string GetChildNodeCaption(PowerSupplyFunctionKey powerSupplyFunctionKey)
        {
            // The caption is the function key's name passed through PrefixWith with FunctionKeyID;
            // a null FunctionKey throws here, inside the caller's try block.
            return powerSupplyFunctionKey.FunctionKey.Name.PrefixWith(powerSupplyFunctionKey.FunctionKeyID);
        }
        #endregion

        #region IPowerSupplyFunctionKeysTreeNodeViewPresenter Members

        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IPowerSupplyFunctionKeysTreeNodeView View
        {
            // The getter casts the base view to the typed interface and throws
            // InvalidCastException for any other type; the setter stores straight into the base.
            get => (IPowerSupplyFunctionKeysTreeNodeView)base.View;
            set => base.View = value;
        }

        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // The current state's refresh runs before NodeData is returned, so callers get
            // whatever that refresh stored.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// This is the same code, 1083, that the control command node presenter returns.
        /// </summary>
        public override short SystemObjectCode => 1083;

        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // Runs on every read, so each sort check fetches the current setting from the
                // server parameters service. It is true only when that setting equals
                // SortByField.Caption.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();

                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                return systemParametersService.GetNavigationTreeSortByField() == SortByField.Caption;
            }
        }
    }
}
