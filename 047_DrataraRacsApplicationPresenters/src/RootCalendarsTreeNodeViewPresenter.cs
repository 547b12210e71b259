/*
 * Presents the root calendars node of the navigation tree: it builds the node's own data from the
 * server's calendar count, builds one child node per calendar, and opens the calendar
 * master-details view as its document. The add and select dialogs report through callbacks that
 * store the result in a field, which the calling method reads after ShowDialog returns.
 * LastAddedRowId links the steps: the add dialog or CopyCalendar sets it, and
 * AddChildNodeAndSelectIt loads that row to build the new child node. ShowModalSelectCalendarView
 * records the chosen calendar id, which CopyCalendar then duplicates on the server. Server calls
 * inside the try blocks store failures in LastException instead of throwing.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Localization;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Services.Images;
using System;
using System.Linq;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.ViewParts;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCalendarsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootCalendarsTreeNodeView>,
        IRootCalendarsTreeNodeViewPresenter,
        IRootCalendarsTreeNodeViewPresenterActions,
        IRootCalendarsTreeNodeViewPresenterCommandStates,
        IRootCalendarsTreeNodeViewPresenterFSM, IRootCalendarsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Both constants hold the same key, so the root folder and its calendar children resolve
        /// to the single image registered in _usedNodeImages.
        /// </summary>
        private const string CALENDAR_FOLDER = "calendar";
        private const string CALENDAR = "calendar";

        #endregion

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read after ShowDialog returns; if the callback
        /// does not run, the previous value or the enum default is returned.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private AssignViewDialogResult _modalCalendarSelectViewDialogResult;
        /// <summary>
        /// Set only when the select dialog returns OK and read by CopyCalendar, so a copy uses the
        /// calendar from the last successful selection.
        /// </summary>
        private int _lastSelectedCalendarId;

        #region Constructor

        public RootCalendarsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters)
            : base(services, viewParameters)
        {
            // CreateStates calls virtual factories, so a derived override runs here before the
            // derived constructor body has run.
            CreateStates();

            _usedNodeImages = new TreeNodeImage[]
			        {
				        new TreeNodeImage
				        {
                            // The raster image of the Calendar system object type, registered
                            // under the CALENDAR key.
                            Image = (System.Drawing.Image)this.GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.Calendar),
					        Key = CALENDAR
				        }
			        };
        }

        private void CreateStates()
        {
            StateSelectingCalendar = CreateRootCalendarsTreeNodeViewSelectingCalendarState();
            StateCopyingCalendar = CreateRootCalendarsTreeNodeViewCopyingCalendarState();
        }

        /// <summary>
        /// Virtual so derived presenters can supply their own state; the presenter passes itself as
        /// every argument because it implements the FSM, actions and command-states interfaces.
        /// </summary>
        protected virtual IRootCalendarsTreeNodeViewState CreateRootCalendarsTreeNodeViewSelectingCalendarState()
        {
            return new RootCalendarsTreeNodeViewSelectingCalendarState(this, this, this);
        }

        protected virtual IRootCalendarsTreeNodeViewState CreateRootCalendarsTreeNodeViewCopyingCalendarState()
        {
            return new RootCalendarsTreeNodeViewCopyingCalendarState(this, this, this);
        }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Replaces the base idle state with the calendars-specific one.
        /// </summary>
        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            return new RootCalendarsTreeNodeViewIdleState(this, this, this);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            ICalendarProxyService calendarProxyService = serverProxy.GetService<ICalendarProxyService>();

            try
            {
                // The root node has a null Id, and its child count comes from the server's Count
                // call without loading the calendars themselves.
                NodeData = new TreeNodeData
                {
                    Caption = CommonSystemObjectNames.CalendarPlural,
                    ChildNodesCount = calendarProxyService.Count(),
                    Id = null,
                    ImageKey = CALENDAR_FOLDER,
                    ViewType = typeof(IRootCalendarsTreeNodeView)
                };

                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Adding is allowed from this root node in every case.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewManager = this.Services.GetService<IViewPresenterManager>();
            ICalendarAddViewPresenter calendarAddView = viewManager.CreatePresenterInstance<ICalendarAddViewPresenter>();

            // The callback sets _modalAddingViewResult, which is read only after ShowDialog
            // returns, so the result depends on the callback having run by then.
            calendarAddView.ShowDialog(AddDialogResultCallback);

            // LastAddedRowId changes only on OK; a canceled or failed add leaves the previous id
            // in place.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = calendarAddView.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            ICalendarProxyService calendarProxyService = serverProxy.GetService<ICalendarProxyService>();

            try
            {
                // NodeData, which GetNodeDataFromDatasource fills with the root's data, is
                // replaced here by the new child's data before the base method adds and selects
                // the node.
                Calendar calendar = calendarProxyService.GetListItemById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = calendar.Name.PrefixWith(calendar.ID),
                    ChildNodesCount = 0,
                    Id = calendar.ID,
                    ImageKey = CALENDAR,
                    ViewType = typeof(ICalendarTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // A failed lookup or base add is only recorded in LastException; the caller gets
                // no other sign of failure.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            IViewPresenterManager viewManager = this.Services.GetService<IViewPresenterManager>();
            // Reuses an existing master-details presenter when the manager returns one, otherwise
            // creates a new instance.
            ICalendarMasterDetailsViewPresenter calendarView = 
                viewManager.GetPresenterInstance<ICalendarMasterDetailsViewPresenter>() ??
                viewManager.CreatePresenterInstance<ICalendarMasterDetailsViewPresenter>();
            MasterDetailsViewParameters parameters = new MasterDetailsViewParameters
            {
                Caption = CommonSystemObjectNames.CalendarPlural,
                ParametersType = MasterDetailsViewParametersType.ListCalendarWithMasterDetails
            };

            calendarView.ShowView(ShowMode.Main, parameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            ICalendarProxyService calendarsService = serverProxy.GetService<ICalendarProxyService>();
            try
            {
                // ToList gives a List so ConvertAll can map each calendar; with no calendars
                // ChildNodesData becomes an empty array.
                var calendars = calendarsService.GetAll().ToList();
                ChildNodesData = calendars.ConvertAll(c =>
                    new TreeNodeData
                    {
                        Caption = c.Name.PrefixWith(c.ID),
                        ChildNodesCount = 0,
                        Id = c.ID,
                        ImageKey = CALENDAR,
                        ViewType = typeof(ICalendarTreeNodeView)
                    }).ToArray();
                return GetDataFromDatasourceResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the array built once in the constructor, the same instance on every call.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion Methods

        #region Protperties

        /// <summary>
        /// The getter casts base.View and throws InvalidCastException if a view of another type was
        /// stored there.
        /// </summary>
        public IRootCalendarsTreeNodeView View
        {
            get
            {
                return (IRootCalendarsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Loads through the current state's UpdateViewFromDatasource; if loading fails, NodeData
        /// keeps whatever it held before.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Loads without the current state, and the OK or Error result is discarded.
            GetNodeDataFromDatasource();

            return NodeData;
        }
        #endregion // Properties

        #region IBaseViewPresenter

        public override short SystemObjectCode
        {
            get
            {
                return (short)SystemObjectType.Calendar;
            }
        }

        #endregion

        #region IRootCalendarsTreeNodeViewPresenter Members

        public IRootCalendarsTreeNodeViewState StateSelectingCalendar { get; set; }
        public IRootCalendarsTreeNodeViewState StateCopyingCalendar { get; set; }

        #endregion

        #region IRootCalendarsTreeNodeViewEvents Members

        /// <summary>
        /// The as cast gives null when the current state is not a calendars state, and the call
        /// then throws NullReferenceException.
        /// </summary>
        public void OnAddCalendarBaseOnCommand()
        {
            ((CurrentState as IRootCalendarsTreeNodeViewState)).OnAddCalendarBaseOnCommand();
        }

        #endregion

        #region IRootCalendarsTreeNodeViewPresenterActions Members

        public AssignViewDialogResult ShowModalSelectCalendarView()
        {
            IViewPresenterManager viewManager = this.Services.GetService<IViewPresenterManager>();
            // Same get-or-create pattern as ShowDocumentView.
            ICalendarSelectViewPresenter calendarSelectView =
                viewManager.GetPresenterInstance<ICalendarSelectViewPresenter>() ??
                viewManager.CreatePresenterInstance<ICalendarSelectViewPresenter>();

            calendarSelectView.ShowDialog(CalendarSelectViewDialogResultCallback);

            if (_modalCalendarSelectViewDialogResult == AssignViewDialogResult.OK)
                _lastSelectedCalendarId = calendarSelectView.CalendarId;

            return _modalCalendarSelectViewDialogResult;
        }

        public OperationResult CopyCalendar()
        {
            IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
            ICalendarProxyService calendarProxyService = serverProxy.GetService<ICalendarProxyService>();
            try
            {                
                // CreateCopy returns the new row's id, stored so AddChildNodeAndSelectIt can build
                // the copy's node from it.
                LastAddedRowId = calendarProxyService.CreateCopy(_lastSelectedCalendarId);
                return OperationResult.OK;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return OperationResult.Error;
            }
        }

        /// <summary>
        /// Queries the server on every read and is true only when the navigation-tree sort field is
        /// Name; a server failure here is not caught.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = this.Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Name;
            }
        }

        /// <summary>
        /// Stores the select dialog's outcome for ShowModalSelectCalendarView to read after
        /// ShowDialog returns.
        /// </summary>
        private void CalendarSelectViewDialogResultCallback(object result)
        {
            _modalCalendarSelectViewDialogResult = (AssignViewDialogResult)result;
        }

        #endregion
    }
}
