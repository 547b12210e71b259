/*
 * Presents schedules as children of a root folder in the navigation tree and adds an "add based on
 * existing schedule" flow on top of the usual add and list operations. The presenter is its own
 * state machine, actions and command-state holder, so every state it creates receives this three
 * times. Commands from the view are forwarded to CurrentState, which calls back into methods here.
 * ShowModalSelectScheduleView stores the chosen id, CopySchedule copies it into LastAddedRowId,
 * and AddChildNodeAndSelectIt inserts the row that LastAddedRowId names. Update also inserts
 * schedules added elsewhere through that same path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Converter = System.Converter<Dratara.Domain.Common.Entities.Schedule, Dratara.Application.Views.TreeView.Core.TreeNodeData>;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class RootSchedulesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootSchedulesTreeNodeView>, IRootSchedulesTreeNodeViewPresenter, IRootSchedulesTreeNodeViewEvents
    {
        /// <summary>
        /// Both constants hold the same string, so nodes tagged with SCHEDULE find the single image
        /// registered under SCHEDULE_FOLDER.
        /// </summary>
        private const string SCHEDULE_FOLDER = "scheduler";
        private const string SCHEDULE = "scheduler";

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalScheduleSelectViewDialogResult;
        /// <summary>
        /// Defaults to 0 until a selection dialog ends with OK, and keeps the last chosen id
        /// afterwards.
        /// </summary>
        private int _lastSelectedScheduleId;

        public RootSchedulesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The extra states are created before any other initialization in the constructor, so
            // they exist before any command can switch to them.
            CreateStates();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1036),
                    Key = SCHEDULE_FOLDER
                }
            };
        }

        private void CreateStates()
        {
            StateSelectingSchedule = CreateRootSchedulesTreeNodeViewSelectingScheduleState();
            StateCopyingSchedule = CreateRootSchedulesTreeNodeViewCopyingScheduleState();
        }

        protected virtual IRootSchedulesTreeNodeViewState CreateRootSchedulesTreeNodeViewSelectingScheduleState()
        {
            // Virtual factories let a subclass supply its own state implementations. Each state
            // gets this presenter as FSM, actions and command states.
            return new RootSchedulesTreeNodeViewSelectingScheduleState(this, this, this);
        }

        protected virtual IRootSchedulesTreeNodeViewState CreateRootSchedulesTreeNodeViewCopyingScheduleState()
        {
            return new RootSchedulesTreeNodeViewCopyingScheduleState(this, this, this);
        }

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootSchedulesTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy is resolved outside the try, so a lookup failure propagates. Only failures
            // of Count() or building the node return ERROR.
            IScheduleProxyService scheduleService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
            try
            {
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.SchedulePlural,
                    ChildNodesCount = scheduleService.Count(),
                    Id = null,
                    ImageKey = SCHEDULE,
                    ViewType = typeof(IRootSchedulesTreeNodeView)
                };
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding is not restricted by operator scope, unlike the access-point folder.
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IScheduleAddViewPresenter presenter = Services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IScheduleAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback);
            // LastAddedRowId changes only on OK. The result field keeps the last value any
            // callback stored.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = presenter.AddedRowId;
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IScheduleProxyService service = Services.GetService<IServerProxy>()
                .GetService<IScheduleProxyService>();
            try
            {
                // Uses Name for the caption, while the child list built in
                // GetChildNodesDataFromDatasource uses DisplayName.
                Schedule newChildNodeData = service.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = newChildNodeData.Name.PrefixWith(newChildNodeData.ID),
                    ChildNodesCount = 0,
                    Id = newChildNodeData.ID,
                    ImageKey = SCHEDULE,
                    ViewType = typeof(IScheduleTreeNodeView)
                };
                // Not reached when loading the row throws, so no node is added and LastException
                // holds the cause.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>A schedule added elsewhere (its list) is added under the folder, as the folder adds its own.</summary>
        public override void Update(int key, Dratara.Application.Services.ObservableManagerService.ObservableEventType observableEventType)
        {
            if (observableEventType == Dratara.Application.Services.ObservableManagerService.ObservableEventType.Added)
            {
                // Every event type other than Added is ignored.
                LastAddedRowId = key;
                AddChildNodeAndSelectIt();
            }
        }

        // Show document view to edit all child nodes
        public override void ShowDocumentView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IScheduleMasterDetailsViewPresenter scheduleMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IScheduleMasterDetailsViewPresenter>();
            // Reuses an open master-details presenter when one exists, otherwise creates it.
            if (scheduleMasterDetailsViewPresenter == null)
                scheduleMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<IScheduleMasterDetailsViewPresenter>();
            MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.SchedulePlural,
                ParametersType = MasterDetailsViewParametersType.List
            };
            scheduleMasterDetailsViewPresenter.ShowView(ShowMode.Modal, parameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IScheduleProxyService scheduleProxyService = Services.GetService<IServerProxy>().GetService<IScheduleProxyService>();
            try
            {
                List<Schedule> schedules = scheduleProxyService.GetAll().ToList();
                ChildNodesData = schedules.ConvertAll(s => new TreeNodeData
                {
                    Caption = s.DisplayName.PrefixWith(s.ID),
                    ChildNodesCount = s.Exceptions.Count,
                    Id = s.ID,
                    ImageKey = SCHEDULE,
                    ViewType = typeof(IScheduleTreeNodeView)
                }).ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.ERROR;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public IRootSchedulesTreeNodeView View
        {
            // Typed view for this folder, stored in the base View property.
            get => (IRootSchedulesTreeNodeView) base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Bypasses the state machine. The OK/ERROR result is discarded, so on failure the
            // previous NodeData is returned and only LastException shows the error.
            GetNodeDataFromDatasource();
            return NodeData;
        }


        #region ISystemObject Members

        /// <summary>
        /// Also used to fetch the folder image in the constructor.
        /// </summary>
        public override short SystemObjectCode => 1036;
        #endregion

        public IRootSchedulesTreeNodeViewState StateSelectingSchedule { get; set; }

        public IRootSchedulesTreeNodeViewState StateCopyingSchedule { get; set; }

        /// <summary>
        /// The current state must implement IRootSchedulesTreeNodeViewState. Otherwise the as cast
        /// yields null and the call throws.
        /// </summary>
        public void OnShowSchedulesPreviewCommand()
        {
            (CurrentState as IRootSchedulesTreeNodeViewState).OnShowSchedulesPreviewCommand();
        }

        public void OnAddScheduleBaseOnCommand()
        {
            (CurrentState as IRootSchedulesTreeNodeViewState).OnAddScheduleBaseOnCommand();
        }

        public void ShowPresentAccessPreview()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The ?? reuses an existing selection presenter and creates one only when none is
            // registered.
            IScheduleSelectViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IScheduleSelectViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IScheduleSelectViewPresenter>();
            // The dialog result lands in the same field that ShowModalSelectScheduleView reads,
            // but nothing else is taken from the presenter here.
            presenter.ShowDialog(ScheduleSelectViewDialogResultCallback);
        }

        public AssignViewDialogResult ShowModalSelectScheduleView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IScheduleSelectViewPresenter presenter =
                viewPresenterManager.GetPresenterInstance<IScheduleSelectViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IScheduleSelectViewPresenter>();
            presenter.ShowDialog(ScheduleSelectViewDialogResultCallback);
            // Only an OK result updates the stored id. On cancel, a later CopySchedule would copy
            // the previously chosen schedule, or id 0 if none was ever chosen.
            if (_modalScheduleSelectViewDialogResult == AssignViewDialogResult.OK)
                _lastSelectedScheduleId = presenter.ScheduleId;
            return _modalScheduleSelectViewDialogResult;
        }

        public OperationResult CopySchedule()
        {
            IScheduleProxyService service = Services.GetService<IServerProxy>()
                .GetService<IScheduleProxyService>();
            try
            {
                // The copy's new id goes into LastAddedRowId so AddChildNodeAndSelectIt can insert
                // and select it afterwards.
                LastAddedRowId = service.CreateCopy(_lastSelectedScheduleId);
                return OperationResult.OK;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return OperationResult.ERROR;
            }
        }

        /// <summary>
        /// Shared by both selection dialogs, so it holds the result of whichever dialog ran last.
        /// </summary>
        private void ScheduleSelectViewDialogResultCallback(object result)
        {
            _modalScheduleSelectViewDialogResult = (AssignViewDialogResult) result;
        }

        /// <summary>
        /// Evaluated from system parameters on each read. True only when sorting by NAME_SORT.
        /// </summary>
        protected override bool SortChildsByCaption =>
            Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.NAME_SORT;
    }
}
