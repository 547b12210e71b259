/*
 * Presents the tree node that groups the control commands assigned to one access zone, whose id is
 * the node id. It reads the zone's assignments from the access zone proxy service, both for its
 * own caption and child count and for one child entry per assignment. It opens a modal add view
 * for new assignments and builds data for the added child from the id that view returns. Its
 * command binding is set up in the constructor. Child sorting is re-read from system parameters on
 * each query.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Root tree node presenter whose children are shown with
    /// IAccessZoneControlCommandTreeNodeView.
    /// </summary>
    public class AccessZoneControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessZoneControlCommandsTreeNodeView>, IAccessZoneControlCommandsTreeNodeViewPresenter, IAccessZoneControlCommandsTreeNodeViewPresenterFSM, IAccessZoneControlCommandsTreeNodeViewEvents
    {
        #region Static Read-Only Fields
        /// <summary>
        /// Image key shared by this node and every child node it builds, so all of them resolve to
        /// the one image in _usedNodeImages.
        /// </summary>
        private const string ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY = "control_command";

        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages.
        /// </summary>
        private readonly global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Instance Fields
        /// <summary>
        /// Resultat de l'affichage de dialogue modal relative a la vue d'ajout.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the presenter from the service provider and view run parameters given to the base
        /// class.
        /// </summary>
        public AccessZoneControlCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The state is set before the binding exists, so a state query made right after
            // binding already reports Enabled.
            InitCommandStates();
            BindCommands();

            // One entry: the raster system image for the control command object code, registered
            // under ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY.
            _usedNodeImages = new[]
                              {
                                  new global::Dratara.Application.Views.TreeView.Core.TreeNodeImage
                                  {
                                      Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CONTROL_COMMAND, null),
                                      Key = ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY
                                  }
                              };
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Sets the starting value reported for command 1146 by AssignCommandStateQueryHandler.
        /// </summary>
        private void InitCommandStates()
        {
            AssignControlCommandCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Looks up command 1146 in the command manager and attaches this presenter's handlers to
        /// it.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager manager = Services.GetService<ICommandManager>();
            ICommand assignControlCommand = manager.GetCommand(1146);
            // Routes execution and state queries for the command to the two handlers below.
            CommandTargetBindings.AddBinding(assignControlCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            // Also registers the same command with the command source adapter.
            CommandSourceAdapter.AddBinding(assignControlCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the execution as handled and takes no other action here.
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever AssignControlCommandCommandState holds when queried, so changing
            // the property changes what later queries return.
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }
        #endregion
        #region IAccessZoneControlCommandsTreeNodeViewPresenter Members

        #region Properties
        /// <summary>
        /// Narrows the base view to the typed view; the getter's cast throws if the base view is of
        /// another type.
        /// </summary>
        public new IAccessZoneControlCommandsTreeNodeView View
        {
            get { return (IAccessZoneControlCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Starts as Enabled through InitCommandStates.
        /// </summary>
        public CommandState AssignControlCommandCommandState { get; set; }
        #endregion

        /// <summary>
        /// Recupere la source de donnees du noeud d'arbre.
        /// </summary>
        /// <returns>Resultat d'operation.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy service is resolved before the try block, so a failure there is not turned
            // into OtherProblem.
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();

            try
            {
                int id = (int)View.GetNodeId();

                // The node id is used as the access zone id for this lookup.
                var controlCommands = accessZoneService.GetAccessZoneControlCommands(id);

                NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    // A fixed localized plural caption, not data from the zone; a null list gives
                    // a child count of 0.
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = controlCommands == null ? 0 : controlCommands.Count,
                    Id = id,
                    ImageKey = ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException and the failure is reported through the
                // result value.
                LastException = ex;
                return GetDataFromDatasourceResult.OtherProblem;
            }
        }

        /// <summary>
        /// Affiche la vue d'ajout en mode modal.
        /// </summary>
        /// <returns>Resultat de l'affichage.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // The node's own id is the access zone id passed to the add view as its parent.
            int parentNodeId = (int)View.GetNodeId();
            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();

            var presenter = viewManager.CreatePresenterInstance<IAccessZoneControlCommandAddViewPresenter>();
            // The result is delivered through AddDialogResultCallback, which stores it in
            // _modalAddingViewResult.
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = parentNodeId }, null);

            // This check reads the field the callback sets, so it relies on the callback having
            // run before ShowDialog returns; otherwise the value left from a previous call, or the
            // default, is tested.
            if (_modalAddingViewResult == AddViewDialogResult.PrimaryResultObtained)
            {
                // Only a primary result stores the new assignment id, which
                // AddChildNodeAndSelectIt later reads.
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Callback appele lors de la fermeture de la vue d'ajout.
        /// </summary>
        /// <param name="result">Resultat de l'affichage.</param>
        private void AddDialogResultCallback(Object result)
        {
            // The cast throws if the dialog reports anything but an AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Ajoute un sous-noeud au noeud de l'arbre et il le selectionne dans l'arbre.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            // Meant to run after ShowModalAddingView has set LastAddedRowId.
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();
            try
            {
                // Loads the new assignment by the id taken from the add view.
                var controlComand = accessZoneService.GetAccessZoneControlCommandById(LastAddedRowId);
                NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    // Uses the command's UserFriendlyName as caption, unlike the id-prefixed name
                    // built in GetChildNodesDataFromDatasource.
                    Caption = controlComand.ControlCommand.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = controlComand.ID,
                    ImageKey = ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IAccessZoneControlCommandTreeNodeView)
                };

                // NodeData is filled first because the base call works from it.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Failures are only stored, so no child is added when the lookup or the base call
                // throws.
                LastException = ex;
            }
        }

        /// <summary>
        /// No document view is shown for this node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Recupere les sous-noeuds de l'arbre.
        /// </summary>
        /// <returns>Resultat de l'affichage.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();

            try
            {
                int accessZoneId = (int)View.GetNodeId();
                // ToList throws on a null source, and that exception ends in the catch as
                // OtherProblem.
                var controlCommands = accessZoneService.GetAccessZoneControlCommands(accessZoneId).ToList();
                // Makes one child entry per assignment, each keeping the zone id as its parent.
                ChildNodesData = controlCommands.ConvertAll(ControlCommand => new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                                                                              {
                                                                                  // Caption is the command name prefixed with its
                                                                                  // ControlCommandID, while Id is the assignment's own
                                                                                  // ID.
                                                                                  Caption = ControlCommand.ControlCommand.Name.PrefixWith(ControlCommand.ControlCommandID),
                                                                                  ChildNodesCount = 0,
                                                                                  Id = ControlCommand.ID,
                                                                                  ImageKey = ACCESS_ZONE_CONTROL_COMMAND_IMAGE_KEY,
                                                                                  ViewType = typeof(IAccessZoneControlCommandTreeNodeView),
                                                                                  ParentIdentity = accessZoneId
                                                                              }).ToArray();

                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                // On failure ChildNodesData keeps its previous value.
                LastException = ex;
                return GetDataFromDatasourceResult.OtherProblem;
            }
        }

        /// <summary>
        /// Recupere les images utilisees pas les noeuds s'arbre.
        /// </summary>
        /// <returns>Les images.</returns>
        public override global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            // Hands out the same array on every call.
            return _usedNodeImages;
        }

        /// <summary>
        /// Recuperer les données du nœud d'arbre
        /// </summary>
        /// <returns>Noeud d'arbre</returns>
        public global::Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Actualiser l'interface graphique du nœud d'arbre en fonction des donnees sur son état
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

            // The state cast throws if CurrentState is not an IBaseTreeNodeViewState; otherwise
            // the view is refreshed before NodeData is returned.
            return NodeData;
        }

        /// <summary>
        /// Code dans le systme objet
        /// </summary>
        public override short SystemObjectCode
        {
            // Reports the access zone object code, not the control command code used for the
            // image.
            get { return SystemObjectCodes.ACCESS_ZONE; }
        }

        /// <summary>
        /// Recupere ou definit si les sous-noeuds doit etre trier.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                // Runs a service call on every read instead of caching the setting.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                global::Dratara.Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                // True only when the configured field is CaptionField; any other field gives
                // false.
                return sortByField == global::Dratara.Racs.Domain.MainModule.Entities.SortByField.CaptionField;
            }
        }
        #endregion
    }
}
