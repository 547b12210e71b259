/*
 * A read-only grid of operator activity log entries, with a date-range selector in the toolbar
 * that reloads the list whenever its range changes. InitGridColumns builds the columns and the
 * lookup and image combo editors. FillOperators, FillSystemObjects and FillCommands then fill
 * those editors, so they only work after the columns exist. FillControls wraps the entries in a
 * collection bound to the grid. UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * DisposeView all work on that collection and need FillControls to have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Domain.Security.Collections;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class OperatorActivityLogListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IOperatorActivityLogListView
    {
        private OperatorActivityLogCollection _operatorActivityLogCollection;
        private RepositoryItemImageComboBox _commandsRepositoryItem;
        private RepositoryItemImageComboBox _systemObjectsRepositoryItem;
        private DateSelectorBarPopupItem<EventLogFilterTimeRangeType> _dateSelectorItem;
        private RepositoryItemLookUpEdit _operatorLookUpEditItem;
        private readonly SvgImageCollection _imageCollection;
        private IContainer components;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;

        public OperatorActivityLogListView()
        {
            InitializeComponent();
            _imageCollection = SystemImageService.GetSvgImageCollection();
            // Runs after InitializeComponent so that ListControlToolbar and its bar manager
            // already exist when the selector is inserted.
            AddDateSelectorItem();
        }

        private void AddDateSelectorItem()
        {
            _dateSelectorItem = new DateSelectorBarPopupItem<EventLogFilterTimeRangeType>(new EventLogFilterTimeRangeItems());
            _dateSelectorItem.DateChanged += DateChanged;

            // Both inserts are needed: the first registers the item with the bar manager, the
            // second places its link third on the first bar and starts a new group there.
            ListControlToolbar.BarManager.Items.Insert(2, _dateSelectorItem.BarItem);
            ListControlToolbar.BarManager.Bars[0].LinksPersistInfo.Insert(2, new LinkPersistInfo(_dateSelectorItem.BarItem, true));
        }

        private void DateChanged(object sender, EventArgs e)
        {
            // Any range change reloads through the refresh command, which can read TimeRangeType,
            // StartDate and EndDate back from this view.
            OnRefreshCommand();
        }

        protected override void InitGridColumns()
        {
            HideNotificationColumn();

            // The number passed with each column orders it, running 2 to 8 from Timestamp to
            // ObjectDescription; "G" shows the general date plus long time.
            AddColumnToGrid(GridControlHelper.CreateColumn("Timestamp", 2).Caption(GridColumnTimestamp).DisplayFormatString("G", FormatType.DateTime).Width(150));

            // Cells hold an operator ID and show the matching operator's IdAndName; the drop-down
            // lists the ID and Name columns at widths 20 and 80.
            _operatorLookUpEditItem = RepositoryItemHelper.CreateItemLookUpEdit("IdAndName", "ID", 0)
                                            .AddColumn("ID", "ID", 20)
                                            .AddColumn("Name", GridColumnOperatorRepositoryColumnNameCaption, 80);

            AddColumnToGrid(GridControlHelper.CreateColumn("OperatorID", 3).Caption(GridColumnOperatorCaption).Width(200).RepositoryItem(_operatorLookUpEditItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("Hostname", 4).Caption(GridColumnHostnameCaption).Width(200));


            // Built with no image collection, since FillCommands adds every command with image
            // index -1.
            _commandsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);
            AddColumnToGrid(GridControlHelper.CreateColumn("CommandCode", 5).Caption(GridColumnCommandCaption).Width(150).RepositoryItem(_commandsRepositoryItem));

            _systemObjectsRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(_imageCollection);
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectCode", 6).Caption(GridColumnObjectTypeCaption).Width(150).RepositoryItem(_systemObjectsRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectID", 7).Caption(GridColumnObjectIdentityCaption).Width(75));
            AddColumnToGrid(GridControlHelper.CreateColumn("ObjectDescription", 8).Caption(GridColumnObjectDescriptionCaption).Width(200));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // AddItem is answered by hiding the Add button, Delete and Edit are ignored so their
            // state stays as it is, and every other command goes to the base handling.
            switch (command.CommandCode)
            {
                case CommonCommandCodes.AddItem:
                {
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;
                }
                case CommonCommandCodes.Delete:
                case CommonCommandCodes.Edit:
                    break;
                default:
                    {
                        base.SetCommandState(command, commandState);
                        break;
                    }
            }
        }

        public override object GetSelectedRowId()
        {
            var obj = (FocusedRow as OperatorActivityLog);
            // When no row is focused, or the focused row is not an OperatorActivityLog, the fixed
            // value -7000 is returned instead of an ID.
            return obj != null ? (object)obj.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is OperatorActivityLog))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }

            var operatorActivityLog = data as OperatorActivityLog;
            // Single throws if no entry, or more than one, has the given ID. The match is replaced
            // at its own index, so the row keeps its position.
            _operatorActivityLogCollection[_operatorActivityLogCollection.IndexOf(_operatorActivityLogCollection.Single(ap => ap.ID == operatorActivityLog.ID))] = operatorActivityLog;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is OperatorActivityLog))
            {
                throw new ArgumentException("Invalid param type", nameof(data));
            }
            // MoveLast focuses the last grid row, which is taken to be the row just appended.
            _operatorActivityLogCollection.Add(data as OperatorActivityLog);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // A focused row that is not an OperatorActivityLog is passed on as null.
            _operatorActivityLogCollection.Remove(FocusedRow as OperatorActivityLog);
        }

        /// <summary>
        /// Left empty, so nothing is shown for this case.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            
        }

        /// <summary>
        /// Left empty, so the edit command does nothing in this view.
        /// </summary>
        public override void OnEditCommand()
        {
        }

        /// <summary>
        /// Left empty, so double-clicking a row opens nothing.
        /// </summary>
        public override void OnMouseDoubleClick()
        {
        }

        /// <summary>
        /// Hides the add, delete, edit and select-all entries of the popup menu.
        /// </summary>
        protected override void HidePopupMenuItems()
        {
            barAdd.Visibility = BarItemVisibility.Never;
            barDelete.Visibility = BarItemVisibility.Never;
            barEdit.Visibility = BarItemVisibility.Never;
            barSelectAll.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Hides the base property with a typed one; the getter throws InvalidCastException if the
        /// stored handler does not implement IOperatorActivityLogListViewEvents.
        /// </summary>
        public new IOperatorActivityLogListViewEvents EventsHandler
        {
            get { return (IOperatorActivityLogListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IListViewEvents)value; }
        }

        public void FillControls(OperatorActivityLog[] operatorActivityLogs)
        {
            // Each call builds a new collection from the array and rebinds the grid, replacing any
            // earlier entries.
            _operatorActivityLogCollection = new OperatorActivityLogCollection(operatorActivityLogs.ToList());
            DataSource = _operatorActivityLogCollection;
        }

        public void FillOperators(Operator[] operators)
        {
            _operatorLookUpEditItem.DataSource = operators;
        }

        public void FillSystemObjects(IList<SystemObject> systemObjects)
        {
            // Cleared first so that repeated fills do not add duplicate entries.
            _systemObjectsRepositoryItem.Items.Clear();
            foreach (var obj in systemObjects)
            {
                // Each item shows the object's name and its image, and stores its code as the
                // value that ObjectCode cells are matched against.
                _systemObjectsRepositoryItem.AddItem(obj.Name, obj.Code, GetSystemObjectImageIndex((short)obj.Code));
            }
        }

        protected int GetSystemObjectImageIndex(short code)
        {
            try
            {
                // Codes from 1024 up are tried as RacsSystemObjectCodes first. A code of 1500 goes
                // that way, while a code of 12 skips it and is tried as CommonSystemObjectCodes.
                if (code >= 1024 && Enum.TryParse(code.ToString(), true, out RacsSystemObjectCodes objectCode))
                {
                    return _imageCollection.IndexOf(SystemImageService.GetSvgSystemObjectImage((short)objectCode));
                }
                if (Enum.TryParse(code.ToString(), true, out CommonSystemObjectCodes commonObjectCode))
                {
                    return _imageCollection.IndexOf(SystemImageService.GetSvgSystemObjectImage(commonObjectCode));
                }
            }
            catch
            {
                // Any exception thrown while finding the image gives the index of the "unknown"
                // image, the same result as when neither parse succeeds.
                return _imageCollection.IndexOf(_imageCollection["unknown"]);
            }
            return _imageCollection.IndexOf(_imageCollection["unknown"]);
        }

        public void FillCommands(IList<Command> commands)
        {
            // HTML drawing is on so that markup in a command name is rendered rather than shown as
            // text.
            _commandsRepositoryItem.AllowHtmlDraw = DefaultBoolean.True;
            _commandsRepositoryItem.Items.Clear();
            foreach (var obj in commands)
            {
                _commandsRepositoryItem.AddItem(obj.Name, obj.Code, -1);
            }
        }

        public void OnTestCommand()
        {
            // Does nothing when no events handler is set.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// The caption properties are read only while InitGridColumns builds the columns, so later
        /// changes do not reach the grid.
        /// </summary>
        public string GridColumnObjectTypeCaption { get; set; }
        
        public string GridColumnObjectIdentityCaption { get; set; }
        
        public string GridColumnOperatorCaption { get; set; }
        
        public string GridColumnObjectDescriptionCaption { get; set; }
        
        public string GridColumnHostnameCaption { get; set; }
        
        public string GridColumnCommandCaption { get; set; }
        
        public string GridColumnTimestamp { get; set; }

        public string GridColumnOperatorRepositoryColumnNameCaption { get; set; }
        
        /// <summary>
        /// All three values are read live from the date selector, so they always reflect its
        /// current choice.
        /// </summary>
        public EventLogFilterTimeRangeType TimeRangeType => _dateSelectorItem.SelectedItemTimeRangeType;
        
        public DateTime? StartDate => _dateSelectorItem.SelectedItemStartTime;
        
        public DateTime? EndDate => _dateSelectorItem.SelectedItemEndTime;

        public override void DisposeView()
        {
            // The grid is unbound before the collection is cleared, so the grid does not react to
            // the rows being removed.
            gridControl.DataSource = null;
            _operatorActivityLogCollection.Clear();
            base.DisposeView();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container if it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: sets the sizes of the toolbar, split container and view, the tooltip
        /// and error-label colours, and a centred image combo editor.
        /// </summary>
        private void InitializeComponent()
        {
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new Size(792, 28);
            // 
            // splitContainerControl1
            // 
            controlIdExtender.SetControlId(splitContainerControl1, null);
            splitContainerControl1.Size = new Size(792, 380);
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Size = new Size(792, 20);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", (byte)4, 3) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imageList;
            // 
            // OperatorActivityLogListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "OperatorActivityLogListView";
            Size = new Size(792, 400);
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
