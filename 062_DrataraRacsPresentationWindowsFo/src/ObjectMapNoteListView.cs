/*
 * Shows object map notes in a grid bound to a collection that FillControls builds from an array.
 * InitGridColumns builds the columns, reading the caption properties and the lookup and importance
 * editors, whose item lists FillOperators and FillNoteImportancesList fill. The add, update and
 * remove methods use Invoke when called off the UI thread, change that shared collection, and then
 * call ResetBindings so the grid redraws. Row clicks and the test command are passed on to
 * EventsHandler, and the base view-loaded logic runs at most once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Collections;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Views = Dratara.Application.Views;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class ObjectMapNoteListView : ListView, IObjectMapNoteListView, IObjectMapNoteListViewEvents
    {
        /// <summary>
        /// Stays null until FillControls gets a non-null array, and is null again after
        /// DisposeView; the methods that read it assume it is set.
        /// </summary>
        private ObjectMapNoteCollection _objectMapNoteCollection;
        /// <summary>
        /// Readonly, so the Importance column keeps one editor whose items FillNoteImportancesList
        /// replaces in place.
        /// </summary>
        private readonly RepositoryItemImageComboBox _importanceRepository;
        /// <summary>
        /// Records that the base OnViewLoaded has run, so later calls do nothing.
        /// </summary>
        private bool _onViewLoadedInvoked;
        

        public ObjectMapNoteListView()
        {
            InitializeComponent();
            _importanceRepository = new RepositoryItemImageComboBox();
            gridView.RowClick += OnRowClick;
            ListControlToolbar.btnEdit.PaintStyle = BarItemPaintStyle.Standard;
            ListControlToolbar.btnDelete.PaintStyle = BarItemPaintStyle.Standard;
            ListControlToolbar.btnRefresh.PaintStyle = BarItemPaintStyle.Standard;
            ListControlToolbar.btnSelectAll.PaintStyle = BarItemPaintStyle.Standard;
        }
        private void OnRowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles mark grid rows that are not data rows, such as group rows, so
            // clicks on them raise no event.
            if (e.RowHandle < 0) return;
            OnRowClicked();
        }

        #region repositories

        private RepositoryItemLookUpEdit _addedByRepositoryItem;
        private RepositoryItemLookUpEdit _updatedByRepositoryItem;

        #endregion

        /// <summary>
        /// The two lookup editors show an operator's Name and store its ID; FillOperators sets
        /// their data source, so it must run after this method. Columns built with Visible(false)
        /// start hidden, and ID is also kept out of the customization form.
        /// </summary>
        protected override void InitGridColumns()
        {
            _addedByRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _addedByRepositoryItem.AddColumn("Name");

            _updatedByRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _updatedByRepositoryItem.AddColumn("Name");

            AddColumnToGrid(GridControlHelper.CreateColumn("ConnectedObjectName", 1).Caption(GridColumnConnectedObjectNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Importance", 2).Caption(GridColumnImportanceCaption).RepositoryItem(_importanceRepository).Width(90));
            AddColumnToGrid(GridControlHelper.CreateColumn("AlwaysVisible", 3).Caption(GridColumnAlwaysVisibleCaption).Width(60));
            AddColumnToGrid(GridControlHelper.CreateColumn("ConnectedObjectMapCustomText", 5).Caption(GridColumnConnectedObjectCustomText).Visible(false).DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime));
            AddColumnToGrid(GridControlHelper.CreateColumn("AddedDate", 4).Caption(GridColumnAddedDateCaption).Visible(false).DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime));
            AddColumnToGrid(GridControlHelper.CreateColumn("ModificationInfo.UpdatedDate", 5).Caption(GridColumnUpdatedDateCaption).Visible(false).DisplayFormatString(CreateDateTimePattern(), FormatType.DateTime));
            AddColumnToGrid(GridControlHelper.CreateColumn("AddedBy", 6).RepositoryItem(_addedByRepositoryItem).Caption(GridColumnAddedByCaption).Visible(false));
            AddColumnToGrid(GridControlHelper.CreateColumn("ModificationInfo.UpdatedBy", 7).RepositoryItem(_updatedByRepositoryItem).Caption(GridColumnUpdatedByCaption).Visible(false));
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 8).Visible(false).VisibleInCustomizationForm(false));
        }

        /// <summary>
        /// Joins the current culture's short date and long time patterns with a space, e.g.
        /// "M/d/yyyy" and "h:mm:ss tt" give "M/d/yyyy h:mm:ss tt".
        /// </summary>
        private string CreateDateTimePattern()
        {
            var shortDatePattern = System.Globalization.CultureInfo.CreateSpecificCulture(
                System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat.ShortDatePattern;
            var longTimePattern = System.Globalization.CultureInfo.CreateSpecificCulture(
                System.Globalization.CultureInfo.CurrentCulture.Name).DateTimeFormat.LongTimePattern;
            return shortDatePattern+" "+longTimePattern;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 is ignored entirely, code 3 hides the Add button whatever the state, and
            // every other code goes to the base handling.
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 3:
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // Returns -7000 when no row is focused or the focused row is not a note.
            return (FocusedRow as ObjectMapNote)?.ID ?? -7000;
        }

        /// <summary>
        /// Both branches do the same work; Invoke runs it on the UI thread and waits for it. Any
        /// argument that is not an ObjectMapNote throws ArgumentException. A note already in the
        /// collection is not added twice, yet MoveLast still focuses the last row, which is the new
        /// note only when it was appended.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    if (!(data is ObjectMapNote)) throw new ArgumentException(@"Invalid param type", nameof(data));
                    if (!_objectMapNoteCollection.Contains(data as ObjectMapNote))
                        _objectMapNoteCollection.Add(data as ObjectMapNote);

                    gridControl.ResetBindings();
                    MoveLast();
                }));
            }
            else
            {
                if (!(data is ObjectMapNote)) throw new ArgumentException(@"Invalid param type", nameof(data));
                if (!_objectMapNoteCollection.Contains(data as ObjectMapNote))
                    _objectMapNoteCollection.Add(data as ObjectMapNote);

                gridControl.ResetBindings();
                MoveLast();
            }
        }

        public override void RemoveSelectedRow()
        {
            // Removes whichever note has focus; when none does, null is passed to Remove.
            _objectMapNoteCollection.Remove(FocusedRow as ObjectMapNote);
        }

        /// <summary>
        /// Narrows the base handler to this view's event interface; the getter throws
        /// InvalidCastException if the stored handler does not implement it.
        /// </summary>
        public new IObjectMapNoteListViewEvents EventsHandler { get => (IObjectMapNoteListViewEvents)base.EventsHandler; set => base.EventsHandler = value; }

        public void FillOperators(IList<Operator> operators)
        {
            // Both lookup columns share one list, so they resolve the same IDs to the same names.
            _addedByRepositoryItem.DataSource = operators;
            _updatedByRepositoryItem.DataSource = operators;
        }

        public void FillControls(ObjectMapNote[] objectMapNotes)
        {
            // The array is copied into a new collection, so later changes to the array do not
            // reach the grid.
            _objectMapNoteCollection = objectMapNotes == null
                ? null
                : new ObjectMapNoteCollection(objectMapNotes.ToList());
            DataSource = _objectMapNoteCollection;
            // Raises Load again so that load handlers run against the new data.
            OnLoad(EventArgs.Empty);
        }

        public ObjectMapNote GetFocusedNote()
        {
            var focusedRow = gridView.GetFocusedRow();
            // Returns null when nothing is focused or the focused row is not a note.
            return focusedRow is ObjectMapNote ? focusedRow as ObjectMapNote : null;
        }

        public ObjectMapNote GetRowById(int noteID)
        {
            // Returns the first note with that ID, or null when there is none.
            return _objectMapNoteCollection.FirstOrDefault(note => note.ID == noteID);
        }

        public void RemoveNoteRowByParameters(short objectType, int objectId, string tag)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    // Single throws InvalidOperationException unless exactly one note matches
                    // type, object ID and tag, so the triple must identify a note uniquely.
                    var indx = _objectMapNoteCollection.IndexOf(_objectMapNoteCollection.Single(n => n.ObjectType == objectType && n.ObjectID == objectId && n.Tag == tag));
                    if (indx > -1) _objectMapNoteCollection.RemoveAt(indx);
                    gridControl.ResetBindings();
                }));
            }
            else
            {
                var indx = _objectMapNoteCollection.IndexOf(_objectMapNoteCollection.Single(n => n.ObjectType == objectType && n.ObjectID == objectId && n.Tag == tag));
                if (indx > -1) _objectMapNoteCollection.RemoveAt(indx);
                gridControl.ResetBindings();
            }
        }

        public void UpdateRow(ObjectMapNote note)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    // The note is located by type, object ID and tag rather than by ID, and the
                    // passed instance replaces the stored one at that index.
                    var indx = _objectMapNoteCollection.IndexOf(_objectMapNoteCollection.Single(n => n.ObjectType == note.ObjectType && n.ObjectID == note.ObjectID && n.Tag == note.Tag));
                    if (indx > -1) _objectMapNoteCollection[indx] = note;
                    gridControl.ResetBindings();
                }));
            }
            else
            {
                var indx = _objectMapNoteCollection.IndexOf(_objectMapNoteCollection.Single(n => n.ObjectType == note.ObjectType && n.ObjectID == note.ObjectID && n.Tag == note.Tag));
                if (indx > -1) _objectMapNoteCollection[indx] = note;
                gridControl.ResetBindings();
            }
        } 

        /// <summary>
        /// Public way in for outside callers; the flag check in OnViewLoaded still applies.
        /// </summary>
        public void InvokeOnViewLoaded()
        {
            OnViewLoaded();
        }

        protected override void OnViewLoaded()
        {
            if (_onViewLoadedInvoked) return;
            // The flag is set after the base call, so if the base call throws, the next call tries
            // again.
            base.OnViewLoaded();
            _onViewLoadedInvoked = true;
        }

        #region IObjectMapNotesListViewLocalizableElements

        public void FillNoteImportancesList(IList<ListItem> items)
        {
            // Clearing first makes each call replace the list rather than append to it.
            _importanceRepository.Items.Clear();

            foreach (var item in items)
            {
                // Each Value must parse as a byte, for example "2" becomes 2, otherwise byte.Parse
                // throws FormatException or OverflowException.
                _importanceRepository.Items.Add(new ImageComboBoxItem(item.Name, byte.Parse(item.Value)));
            }
        }

        /// <summary>
        /// Captions can only be read inside the class and are used in InitGridColumns, so they must
        /// be set before the columns are built.
        /// </summary>
        public string GridColumnConnectedObjectNameCaption { private get; set; }

        public string GridColumnImportanceCaption { private get; set; }

        public string GridColumnAlwaysVisibleCaption { private get; set; }

        public string GridColumnAddedDateCaption { private get; set; }

        public string GridColumnConnectedObjectCustomText { private get; set; }

        public string GridColumnUpdatedDateCaption { private get; set; }

        public string GridColumnAddedByCaption { private get; set; }

        public string GridColumnUpdatedByCaption { private get; set; }

        #endregion

        public void OnTestCommand()
        {
            // With no handler attached, the command is dropped silently.
            EventsHandler?.OnTestCommand();
        }

        public void OnRowClicked()
        {
            // Raised by OnRowClick only for data rows.
            EventsHandler?.OnRowClicked();
        }

        public override void DisposeView()
        {
            // Clearing before dropping the reference empties the collection for anything else
            // still bound to it, such as the grid's data source.
            _objectMapNoteCollection?.Clear();
            _objectMapNoteCollection = null;
            base.DisposeView();
        }
    }
}
