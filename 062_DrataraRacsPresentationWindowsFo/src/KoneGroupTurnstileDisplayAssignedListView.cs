/*
 * Shows turnstile display entities in a grid that is bound to a collection, and maps command
 * states onto the assign and remove-assign buttons. FillControls builds the collection and sets it
 * as the DataSource, and it must run before UpdateSelectedRow, AddRowsAndSelectIt or
 * RemoveSelectedRow, because each of those works on that collection. Removal happens in two steps:
 * GetSelectedRowsIds records the selected rows, and RemoveSelectedRow later deletes those same
 * rows by ID, so the first call must come before the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneGroupTurnstileDisplayAssignedListView : AssignedListView, IKoneGroupTurnstileDisplayAssignedListView
    {
        #region Fields

        /// <summary>
        /// The grid's data source; FillControls replaces it with a new instance, and the
        /// row-editing methods change it in place.
        /// </summary>
        private KoneTurnstileDisplayCollection _koneTurnstileDisplayCollection;

        /// <summary>
        /// Written by GetSelectedRowsIds and read by RemoveSelectedRow; it holds the rows selected
        /// at the moment the IDs were last requested.
        /// </summary>
        private List<KoneTurnstileDisplay> _selectedKoneTurnstileDisplays;

        #endregion

        #region .ctor
        public KoneGroupTurnstileDisplayAssignedListView()
        {
            InitializeComponent();
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Defines six columns bound by field name, from ID through KoneSourceSideName. The caption
        /// properties are read at this point, so they need to be set before the columns are built;
        /// the ID column gets no caption from them.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(
                GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Width(40)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnNameCaption)
                    .Width(200)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("AccessPointName", 3, false, 0, "", -1)
                    .Caption(GridColumnAccessPointCaption)
                    .Width(200)
            );
            
            AddColumnToGrid(
                GridControlHelper.CreateColumn("KoneTerminalID", 4, false, 0, "", -1)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnTerminalIdCaption)
                    .CellHorzAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .Width(200)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("SourceFloorName", 5, false, 0, "", -1)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnSourceFloorCaption)
                    .Width(200)
            );

            AddColumnToGrid(
                GridControlHelper.CreateColumn("KoneSourceSideName", 6, false, 0, "", -1)
                    .HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center)
                    .HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap)
                    .Caption(GridColumnSourceSideCaption)
                    .Width(200)
            );
        }
        #endregion

        #region Public Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes 2240 and 2241 each set one button's enabled flag, visibility and Tag. Code 1
            // is consumed here without effect. Every other code goes to the base class.
            switch (command.CommandCode)
            {
                case 2240:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // The Tag holds a bool that is true whenever the state is anything other than
                    // zero.
                    barAssign.Tag = commandState != 0;
                    break;

                case 2241:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = commandState != 0;
                    break;

                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Any focused row that is not a KoneTurnstileDisplay, including no row at all, falls
            // through to the fixed -7000 value.
            KoneTurnstileDisplay virtualTerminal = FocusedRow as KoneTurnstileDisplay;

            if (virtualTerminal != null)
            {
                return virtualTerminal.ID;
            }
            else
            {
                return -7000;
            }
        }

        public override void UpdateSelectedRow(object data)
        {
            // A null argument is ignored without error, while a non-null argument of the wrong
            // type throws.
            if (data == null)
            {
                return;
            }

            if (!(data is KoneTurnstileDisplay))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            KoneTurnstileDisplay turnstileDisplay = data as KoneTurnstileDisplay;
            // Single throws unless exactly one item has a matching ID. For example, with IDs [3,
            // 8, 9] and incoming ID 8, the index is 1 and that slot is replaced by the new object.
            int indexToUpdate = _koneTurnstileDisplayCollection.IndexOf(_koneTurnstileDisplayCollection.Single(tu => tu.ID == turnstileDisplay.ID));
            _koneTurnstileDisplayCollection[indexToUpdate] = turnstileDisplay;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (!(data is List<KoneTurnstileDisplay>)) { throw new ArgumentException("Invalid param type", "data"); }

            List<KoneTurnstileDisplay> displays = data as List<KoneTurnstileDisplay>;
            // Rows are appended in list order before MoveLast is called, so the last item in the
            // list ends up as the collection's final row.
            foreach (var display in displays) _koneTurnstileDisplayCollection.Add(display);

            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] rowIndex = gridView.GetSelectedRows();
            List<int> idList = new List<int>();
            // A new list is created on each call, so RemoveSelectedRow only sees the selection
            // from the most recent call.
            _selectedKoneTurnstileDisplays = new List<KoneTurnstileDisplay>();

            foreach (int index in rowIndex)
            {
                // Selected row handles from the grid are mapped back to their bound entities, so
                // the IDs come from the entities themselves and not from the row positions.
                KoneTurnstileDisplay row = gridView.GetRow(index) as KoneTurnstileDisplay;
                _selectedKoneTurnstileDisplays.Add(row);
                idList.Add(row.ID);
            }

            return idList.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes by ID each entity captured by the last GetSelectedRowsIds call, without
            // rereading the current grid selection.
            foreach(KoneTurnstileDisplay row in _selectedKoneTurnstileDisplays)
            {
                _koneTurnstileDisplayCollection.RemoveById(row.ID);
            }
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as KoneTurnstileDisplay).State = 4;

            // ResetBindings makes the bound grid refresh after the focused entity's State is
            // changed directly.
            _koneTurnstileDisplayCollection.ResetBindings();
        }

        public void FillControls(KoneTurnstileDisplay[] turnstileDisplays)
        {
            // Copies the array into a new list, so later edits to the collection do not write back
            // into the caller's array.
            _koneTurnstileDisplayCollection = new KoneTurnstileDisplayCollection(turnstileDisplays.ToList());
            DataSource = _koneTurnstileDisplayCollection;
        }
        #endregion

        #region Public  Properties

        public new IKoneGroupTurnstileDisplayAssignedListViewEvents EventsHandler
        {
            // Hides the base property with a typed view; the cast throws if the assigned handler
            // does not implement this interface.
            get { return (IKoneGroupTurnstileDisplayAssignedListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public string GridColumnAccessPointCaption { get; set; }

        public string GridColumnTerminalIdCaption { get; set; }

        public string GridColumnSourceFloorCaption { get; set; }

        public string GridColumnSourceSideCaption { get; set; }

        public string GridColumnVirtualControllerCaption { get; set; }

        #endregion
    }
}
