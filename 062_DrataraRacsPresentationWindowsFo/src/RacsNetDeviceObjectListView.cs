/*
 * Lists device objects in a grid bound to a DeviceObjectCollection that FillControls builds from
 * an array. The add, update, remove and deleted-by-another-user methods change that collection,
 * and the grid shows those changes through the binding, so FillControls has to run before any of
 * them. A row-style handler draws assigned objects in gray, and a format condition strikes through
 * in red every row whose notification column holds the not-on-physical-side state. Commands are
 * filtered by code before they reach the base view, and test and output commands are forwarded to
 * the events handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    using System.Collections.Generic;
    using System.Linq;
    using Domain.MainModule.Collections;
    using Domain.MainModule.Entities;
    using DevExpress.Data.Mask;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Dratara.Presentation.Utils.Extensions;
    using Dratara.Presentation.Utils.Helpers;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Application.Commands;
    using Dratara.Application.Services.Images;
    using Dratara.Domain.Common.Entities;
    using Dratara.Presentation.WindowsForms.Core;
    using Dratara.Presentation.WindowsForms.StandardView.Core;
    using Dratara.Racs.Application.Views.StandardView;
    using Dratara.Racs.Domain.MainModule.Collections;
    using Dratara.Racs.Domain.MainModule.Entities;
    using DeviceObject = Dratara.Domain.Common.Entities.DeviceObject;

    public class RacsNetDeviceObjectListView : ListView, IRacsNetDeviceObjectListView
    {
        #region Fields

        /// <summary>
        /// Null until FillControls runs; it is the grid's data source and the list every
        /// row-editing method changes.
        /// </summary>
        private DeviceObjectCollection _deviceObjectCollection;

        private IContainer components = null;

        #endregion

        #region Constructors

        public RacsNetDeviceObjectListView()
        {
            InitializeComponent();

            // Called for each row the grid styles, so the gray text follows the AssignedToObject
            // value currently on each bound object.
            gridView.RowStyle += GridRowStyle;
        }

        private void GridRowStyle(object sender, RowStyleEventArgs e)
        {
            if (sender is GridView view)
            {
                // Rows that do not hold a DeviceObject keep their default look.
                if (view.GetRow(e.RowHandle) is Dratara.Domain.Common.Entities.DeviceObject deviceObject)
                {
                    if (deviceObject.AssignedToObject)
                    {
                        e.Appearance.ForeColor = Color.Gray;
                    }
                }
            }
        }

        #endregion

        #region Overrides

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // Runs after the base setup and registers a key and error status image for the
            // not-on-physical-side state value, which the notification column shows for such rows.
            SetNotificationImageForValue((byte)DeviceObjectState.DeviceObjectNotExistOnPhysicalSide, "DeviceObjectNotExistOnPhysicalSide", SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.Error));
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID").Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayName").Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayType").Caption(GridColumnTypeCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayDescription").Caption(GridColumnDescriptionCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Comment").Caption(GridColumnCommentCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("UsedInFunction").Caption(GridColumnUsedCaption).Width(150));
        }

        protected override void ApplyStyleFormatConditions()
        {
            // Compares the notification column with the state value; ApplyToRow makes the whole
            // row italic, struck out and red, not just that cell.
            var fcNotFound = new StyleFormatCondition(FormatConditionEnum.Equal, notificationColumn, null, (byte)(DeviceObjectState.DeviceObjectNotExistOnPhysicalSide))
            {
                ApplyToRow = true,
                Appearance =
                {
                    Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout),
                    ForeColor = Color.Red
                }
            };

            AddStyleFormatCondition(fcNotFound);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 3 always hides the add button, whatever commandState says; codes 1, 2159 and
            // 2160 are ignored; all others go to the base view.
            switch (command.CommandCode)
            {
                case 3:
                    AddButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case 1:
                case 2159:
                case 2160:
                    break;
                default:
                    // Any exception from the base view is discarded, so setting the state of one
                    // command cannot stop the caller.
                    try
                    {
                        base.SetCommandState(command, commandState);
                    }
                    catch (Exception)
                    {
                    }
                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            // When the focused row is not a DeviceObject, the fixed value -7000 is returned
            // instead of an ID.
            return (FocusedRow is DeviceObject ev) ? ev.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is DeviceObject))
            {
                throw (new System.ArgumentException("Invalid param type", nameof(data)));
            }

            DeviceObject deviceObject = data as DeviceObject;

            // The object is replaced at its index, so its row keeps its position; with IDs [4, 7,
            // 9] and data.ID 7, index 1 is replaced. Single throws InvalidOperationException if no
            // object or more than one has that ID.
            _deviceObjectCollection[_deviceObjectCollection.IndexOf(_deviceObjectCollection.Single(ap => ap.ID == deviceObject.ID))] = deviceObject;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is DeviceObject))
            {
                throw (new System.ArgumentException("Invalid param type", nameof(data)));
            }

            _deviceObjectCollection.Add(data as DeviceObject);

            // Moves focus to the last row after appending the object.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _deviceObjectCollection.Remove(FocusedRow as DeviceObject);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var deviceObject = FocusedRow as DeviceObject;
            // The row stays in the list but gets ID -1 and the deleted state, so GetSelectedRowId
            // then returns -1 for it. ResetBindings makes the grid redraw, because no item was
            // added or removed.
            deviceObject.ID = -1;
            deviceObject.State = (byte) AlarmPointSate.AlarmPointDeletedByAnotherUser;
            _deviceObjectCollection.ResetBindings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region IRacsNetDeviceObjectListView members

        /// <summary>
        /// Hides the base property with a typed version; the getter casts the base handler, so a
        /// handler of another type throws InvalidCastException.
        /// </summary>
        public new IRacsNetDeviceObjectListViewEvents EventsHandler
        {
            get => (IRacsNetDeviceObjectListViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        IDeviceObjectListViewEvents IDeviceObjectListView.EventsHandler
        {
            get => EventsHandler;
            // Both interface views share one handler, and a value that is not an
            // IRacsNetDeviceObjectListViewEvents throws InvalidCastException.
            set => EventsHandler = (IRacsNetDeviceObjectListViewEvents) value;
        }

        public void FillControls(Dratara.Domain.Common.Entities.DeviceObject[] deviceObjects)
        {
            // ToList copies the array into a new list, so later changes to the caller's array do
            // not reach the grid; a null array throws ArgumentNullException.
            _deviceObjectCollection = new DeviceObjectCollection(deviceObjects.ToList());
            DataSource = _deviceObjectCollection;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        public void OnSetOutputPatternCommand()
        {
            EventsHandler?.OnSetOutputPatternCommand();
        }

        public void OnRefreshOutputCommand()
        {
            EventsHandler?.OnRefreshOutputCommand();
        }

        public string GridColumnTypeCaption { get; set; }
        public string GridColumnCommentCaption { get; set; }
        public string GridColumnUsedCaption { get; set; }

        public string ButtonSetOutputPatternText
        {
            set
            {
            }
        }

        public string ButtonRefreshOutputText
        {
            set
            {
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Makes the notification column a fixed, read-only column with no caption, filtering or
        /// grouping, shows the auto-filter row and hides the group panel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RacsNetDeviceObjectListView));
            RepositoryItemImageComboBox repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            ((ISupportInitialize)(this.popupMenu)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gridView)).BeginInit();
            ((ISupportInitialize)(this.gridControl)).BeginInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ListControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.ListControlToolbar, null);
            // 
            // notificationColumn
            // 
            this.notificationColumn.OptionsColumn.AllowEdit = false;
            this.notificationColumn.OptionsColumn.AllowFocus = false;
            this.notificationColumn.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowIncrementalSearch = false;
            this.notificationColumn.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.AllowMove = false;
            this.notificationColumn.OptionsColumn.AllowShowHide = false;
            this.notificationColumn.OptionsColumn.AllowSize = false;
            this.notificationColumn.OptionsColumn.FixedWidth = true;
            this.notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            this.notificationColumn.OptionsColumn.ReadOnly = true;
            this.notificationColumn.OptionsColumn.ShowCaption = false;
            this.notificationColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.notificationColumn.OptionsColumn.ShowInExpressionEditor = false;
            this.notificationColumn.OptionsFilter.AllowAutoFilter = false;
            this.notificationColumn.OptionsFilter.AllowFilter = false;
            // 
            // splitContainerControl1
            // 
            this.controlIdExtender.SetControlId(this.splitContainerControl1, null);
            // 
            // gridView
            // 
            this.gridView.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.Trimming = Trimming.Character;
            this.gridView.AppearancePrint.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            this.gridView.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridControl
            // 
            this.controlIdExtender.SetControlId(this.gridControl, null);
            this.gridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemImageComboBox1});
            this.gridControl.Size = new Size(743, 316);
            // 
            // repositoryItemImageComboBox1
            // 
            repositoryItemImageComboBox1.AutoHeight = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
            repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("", ((byte)(4)), 3)});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = this.imageList;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = Color.White;
            this.toolTipController.Appearance.BackColor2 = Color.Red;
            this.toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barSelectAll
            // 
            this.barSelectAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = SystemColors.Info;
            this.lblError.Appearance.ForeColor = Color.Red;
            this.lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            // 
            // RacsNetDeviceObjectListView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.SelectAllButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.Name = "RacsNetDeviceObjectListView";
            ((ISupportInitialize)(this.popupMenu)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gridView)).EndInit();
            ((ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
