namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Common.TreeNode;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Application.Views.TreeView.Common.TreeNodeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;

    /// <summary>
    ///  Represents an access point presenter which displays its children nodes.
    /// </summary>
    public class FullAccessPointTreeNodeViewPresenter : AccessPointTreeNodeViewPresenter, IFullAccessPointTreeNodeViewPresenterActions, IStandardAccessPointTreeNodeViewPresenterActions
    {
        #region Constants Fields

        /// <summary>
        ///  The key of the 'Folder' image used by this presenter.
        /// </summary>
        private const string FOLDER_IMAGE_KEY = "Folder";

        /// <summary>
        ///  The key of the 'Access point doors' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_DOORS = "AccessPointDoors";

        /// <summary>
        ///  The key of the 'Access point credential data inputs' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_CREDENTIAL_DATA_INPUTS = "AccessPointCredentialDataInputs";

        /// <summary>
        ///  The key of the 'Access point inputs' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_INPUTS = "AccessPointInputs";

        /// <summary>
        ///  The key of the 'Access point outputs' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_OUTPUTS = "AccessPointOutputs";

        /// <summary>
        ///  The key of the 'Access point function keys' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_FUNCTION_KEYS = "AccessPointFunctionKeys";

        /// <summary>
        ///  The key of the 'Access point control commands' image used by this presenter.
        /// </summary>
        private const string ACCESS_POINT_CONTROL_COMMANDS = "AccessPointControlCommands";

        #endregion Constants Fields

        #region Fields

        /// <summary>
        ///  Indicates whether input functions exist for this access point.
        /// </summary>
        private bool _inputFunctionsExist;

        /// <summary>
        ///  Indicates whether output functions exist for this access point.
        /// </summary>
        private bool _outputFunctionsExist;

        /// <summary>
        ///  Indicates whether function key functions exist for this access point.
        /// </summary>
        private bool _functionKeyFunctionsExist;

        #endregion Fields

        #region Constructors and Destructors

        /// <summary>
        ///  Initializes a new instance of the FullAccessPointTreeNodeViewPresenter class
        /// </summary>
        /// <param name="services">
        ///  The services used by this presenter.
        /// </param>
        /// <param name="viewRunParameters">Run parameters of the initiailizing view.</param>
        /// <exception cref="ArgumentNullException"><paramref name="services" /> is null.</exception>
        public FullAccessPointTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The Folder image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.access_point_16x16, 
                        Key = FOLDER_IMAGE_KEY
                    });

            // The Access Doors image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.access_door_16x16, 
                        Key = ACCESS_POINT_DOORS
                    });

            // The Credential Data Inputs image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.credential_data_input_16x16, 
                        Key = ACCESS_POINT_CREDENTIAL_DATA_INPUTS
                    });

            // The Inputs image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.input_16x16, 
                        Key = ACCESS_POINT_INPUTS
                    });

            // The Outputs image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.output_16x16, 
                        Key = ACCESS_POINT_OUTPUTS
                    });

            // The Function Keys image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.function_key_16x16, 
                        Key = ACCESS_POINT_FUNCTION_KEYS
                    });

            // The Control Commands image.
            this.UsedNodeImages.Add(
                new TreeNodeImage
                    {
                        Image = TreeView.Properties.Resources.control_command_16x16, 
                        Key = ACCESS_POINT_CONTROL_COMMANDS
                    });
        }

        #endregion Constructors and Destructors

        #region Methods

        /// <summary>
        ///  Creates and returns the UpdatingDataState for this view.
        /// </summary>
        /// <returns>The UpdatingDataState for this view.</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter is passed three times because the updating state takes it as the FSM,
            // the actions and the command states.
            return new FullAccessPointTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Returns the EditViewPresenter for the AccessPoint related to this view.
        /// </summary>
        /// <param name="accessPointId">The id of the AccessPoint.</param>
        /// <returns>The EditViewPresenter for the AccessPoint related to this view.</returns>
        protected override IAccessPointEditViewPresenter GetEditViewPresenter(int accessPointId)
        {
            // Lift-integration controllers get their own edit presenter, created fresh on every
            // call; all other controller types fall back to the base editor.
            if (this.AccessControllerType.Type == Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.KoneIpIntegration)
            {
                var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

                // The presenter manager keys instances by the access point id as a string.
                var presenter = viewPresenterManager.CreatePresenterInstance<IKoneAccessPointEditViewPresenter>(accessPointId.ToString());

                return presenter;
            }

            return base.GetEditViewPresenter(accessPointId);
        }

        /// <summary>
        /// Returns the MasterDetailssViewPresenter for the AccessPoint related to this view.
        /// </summary>
        /// <param name="accessPointId">The id of the AccessPoint.</param>
        /// <returns>The MasterDetailssViewPresenter for the AccessPoint related to this view.</returns>
        protected override IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(int accessPointId)
        {
            // For lift-integration controllers an existing master-details presenter for this id is
            // reused, and a new one is created only when none is registered.
            if (this.AccessControllerType.Type == Dratara.Racs.Domain.MainModule.Entities.AccessControllerType.KoneIpIntegration)
            {
                var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();

                // Looking up before creating keeps one master-details presenter per access point
                // id instead of opening a duplicate.
                var presenter =
                    viewPresenterManager.GetPresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>(accessPointId.ToString())
                    ?? viewPresenterManager.CreatePresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>(accessPointId.ToString());

                return presenter;
            }

            return base.GetMasterDetailsViewPresenter(accessPointId);
        }

        /// <summary>
        /// Gets the Presenter's Node(s) data from the datasource.
        /// Acts like the OnOpenTreeNode event.
        /// </summary>
        /// <returns>
        /// The result of the operation.
        /// </returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var functionService = serverProxy.GetService<IFunctionService>();

            var id = (int)((IBaseTreeNodeView)this.View).GetNodeId();

            // These three flags are filled here, before the base call, because
            // GetChildNodesDataFromDatasource reads them later to decide which group nodes to
            // build; they keep their values until this method runs again.
            this._inputFunctionsExist = functionService.GetAccessPointInputFunctions(id).Any();
            this._outputFunctionsExist = functionService.GetAccessPointOutputFunctions(id).Any();
            this._functionKeyFunctionsExist = functionService.GetAccessPointFunctionKeyFunctions(id).Any();

            // The base call may overwrite NodeData, so the child count is set only afterwards, and
            // only when it succeeded.
            var result = base.GetNodeDataFromDatasource();

            if (result == GetDataFromDatasourceResult.Success)
            {
                if (this.CurrentOperator.HasSystemAdministratorScope)
                {
                    // This is only an expand marker, not a real count: 1 when any function kind
                    // exists, otherwise 0. The doors and credential data inputs groups are always
                    // built for administrators, but with no functions the node shows no expand
                    // marker.
                    this.NodeData.ChildNodesCount = this._inputFunctionsExist || this._outputFunctionsExist
                        || this._functionKeyFunctionsExist
                                                        ? 1
                                                        : 0;
                }
                else
                {
                    // Children nodes are visible system administrators only.
                    this.NodeData.ChildNodesCount = 0;
                }
            }

            return result;
        }

        /// <summary>
        ///  Gets the child node elements' data from the datasource.
        /// </summary>
        /// <returns> The result of this operation. </returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Non-administrators get the base children; the grouped layout below is built for
            // system administrators only.
            if (!this.CurrentOperator.HasSystemAdministratorScope)
            {
                return base.GetChildNodesDataFromDatasource();
            }

            var serverProxy = this.Services.GetService<IServerProxy>();

            var accessDoorsService = serverProxy.GetService<IAccessDoorProxyService>();
            var accessPointsService = serverProxy.GetService<IAccessPointProxyService>();
            var credentialDataInputsService = serverProxy.GetService<ICredentialDataInputProxyService>();

            try
            {
                // Every group node carries the access point id rather than its own id; its
                // ViewType tells the views apart.
                var id = (int)((IBaseTreeNodeView)this.View).GetNodeId();

                // Only the door query takes the session token.
                IList<AccessDoor> accessDoors = accessDoorsService.GetByAccessPointId(id, this.CurrentSessionToken);

                IList<CredentialDataInput> credentialDataInputs = credentialDataInputsService.GetByAccessPointId(id);

                List<TreeNodeData> childNodesData = new List<TreeNodeData>();

                // The doors caption depends on the controller type, so the plural wording can
                // differ per controller family.
                childNodesData.Add(
                    new TreeNodeData
                        {
                            Caption = SystemObjectNames.AccessDoorPlural(this.AccessPoint.AccessController.ControllerType.Type), 
                            ChildNodesCount = accessDoors.Count, 
                            Id = id,
                            ImageKey = ACCESS_POINT_DOORS, 
                            ViewType = typeof(IAccessPointDoorsTreeNodeView), 
                            ParentIdentity = 0
                        });

                childNodesData.Add(
                    new TreeNodeData
                        {
                            Caption = SystemObjectNames.CredentialDataInputPlural, 
                            ChildNodesCount = credentialDataInputs.Count, 
                            Id = id,
                            ImageKey = ACCESS_POINT_CREDENTIAL_DATA_INPUTS, 
                            ViewType = typeof(IAccessPointCredentialDataInputsTreeNodeView), 
                            ParentIdentity = 0
                        });

                // A group is added only when its function flag from GetNodeDataFromDatasource is
                // set; with every flag false only the doors and credential data inputs groups
                // remain.
                if (this._inputFunctionsExist)
                {
                    var accessPointInputs = accessPointsService.GetAccessPointInputs(id);

                    childNodesData.Add(
                        new TreeNodeData
                            {
                                Caption = SystemObjectNames.InputPlural, 
                                ChildNodesCount = accessPointInputs.Count, 
                                Id = id,
                                ImageKey = ACCESS_POINT_INPUTS, 
                                ViewType = typeof(IAccessPointInputsTreeNodeView), 
                                ParentIdentity = 0
                            });
                }

                if (this._outputFunctionsExist)
                {
                    var accessPointOutputs = accessPointsService.GetAccessPointOutputs(id);

                    childNodesData.Add(
                        new TreeNodeData
                            {
                                Caption = SystemObjectNames.OutputPlural, 
                                ChildNodesCount = accessPointOutputs.Count, 
                                Id = id,
                                ImageKey = ACCESS_POINT_OUTPUTS, 
                                ViewType = typeof(IAccessPointOutputsTreeNodeView), 
                                ParentIdentity = 0
                            });
                }

                if (this._functionKeyFunctionsExist)
                {
                    var accessPointFunctionKeys = accessPointsService.GetAccessPointFunctionKeys(id);

                    childNodesData.Add(
                        new TreeNodeData
                            {
                                Caption = SystemObjectNames.FunctionKeyPlural, 
                                ChildNodesCount = accessPointFunctionKeys.Count, 
                                Id = id,
                                ImageKey = ACCESS_POINT_FUNCTION_KEYS,
                                ViewType = typeof(IAccessPointFunctionKeysTreeNodeView),
                                ParentIdentity = 0
                            });
                }

                // Control commands are guarded by the input-functions flag, so they appear
                // together with the inputs group.
                if (this._inputFunctionsExist)
                {
                    var accessPointControlCommands = accessPointsService.GetAccessPointControlCommands(id);

                    childNodesData.Add(
                        new TreeNodeData
                            {
                                Caption = SystemObjectNames.ControlCommandPlural, 
                                ChildNodesCount = accessPointControlCommands.Count, 
                                Id = id, 
                                ImageKey = ACCESS_POINT_CONTROL_COMMANDS, 
                                ViewType = typeof(IAccessPointControlCommandsTreeNodeView), 
                                ParentIdentity = 0
                            });
                }

                // ChildNodesData is replaced only after every query has succeeded; on an exception
                // it keeps its earlier value.
                this.ChildNodesData = childNodesData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller to read, and Error is returned instead of
                // rethrowing.
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        #endregion Methods

        /// <summary>
        /// True while the owning controller is not disabled.
        /// </summary>
        public bool IsParentControllerActive
        {
            get
            {
                return !this.AccessPoint.AccessController.Disable;
            }
        }
    }
}
