using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using System;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter of one assignment of a control command to an access zone. Its node id is the
    /// assignment id and its parent node id is the access zone id.
    /// </summary>
    public class AccessZoneControlCommandTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessZoneControlCommandTreeNodeView>, IAccessZoneControlCommandTreeNodeViewPresenter, IAccessZoneControlCommandTreeNodeViewEvents
    {
        #region Static Read-Only Fields
        /// <summary>
        /// Must match the key used by the parent grouping node.
        /// </summary>
        private const string CONTROL_COMMAND_KEY = "control_command";

        private readonly global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Instance Fields
        /// <summary>
        /// Resultat de l'affichage de dialogue modal relative a la vue d'edition.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructeur.
        /// </summary>
        /// <param name="services">Fabrique de services.</param>
        /// <param name="viewRunParameters">Parametres d'execution de la vue.</param>
        public AccessZoneControlCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                              {
                                  new global::Dratara.Application.Views.TreeView.Core.TreeNodeImage
                                  {
                                      Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CONTROL_COMMAND, null),
                                      Key = CONTROL_COMMAND_KEY
                                  }
                              };
        }
        #endregion

        #region IAccessZoneControlCommandTreeNodeViewPresenter Members
        #region Methods
        /// <summary>
        /// Recupere la commande d'edition.
        /// </summary>
        /// <returns>Commande.</returns>
        protected override ICommand GetEditCommand()
        {
            ICommandManager manager = Services.GetService<ICommandManager>();
            // Same command id that the parent node binds to assign a command. On this node it acts
            // as edit.
            return manager.GetCommand(1146);
        }

        /// <summary>
        /// Recupere la commande de suppression.
        /// </summary>
        /// <returns>Commande.</returns>
        protected override ICommand GetDeleteCommand()
        {
            ICommandManager manager = Services.GetService<ICommandManager>();
            return manager.GetCommand(1147);
        }

        /// <summary>
        /// Recuperer les donnees de la source de donnee.
        /// </summary>
        /// <returns>Resultat.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                var controlCommand = accessZoneService.GetAccessZoneControlCommandById(id);
                // A null result means the assignment no longer exists. It is reported as
                // NoDataFound instead of throwing.
                if (null != controlCommand)
                {
                    NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                               {
                                   // Same caption format as the parent's child list, the name
                                   // prefixed with ControlCommandID, so a refreshed node keeps its
                                   // caption.
                                   Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                                   ChildNodesCount = 0,
                                   Id = controlCommand.ID,
                                   ImageKey = CONTROL_COMMAND_KEY,
                                   ViewType = typeof(IAccessZoneControlCommandTreeNodeView),
                                   ParentIdentity = controlCommand.AccessZoneID
                               };

                    return GetDataFromDatasourceResult.Ok;
                }

                return GetDataFromDatasourceResult.NoDataFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.OtherProblem;
            }
        }

        /// <summary>
        /// Supprimer les donnees du nœud d'arbre dans la source de donnees
        /// </summary>
        /// <returns>Resultat d'operation</returns>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();
            try
            {
                int idControlCommand = (int)View.GetNodeId();
                // The parent node id is the access zone id, set through ParentIdentity when the
                // parent built its children.
                int parentId = (int)View.GetParentNodeId();

                // The zone is loaded first because the removal is done through the zone entity,
                // which carries who made the change.
                var accessZone = accessZoneService.GetById(parentId);
                if (null != accessZone)
                {
                    // Set before the remove call so the removal is recorded under the current
                    // operator.
                    accessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    accessZoneService.RemoveAssignedAccessZoneControlCommand(accessZone, idControlCommand);
                    // Recorded only on success, so the tree removes the node only when the server
                    // call has returned.
                    LastDeletedRowId = idControlCommand;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }

                // A missing zone is treated as already deleted, since the assignment cannot exist
                // without it.
                return DeleteSelectedRowDataFromDatasourceResult.CannotDeleteAlreadyDeletedRow;
            }
            catch (OptimisticConcurrencyException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.IsNotUpToDate;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.CannotDatabaseDeleteRow;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.SomeChildRowsWasNotDeleted;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OtherProblem;
            }
        }

        /// <summary>
        /// Supprimer les donnees du nœud d'arbre dans la source de donnees
        /// </summary>
        /// <returns>Resultat d'operation</returns>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Always reports OtherProblem, so deleting without the concurrency check is never
            // carried out on this node.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.OtherProblem;
        }

        /// <summary>
        /// Montrer la vue d'adition en mode modal
        /// </summary>
        /// <returns>Resultat d'affichage</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // This node has no children to add, so it reports success without showing a dialog.
            return AddViewDialogResult.PrimaryResultObtained;
        }

        /// <summary>
        /// Cree un nouveau sous-noeud a l'arbre et le selectionne
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessZoneProxyService accessZoneService = serverProxyService.GetService<IAccessZoneProxyService>();
            try
            {
                var controlCommand = accessZoneService.GetAccessZoneControlCommandById(LastAddedRowId);
                NodeData = new global::Dratara.Application.Views.TreeView.Core.TreeNodeData
                           {
                               // This caption uses controlCommand.ID (the assignment id) as the
                               // prefix, while GetNodeDataFromDatasource uses ControlCommandID.
                               // The two captions can differ for the same row.
                               Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ID),
                               ChildNodesCount = 0,
                               Id = controlCommand.ID,
                               ImageKey = CONTROL_COMMAND_KEY,
                               ViewType = typeof(IAccessZoneControlCommandTreeNodeView),
                               ParentIdentity = controlCommand.AccessZoneID
                           };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Montrer on message qui demande une confirmation de deconfirmation de la suppression de l'assocoation entre la zone d'acces et la commande de controle.
        /// </summary>
        /// <returns>Resultat de dialogue.</returns>
        /// <remarks>
        /// Cette methode est redefinie pour afficher un seul message de confirmation sur la deassignation d'une commande de controle d'une zone d'acces.
        /// </remarks>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            // Shows a single question in place of the base confirmation flow. Yes is returned only
            // when the operator confirms.
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessZoneControlCommandConfirmation, StandardMessageBoxTitles.Confirmation)
                       ? AcceptQueryMessageDialogResult.Yes
                       : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Montrer la vue d'edition en mode modal
        /// </summary>
        /// <returns>Resultat d'affichage</returns>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewManager = Services.GetService<IViewPresenterManager>();
            // The assignment id is passed both as the run parameter and as EditViewParameters.Id.
            var presenter = viewManager.CreatePresenterInstance<IAccessZoneControlCommandEditViewPresenter>(id.ToString());
            presenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id }, null);

            // As with adding, the modal dialog lets the callback set the result before it is read
            // here. Only an actual modification records LastUpdatedRowId.
            if (_modalEditingViewResult == EditViewDialogResult.ModifiedPrimaryResultObtained)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        /// <summary>
        /// Callback appele lors de la fermeture de la vue d'edition.
        /// </summary>
        /// <param name="result">Resultat de l'affichage.</param>
        private void EditDialogResultCallback(Object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Montre le document d'information
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Recupere les donnees des sous-noeuds de la source de donnee
        /// </summary>
        /// <returns>Resultat de l'operation</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                // An assignment node has no children, so there is nothing to load.
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.OtherProblem;
            }
        }

        /// <summary>
        /// Recuperer les images utilisees pas les noeuds s'arbre
        /// </summary>
        /// <returns>Les images</returns>
        public override global::Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion
        /// <summary>
        /// Recuperer ou definir la vue
        /// </summary>
        public new IAccessZoneControlCommandTreeNodeView View
        {
            get { return (IAccessZoneControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Recuperer les données du nœud d'arbre
        /// </summary>
        /// <returns>Noeud d'arbre</returns>
        public global::Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            // Actualiser l'interface graphique du nœud d'arbre en fonction des donnees sur son état
            ((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Code dans le systme objet
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.ACCESS_ZONE; }
        }
        #endregion
    }
}
