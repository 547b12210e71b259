/*
 * Presents an access point linked to a power supply as a tree node under that power supply.
 * GetNodeDataFromDatasource reads the node and parent ids from the view, loads the access point
 * and builds the node data. It also caches the access point and the parent id in fields that the
 * removal confirmation and removal methods read later, so it must run before them. Opening the
 * node shows the access point's master-details view, reusing an open presenter for that id or
 * creating one. Data access exceptions are stored in LastException rather than thrown.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Enumerations;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class PowerSupplyAccessPointTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IPowerSupplyAccessPointTreeNodeAssignView>, IPowerSupplyAccessPointTreeNodeAssignViewPresenter
    {
        /// <summary>
        /// These keys match TreeNodeData.ImageKey values to entries of _usedNodeImages.
        /// </summary>
        private const string ACCESS_ZONE_IMAGE_KEY = "access_zone";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";
        private const string ACCESS_ZONE_ASSIGNED_IMAGE_KEY = "access_zone";

        /// <summary>
        /// Built once in the constructor from the system image service; every GetUsedNodeImages
        /// call returns this same array.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by GetNodeDataFromDatasource. It is null before the first load and after a lookup
        /// that found nothing, and ShowModalAcceptRemovingAssignMessage checks for that.
        /// </summary>
        private AccessPoint _accessPoint;
        /// <summary>
        /// Parent node id, which RemoveSelectedRowAssignFromDatasource uses as the power supply id.
        /// </summary>
        private int _parentId;

        public PowerSupplyAccessPointTreeNodeAssignViewPresenter(Dratara.Application.Services.Core.IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.ZONE),
                    Key = ACCESS_ZONE_IMAGE_KEY
                },
                new TreeNodeImage {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.ACCESS_POINT_SHORTCUT),
                    Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)Dratara.Racs.Domain.MainModule.SystemObjectCode.ZONE),
                    Key = ACCESS_ZONE_ASSIGNED_IMAGE_KEY
                }
            };
        }

        protected override Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand((short)SystemCommandCodes.AccessPomtShortcutsAssignAcccesZoneShortcutObjectDetailsAccessPointToZoneCommand);
        }

        protected override Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand((short)SystemCommandCodes.PowerSupplySupportedAccessPointRemoveAssignCommand);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                // The parent id is stored before the lookup, so it is updated even when the access
                // point is not found.
                _parentId = (int)View.GetParentNodeId();
                _accessPoint = accessPointProxyService.GetListItemById(id);
                if (_accessPoint != null)
                {
                    // The caption is the name prefixed with the id by PrefixWith; the node is a
                    // leaf with zero children and uses the shortcut image.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessPoint.Name.PrefixWith(_accessPoint.ID),
                        ChildNodesCount = 0,
                        Id = _accessPoint.ID,
                        ImageKey = ACCESS_POINT_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IPowerSupplyAccessPointTreeNodeAssignView),
                        ParentIdentity = _parentId
                    };
                    return GetDataFromDatasourceResult.OK;
                }
                // A null lookup result gives RowNotFound and leaves NodeData unchanged.
                return GetDataFromDatasourceResult.RowNotFound;
            }
            catch (Exception ex)
            {
                // The exception is kept for callers instead of being rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            // With no operator there is no read-write access, and system administrator scope
            // grants it.
            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
                return;
            }
            if (CurrentOperator.Scope == OperatorScopes.SystemAdministrator)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
                return;
            }
        }

        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // The entry-point message is the default. The exit-point message is used only when the
            // cached access point's exit id equals the parent id, for example ExitFromID 7 with
            // parent 7. With no cached access point, the entry message is used.
            string confirmMassage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneEntryPointConfirmation;
            if (_accessPoint != null && _accessPoint.ExitFromID == _parentId)
                confirmMassage = RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedZoneExitPointConfirmation;

            // Only a confirmed query maps to Yes; every other answer is No.
            if (viewLoader.QueryConfirmation(confirmMassage, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var powerSupplyProxyService = serverProxy.GetService<IPowerSupplyProxyService>();

            try
            {
                // The parent node id serves as the power supply id.
                int id = _parentId;
                // берем БП
                PowerSupply powerSupply = powerSupplyProxyService.GetById(id);
                // A null CurrentOperator or power supply throws here and ends as Error through the
                // catch.
                powerSupply.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                return RemoveSelectedRowAssignFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {

                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }


        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An open presenter for this id is reused; a new one, keyed by the id string, is
            // created only when none exists.
            var presenter = viewPresenterManager.GetPresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessPointMasterDetailsViewPresenter>(id.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                // A failed lookup, or a null access point when its name is read, is caught and
                // only recorded, so no view is shown.
                var accessPoint = accessPointProxyService.GetListItemById(id);      

                presenter.ShowView(
                    ShowMode.Master,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ByIdShort,
                        Id = id,
                        Caption = accessPoint.Name
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IPowerSupplyAccessPointTreeNodeAssignViewPresenter members

        /// <summary>
        /// Hides the base View with the specific view type; the getter casts base.View.
        /// </summary>
        public new IPowerSupplyAccessPointTreeNodeAssignView View
        {
            get { return (IPowerSupplyAccessPointTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Returns NodeData as it stands after the current state's UpdateViewFromDatasource
            // call.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
            // Identifies this view as the power supply access points assign view among the system
            // object codes.
            get { return (short)Dratara.Racs.Domain.MainModule.SystemObjectCode.POWER_SUPPLY_ACCESS_POINTS_ASSIGN_VIEW; }
        }
        #endregion
    }
}
