namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.Utils;
    using Domain.MainModule.Collections;
    using Domain.MainModule.Entities;
    using Dratara.Application.Commands;
    using Application.Views.StandardView;
    using Dratara.Domain.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;

    public partial class KoneGroupTurnstileDisplayAssignView : AssignView, IKoneGroupTurnstileDisplayAssignView
    {
        /// <summary>
        /// Holds the list bound to the grid, so row updates and deletion marks change the same
        /// instances the grid shows.
        /// </summary>
        private KoneTurnstileDisplayCollection _koneTurnstileDisplayCollection;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="KoneGroupTurnstileDisplayAssignView"/> class.
        /// </summary>
        public KoneGroupTurnstileDisplayAssignView()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Xtragrid

        /// <summary>
        /// Initializes the grid columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            // Captions are read when this runs, so the caption properties must be set before; a
            // later change to them does not reach columns already added.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Width(40));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("AccessPointName", 3, false).Caption(GridColumnAccessPointCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneTerminalID", 4, false).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnTerminalIdCaption).CellHorzAlignment(HorzAlignment.Near).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("SourceFloorName", 5, false).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnSourceFloorCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("KoneSourceSideName", 6, false).HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnSourceSideCaption).Width(200));
        }

        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is swallowed so the base class never acts on it. Code 2240 drives the OK
            // button, which is hidden only when the state is Missing and is otherwise just enabled
            // or disabled.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 2240:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Missing;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion Xtragrid

        #region Implementation of IKoneGroupTurnstileDisplayAssignView

        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new IKoneGroupTurnstileDisplayAssignViewEvents EventsHandler
        {
            get
            {
                return (IKoneGroupTurnstileDisplayAssignViewEvents)base.EventsHandler;
            }

            set
            {
                base.EventsHandler = value;
            }
        }
        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="turnstileDisplays">The Kone turnstile display.</param>
        public void FillControls(KoneTurnstileDisplay[] turnstileDisplays)
        {
            // Each call builds a new collection and rebinds, dropping the previous one. A null
            // array throws from ToList.
            _koneTurnstileDisplayCollection = new KoneTurnstileDisplayCollection(turnstileDisplays.ToList());
            DataSource = _koneTurnstileDisplayCollection;
        }

        /// <summary>
        /// Gets the ID of selected row.
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // Null when no row has focus or the focused row is not a display.
            var selectedItem = FocusedRow as KoneTurnstileDisplay;

            if (selectedItem != null)
            {
                return selectedItem.ID;
            }

            return null;
        }

        /// <summary>
        /// Gets the ids of selected rows.
        /// </summary>
        /// <returns></returns>
        public override object[] GetSelectedRowIds()
        {
            // Multi-select is on, so this may hold several handles, and each one is expected to
            // resolve to a display row.
            int[] selectedRowHandles = GetSelectedRowsHandles();
            var retVal = new List<object>();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                var row = GetRow(selectedRowHandle) as KoneTurnstileDisplay;
                retVal.Add(row.ID);
            }
            return retVal.ToArray();
        }

        /// <summary>
        /// Updates the selected row data.
        /// </summary>
        /// <param name="data">The Kone turnstile display.</param>
        public override void UpdateSelectedRow(object data)
        {
            // Only a display is accepted; anything else, null included, throws ArgumentException.
            if (!(data is KoneTurnstileDisplay))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            var turnstileDisplay = data as KoneTurnstileDisplay;

            // Replaces the item in place so the row keeps its grid position. Single throws unless
            // the collection holds exactly one display with that ID.
            _koneTurnstileDisplayCollection[_koneTurnstileDisplayCollection.IndexOf(_koneTurnstileDisplayCollection.Single(tu => tu.ID == turnstileDisplay.ID))] = turnstileDisplay;
        }

        /// <summary>
        /// Marks the focused display as deleted instead of removing it, then resets bindings so the
        /// grid re-reads it. A focused display row is required here.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneTurnstileDisplay).State = Dratara.Racs.Domain.MainModule.Entities.EntityState.Deleted;
            _koneTurnstileDisplayCollection.ResetBindings();
        }

        /// <summary>
        /// Gets or sets the grid column acess point caption.
        /// </summary>
        public string GridColumnAccessPointCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column terminal id caption.
        /// </summary>
        public string GridColumnTerminalIdCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column source floor caption.
        /// </summary>
        public string GridColumnSourceFloorCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column source side caption.
        /// </summary>
        public string GridColumnSourceSideCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column audit record caption.
        /// </summary>
        public string GridColumnAuditRecordCaption { get; set; }

        /// <summary>
        /// Gets or sets the grid column virtual controller caption.
        /// </summary>
        public string GridColumnVirtualControllerCaption { get; set; }

        #endregion Implementation of IKoneGroupTurnstileDisplayAssignView
    }
}
