/*
 * Drives a tree node that stands for one global access zone. It loads the zone through the server
 * proxy to build the node's caption, image and entity, and supplies two child group nodes for the
 * zone's entry and exit points. It also adds, edits and deletes zones and opens the zone's
 * master-details document. The base tree node presenter reaches these overrides through the state
 * objects made by the three factory methods, and the node's zone ID always comes from
 * View.GetNodeId. The data-access methods catch their exceptions, keep them in LastException and
 * report failure through their result enum.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Базовый класс presenter'а для представления дерева объектов с навигацией по глобальной зоне прохода
    /// </summary>
    public class GlobalAccessZoneTreeNodeViewPresenter : TreeNodeViewPresenter<IGlobalAccessZoneTreeNodeView>, IGlobalAccessZoneTreeNodeViewPresenter, IGlobalAccessZoneTreeNodeViewEvents
    {
        /// <summary>
        /// Ключ изображения для глобальной зоны прохода в списке изображений дерева объектов
        /// </summary>
        private const string GLOBAL_ACCESS_ZONE_IMAGE_KEY = "global_passback_zone";

        /// <summary>
        /// Ключ изображения для точки доступа в списке изображений дерева объектов
        /// </summary>
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Ключ изображения для точки входа в списке изображений дерева объектов
        /// </summary>
        protected const string ACCESS_POINT_ENTRY_IMAGE_KEY = "access_point_entry";

        /// <summary>
        /// Ключ изображения для точки выхода в списке изображений дерева объектов
        /// </summary>
        protected const string ACCESS_POINT_EXIT_IMAGE_KEY = "access_point_exit";

        /// <summary>
        /// Ключ изображения для внутренней точки доступа в списке изображений дерева объектов
        /// </summary>
        protected const string ACCESS_POINT_INTERNAL_IMAGE_KEY = "access_point_inside";

        /// <summary>
        /// Images handed to the tree by GetUsedNodeImages. The array is built once in the
        /// constructor and the same array is returned on every call. It pairs the zone and access
        /// point image keys with images fetched by system object code.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Глобальная зона прохода текущего узла дерева объектов
        /// </summary>
        private GlobalAccessZone _globalAccessZone;

        /// <summary>
        /// Результат модального диалога добавления данных о глобальной зоне прохода в базу данных
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Результат модального диалога редактирования данных о глобальной зоне прохода
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public GlobalAccessZoneTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            CreateSates();
            // Each fetched image is cast to System.Drawing.Image. The zone image uses the same
            // code that SystemObjectCode returns.
            _usedNodeImages = new[] {new TreeNodeImage {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short)2131), Key=GLOBAL_ACCESS_ZONE_IMAGE_KEY},
                new TreeNodeImage {Image = (Image) GetSystemImageService().GetRasterSystemObjectImage((short)1031), Key=ACCESS_POINT_IMAGE_KEY}};
        }

        private void InitCommandStates()
        {

        }

        private void CreateSates()
        {
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
        }

        /// <summary>
        /// Each state factory passes this presenter three times, as state machine, actions and
        /// command states, so every state reads and changes the presenter directly.
        /// </summary>
        protected override ITreeNodeViewState CreateTreeNodeViewIdleState()
        {
            return new GlobalAccessZoneTreeNodeViewIdleState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewUpdatingNodeViewState()
        {
            return new GlobalAccessZoneTreeNodeViewUpdatingNodeViewState(this, this, this);
        }

        protected override ITreeNodeViewState CreateTreeNodeViewFillingChildNodesState()
        {
            return new GlobalAccessZoneTreeNodeViewFillingChildNodesState(this, this, this);
        }

        /// <summary>
        /// Refreshes NodeData from the server for the node's zone and caches the loaded entity in
        /// _globalAccessZone.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                // Any failure here, including the ID conversion or the proxy call, goes to the
                // catch block and yields Error.
                var globalAccessZoneId = (int)View.GetNodeId();
                _globalAccessZone = globalAccessZoneProxyService.GetById(globalAccessZoneId);
                // A missing zone returns ReferencedObjectNotFound and leaves NodeData unchanged,
                // while _globalAccessZone becomes null. On success the caption is built by
                // PrefixWith from the name and the ID, and ChildNodesCount is set to a fixed 3.
                if (_globalAccessZone != null)
                {
                    // Заполнение данными об узле дерева объектов
                    NodeData = new TreeNodeData
                    {
                        Caption = _globalAccessZone.Name.PrefixWith(_globalAccessZone.ID),
                        ChildNodesCount = 3,
                        Id = _globalAccessZone.ID,
                        Entity = _globalAccessZone,
                        ImageKey = GLOBAL_ACCESS_ZONE_IMAGE_KEY,
                        ViewType = typeof(IGlobalAccessZoneTreeNodeView)
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                    return GetDataFromDatasourceResult.ReferencedObjectNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Deletes the node's zone after reloading it by ID, so the entity sent to Delete is the
        /// server's current copy. That copy is stamped with the current operator as its updater.
        /// The DeleteWithAutoUnlink setting is passed through unchanged.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                // The wait dialog opens before any server call and closes in finally. It therefore
                // closes on success, on a missing zone and on every caught exception.
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var globalAccessZoneId = (int)View.GetNodeId();
                var globalAccessZone = globalAccessZoneProxyService.GetById(globalAccessZoneId);

                if (globalAccessZone != null)
                {
                    globalAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    globalAccessZoneProxyService.Delete(globalAccessZone, DeleteWithAutoUnlink, false);
                    // LastDeletedRowId is set only after Delete returns without throwing, so it
                    // changes only on Success.
                    LastDeletedRowId = globalAccessZoneId;
                    return DeleteSelectedRowDataFromDatasourceResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceResult.ReferencedObjectNotFound;
            }
            catch (OptimisticConcurrencyException vcException)
            {
                // Each specific exception type maps to its own result value. C# requires these
                // catches to come before the general Exception catch, which turns every other
                // failure into Error.
                LastException = vcException;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException ddtException)
            {
                LastException = ddtException;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectExistError;
            }
            catch (UnlinkRelatedObjectsException ulException)
            {
                LastException = ulException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Same flow as DeleteNodeDataFromDatasource, except that Delete receives true as its last
        /// argument and every exception, whatever its type, becomes Error.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();
            var viewLoader = Services.GetService<IViewLoader>();

            try
            {
                viewLoader.ShowWaitDialog(null, StandardWaitDialogMessages.DeletingObjectText,
                    StandardWaitDialogMessages.PleaseWaitTitle, false);

                var globalAccessZoneId = (int)View.GetNodeId();
                var globalAccessZone = globalAccessZoneProxyService.GetById(globalAccessZoneId);

                if (globalAccessZone != null)
                {
                    globalAccessZone.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    globalAccessZoneProxyService.Delete(globalAccessZone, DeleteWithAutoUnlink, true);
                    LastDeletedRowId = globalAccessZoneId;
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }
                else
                    return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.ReferencedObjectNotFound;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
            }
            finally
            {
                viewLoader.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Opens a new add dialog presenter and returns its outcome. The outcome arrives only
        /// through AddDialogResultCallback, and the field is read right after ShowDialog returns.
        /// If the callback has not run by then, the value left from an earlier call is returned.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewManager = Services.GetService<IViewPresenterManager>();
            var newGlobalAccessZoneDialog = viewManager.CreatePresenterInstance<IGlobalAccessZoneAddViewPresenter>(null);
            newGlobalAccessZoneDialog.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.ClosedWithSuccess)
            {
                // AddedRowId is copied only on ClosedWithSuccess. AddChildNodeAndSelectIt later
                // loads the new zone by this ID.
                LastAddedRowId = newGlobalAccessZoneDialog.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Запоминаем результат модального диалога
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the newly added zone from LastAddedRowId, then lets the base class
        /// insert and select it. Unlike GetNodeDataFromDatasource, the caption here is the bare
        /// name. If GetById returns null, reading Name throws, the exception is kept in
        /// LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                var newGlobalAccessZone = globalAccessZoneProxyService.GetById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = newGlobalAccessZone.Name,
                    ChildNodesCount = 3,
                    Id = newGlobalAccessZone.ID,
                    Entity = newGlobalAccessZone,
                    ImageKey = GLOBAL_ACCESS_ZONE_IMAGE_KEY,
                    ViewType = typeof(IGlobalAccessZoneTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Maps the yes/no confirmation from the view loader onto the dialog result enum: true
        /// becomes Yes, false becomes No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            var messageResult = viewLoader.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GlobalAccessZoneDeleteConfirmation, StandardMessageBoxTitles.Confirmation);
            if (messageResult)
                return AcceptQueryMessageDialogResult.Yes;
            else
                return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Opens an edit dialog keyed by the zone ID string and passes the same ID in
        /// EditViewParameters. As with adding, the result is whatever value the callback stored.
        /// LastUpdatedRowId is set only on ClosedWithSuccess.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            var globalAccessZoneId = (int) View.GetNodeId();
            var viewManager = Services.GetService<IViewPresenterManager>();
            var editingGlobalAccessZoneDialog = viewManager.CreatePresenterInstance<IGlobalAccessZoneEditViewPresenter>(globalAccessZoneId.ToString());
            editingGlobalAccessZoneDialog.ShowDialog(EditDialogResultCallback, new EditViewParameters {Id = globalAccessZoneId});
            if (_modalEditingViewResult == EditViewDialogResult.ClosedWithSuccess)
            {
                LastUpdatedRowId = globalAccessZoneId;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// No concurrency dialog is shown; the method always answers Continue.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            return OptimisticConcurrencyViewDialogResult.Continue;
        }

        /// <summary>
        /// Opens the zone's master-details view as a main document. An existing presenter
        /// registered under the zone ID string is reused, and a new one is created only if none is
        /// found. The zone is then loaded just for its caption. If that load throws or returns
        /// null, the exception is kept in LastException and the view is not shown.
        /// </summary>
        public override void ShowDocumentView()
        {
            var globalAccessZoneId = (int)View.GetNodeId();
            var viewManager = Services.GetService<IViewPresenterManager>();
            var globalAccessZoneMasterDetailsView =
                viewManager.GetPresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>(
                    globalAccessZoneId.ToString()) ??
                viewManager.CreatePresenterInstance<IGlobalAccessZoneMasterDetailsViewPresenter>(
                    globalAccessZoneId.ToString());

            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();

            try
            {
                var globalAccessZone = globalAccessZoneProxyService.GetById(globalAccessZoneId);

                globalAccessZoneMasterDetailsView.ShowView(ShowMode.Main, new MasterDetailsViewParameters
                {
                    Id = globalAccessZoneId, Caption = globalAccessZone.Name, ParametersType = MasterDetailsViewParametersType.Details
                });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Produces the zone's two fixed child group nodes, entry points first and exit points
        /// second. Both carry the zone's own ID rather than a point ID, and only their view types
        /// tell them apart. Each has ParentIdentity 0 and a child count equal to the number of
        /// points returned for that direction. For example, a zone with 2 entry and 1 exit points
        /// gives counts 2 and 1.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var globalAccessZoneProxyService = serverProxy.GetService<IGlobalAccessZoneProxyService>();
            try
            {
                var globalAccessZoneId = (int) View.GetNodeId();

                var entryPoints = globalAccessZoneProxyService.GetPoints(globalAccessZoneId, GlobalAccessZonePointType.Entry);
                var exitPoints = globalAccessZoneProxyService.GetPoints(globalAccessZoneId, GlobalAccessZonePointType.Exit);

                var nodeData = new List<TreeNodeData>
                {
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                        ChildNodesCount = entryPoints.Count,
                        Id = globalAccessZoneId,
                        ImageKey = ACCESS_POINT_ENTRY_IMAGE_KEY,
                        ViewType = typeof(IGlobalAccessZoneEntryPointsTreeNodeView),
                        ParentIdentity = 0
                    },
                    new TreeNodeData
                    {
                        Caption = AccessConfigurationTreeViewLocalization.TreeNodeExitPointsText,
                        ChildNodesCount = exitPoints.Count,
                        Id = globalAccessZoneId,
                        ImageKey = ACCESS_POINT_EXIT_IMAGE_KEY,
                        ViewType = typeof(IGlobalAccessZoneExitPointsTreeNodeView),
                        ParentIdentity = 0
                    }
                };

                // ChildNodesData is replaced only after both point lists have loaded. On any
                // exception it keeps its previous content and Error is returned.
                ChildNodesData = nodeData.ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IGlobalAccessZoneTreeNodeViewPresenter - Свойства

        /// <summary>
        /// Связанное с презентором представление узла дерева объектов
        /// </summary>
        public new IGlobalAccessZoneTreeNodeView View
        {
            // Hides the base View behind the zone-specific type. The getter casts whatever the
            // base holds, so a view of another type throws InvalidCastException here.
            get => (IGlobalAccessZoneTreeNodeView)base.View;
            set => base.View = value;
        }

        #endregion
        #region IGlobalAccessZoneTreeNodeViewPresenter - Методы

        /// <summary>
        /// Возвращает информацию данные об узле дерева объектов, в том числе их вложенных узлах
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeData()
        {
            // Обновляем наши данные
            CurrentState.UpdateViewFromDatasource();
            // Asks the current state to refresh from the data source first. It then returns
            // whatever NodeData holds after that call, which is the earlier value if no new node
            // data was assigned.
            return NodeData;
        }

        #endregion

        #region Переопределенные свойства

        public override short SystemObjectCode => (short) 2131;

        /// <summary>
        /// Сортировать ли дочерние узлы по наименованию
        /// </summary>
        protected override bool SortChildsByCaption
        {
            // Read anew on every access: each read fetches the sort field from the server's system
            // parameters. Only SortByField.Name turns on sorting by caption.
            get {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
        #endregion
    }
}
