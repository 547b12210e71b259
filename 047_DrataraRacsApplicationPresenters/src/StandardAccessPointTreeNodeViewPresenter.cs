/*
 * Extends the access point tree node with extra node images, its own idle and updating states,
 * separate edit and master-details presenters for the Kone controller type, and grouped child
 * nodes that only system administrators see. GetNodeDataFromDatasource queries the function
 * service for three flags (input, output and function-key functions) and then reports at most one
 * child. GetChildNodesDataFromDatasource reads those flags to decide which group nodes to add, so
 * it relies on node data having been loaded first. Each group node carries the access point id, so
 * the child view can load its own items by it.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Standard implementation of Access Point node view.
    /// </summary>
    public class StandardAccessPointTreeNodeViewPresenter : AccessPointTreeNodeViewPresenter, IStandardAccessPointTreeNodeViewPresenterActions
    {
        /// <summary>
        /// Folder key for access points.
        /// </summary>
        protected const string FOLDER_IMAGE_KEY = "access_point";

        /// <summary>
        /// Access point doors image key.
        /// </summary>
        protected const string ACCESS_POINT_DOORS = "access_door";

        /// <summary>
        /// Access point credential data inputs image key.
        /// </summary>
        protected const string ACCESS_POINT_CREDENTIAL_DATA_INPUTS = "credential_data_input";

        /// <summary>
        /// Access point inputs image key.
        /// </summary>
        protected const string ACCESS_POINT_INPUTS = "input";

        /// <summary>
        /// Access point outputs image key.
        /// </summary>
        protected const string ACCESS_POINT_OUTPUTS = "output";

        /// <summary>
        /// Access point function keys image key.
        /// </summary>
        protected const string ACCESS_POINT_FUNCTION_KEYS = "function_key";

        /// <summary>
        /// Access point control commands image key.
        /// </summary>
        protected const string ACCESS_POINT_CONTROL_COMMANDS = "control_command";

        /// <summary>
        /// Indicates whether dependant input functions exist.
        /// </summary>
        protected bool InputFunctionsExist;

        /// <summary>
        /// Indicates whether dependant output functions exist.
        /// </summary>
        protected bool OutputFunctionsExist;

        /// <summary>
        /// Indicates whether dependant function key functions exist.
        /// </summary>
        protected bool FunctionKeyFunctionsExist;

        /// <summary>
        /// Initializes new instance of the class.
        /// </summary>
        /// <param name="services">services</param>
        /// <param name="viewRunParameters">view string run parameters</param>
        public StandardAccessPointTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Adds seven images to the collection the base class owns: the folder plus one for
            // each child group type, so that every ImageKey used below can be resolved.
            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(SystemObject.CustomFolder),
                    Key = FOLDER_IMAGE_KEY
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessDoor),
                    Key = ACCESS_POINT_DOORS
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(SystemObject.CredentialDataInput),
                    Key = ACCESS_POINT_CREDENTIAL_DATA_INPUTS
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObject.Input),
                    Key = ACCESS_POINT_INPUTS
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image =
                        (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObject.Output),
                    Key = ACCESS_POINT_OUTPUTS
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(SystemObject.AccessPointFunctionKey),
                    Key = ACCESS_POINT_FUNCTION_KEYS
                });

            UsedNodeImages.Add(
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService()
                        .GetRasterSystemObjectImage(SystemObject.ControlCommand),
                    Key = ACCESS_POINT_CONTROL_COMMANDS
                });
        }

        /// <summary>
        /// Creates Updating Node View State instance
        /// </summary>
        /// <returns>Instance of Updating Node View State implementation</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            // The presenter is passed to the updating state in all three constructor arguments.
            return new FullAccessPointTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        /// <summary>
        /// Creates Idle Node View State instance
        /// </summary>
        /// <returns>Instance of Idle Node View State implementation</returns>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            // The idle state takes the presenter in all three arguments, the same way as the
            // updating state.
            return new FullAccessPointTreeNodeViewIdleState(this, this, this);
        }

        /// <summary>
        /// Gets target view presenter from request id.
        /// </summary>
        /// <param name="accessPointId">Access point id</param>
        /// <returns>Access point edit view presenter</returns>
        protected override IAccessPointEditViewPresenter GetEditViewPresenter(int accessPointId)
        {
            // Only the Kone controller type gets its own edit presenter; every other type falls
            // through to the base class.
            if (AccessControllerType.Type == AccessControllerType.Kone)
            {
                var viewFactory = Services.GetService<IViewPresenterManager>();
                // A new edit presenter is always created, keyed by the access point id as a
                // string.
                var instance =
                    viewFactory.CreatePresenterInstance<IKoneAccessPointEditViewPresenter>(accessPointId.ToString());
                return instance;
            }

            return base.GetEditViewPresenter(accessPointId);
        }

        /// <summary>
        /// Gets master details view presenter from request id.
        /// </summary>
        /// <param name="accessPointId">Access point id</param>
        /// <returns>Access point master details view presenter</returns>
        protected override IAccessPointMasterDetailsViewPresenter GetMasterDetailsViewPresenter(int accessPointId)
        {
            if (AccessControllerType.Type == AccessControllerType.Kone)
            {
                var viewFactory = Services.GetService<IViewPresenterManager>();
                // An existing master-details presenter for the same id string is reused, and one
                // is created only when the lookup returns null, so a point does not get two open
                // instances.
                var instance =
                    viewFactory
                        .GetPresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>(
                            accessPointId.ToString()) ??
                    viewFactory
                        .CreatePresenterInstance<IKoneAccessPointMasterDetailsViewPresenter>(accessPointId.ToString());
                return instance;
            }

            return base.GetMasterDetailsViewPresenter(accessPointId);
        }

        /// <summary>
        /// Gets node data from datasource.
        /// </summary>
        /// <returns>Operation result</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var ps = Services.GetService<IServerProxy>();

            var functionService = ps.GetService<IFunctionService>();
            var accessPointId = (int)View.GetNodeId();

            // These three server queries run outside any try block, so their exceptions reach the
            // caller instead of becoming LastException with a Fail result.
            InputFunctionsExist =
                functionService
                    .GetAccessPointInputFunctions(accessPointId).Any();

            OutputFunctionsExist =
                functionService
                    .GetAccessPointOutputFunctions(accessPointId).Any();

            FunctionKeyFunctionsExist =
                functionService
                    .GetAccessPointFunctionKeyFunctions(accessPointId).Any();

            // The base result decides success; the flags above stay set even when it fails.
            var result = base.GetNodeDataFromDatasource();

            if (result == GetDataFromDatasourceResult.Success)
            {
                if (CurrentOperator.HasSystemAdministratorScope)
                {
                    // The count is only a 0/1 marker for whether the node can expand: for example,
                    // output functions alone give 1, and no functions of any kind give 0, even
                    // though the door and credential-input groups would still be built when the
                    // node is expanded.
                    NodeData.ChildNodesCount = InputFunctionsExist || OutputFunctionsExist || FunctionKeyFunctionsExist ? 1 : 0;
                }
                else
                    NodeData.ChildNodesCount = 0;
            }

            return result;
        }

        /// <summary>
        /// Gets child nodes data from datasource for initial setup.
        /// </summary>
        /// <returns>Operation result</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Non-administrators get the base child set, and none of the group nodes below are
            // built for them.
            if (!CurrentOperator.HasSystemAdministratorScope)
                return base.GetChildNodesDataFromDatasource();

            var ps = Services.GetService<IServerProxy>();

            var accessDoorService = ps.GetService<IAccessDoorProxyService>();
            var accessPointService = ps.GetService<IAccessPointProxyService>();
            var credentialDataInputService = ps.GetService<ICredentialDataInputProxyService>();

            try
            {
                var accessPointId = (int)View.GetNodeId();

                // Only the door query takes the session token; the other lookups are made by
                // access point id alone.
                var accessDoors =
                    ((IAccessDoorsService)accessDoorService).GetByAccessPointId(accessPointId, CurrentSessionToken);

                var credentialDataInputs =
                    ((ICredentialDataInputsService)credentialDataInputService).GetByAccessPointId(accessPointId);

                // The door and credential-input groups are always present, and the
                // function-dependent groups are added after them in a fixed order. For example,
                // with input and function-key functions but no output functions the list holds
                // doors, credential inputs, inputs, function keys and control commands: five
                // nodes.
                var childNodes =
                    new[]
                    {
                        new TreeNodeData
                        {
                            // The plural door caption depends on the parent controller's type.
                            Caption = SystemObjectNames.AccessDoorPlural(AccessPoint.AccessController.ControllerType.Type),
                            ChildNodesCount = accessDoors.Count,
                            Id = accessPointId,
                            ImageKey = ACCESS_POINT_DOORS,
                            ViewType = typeof(IAccessPointDoorsTreeNodeView),
                            ParentIdentity = 0
                        },

                        new TreeNodeData
                        {
                            Caption = SystemObjectNames.CredentialDataInputPlural,
                            ChildNodesCount = credentialDataInputs.Count,
                            Id = accessPointId,
                            ImageKey = ACCESS_POINT_CREDENTIAL_DATA_INPUTS,
                            ViewType = typeof(IAccessPointCredentialDataInputsTreeNodeView),
                            ParentIdentity = 0
                        }
                    }.ToList();

                // Each remaining group is fetched from the server only when its flag is set, which
                // saves a call when that group would be left out.
                if (InputFunctionsExist)
                {
                    var inputs =
                        ((IAccessPointsService)accessPointService).GetAccessPointInputs(accessPointId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.InputPlural,
                        ChildNodesCount = inputs.Count,
                        Id = accessPointId,
                        ImageKey = ACCESS_POINT_INPUTS,
                        ViewType = typeof(IAccessPointInputsTreeNodeView),
                        ParentIdentity = 0
                    });

                }

                if (OutputFunctionsExist)
                {
                    var outputs =
                        ((IAccessPointsService)accessPointService).GetAccessPointOutputs(accessPointId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.OutputPlural,
                        ChildNodesCount = outputs.Count,
                        Id = accessPointId,
                        ImageKey = ACCESS_POINT_OUTPUTS,
                        ViewType = typeof(IAccessPointOutputsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                if (FunctionKeyFunctionsExist)
                {
                    var functionKeys =
                        ((IAccessPointsService)accessPointService).GetAccessPointFunctionKeys(accessPointId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.FunctionKeyPlural,
                        ChildNodesCount = functionKeys.Count,
                        Id = accessPointId,
                        ImageKey = ACCESS_POINT_FUNCTION_KEYS,
                        ViewType = typeof(IAccessPointFunctionKeysTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // The control-command group is gated on the input-function flag, the same as the
                // input group; it has no flag of its own.
                if (InputFunctionsExist)
                {
                    var controlCommands =
                        ((IAccessPointsService)accessPointService).GetAccessPointControlCommands(accessPointId);

                    childNodes.Add(new TreeNodeData
                    {
                        Caption = SystemObjectNames.ControlCommandPlural,
                        ChildNodesCount = controlCommands.Count,
                        Id = accessPointId,
                        ImageKey = ACCESS_POINT_CONTROL_COMMANDS,
                        ViewType = typeof(IAccessPointControlCommandsTreeNodeView),
                        ParentIdentity = 0
                    });
                }

                // Child nodes are replaced only when every query has succeeded; an exception in
                // any of them leaves the old ChildNodesData and returns Fail.
                ChildNodesData = childNodes.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Returns value indicating whether parent controller is active and is not disabled.
        /// </summary>
        public bool IsParentControllerActive
        {
            get
            {
                // True only when neither the parent controller nor its network is marked disabled;
                // either flag alone makes it false.
                return !AccessPoint.AccessController.Disable && !AccessPoint.AccessController.Network.Disable;
            }
        }
    }
}
