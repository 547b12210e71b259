/*
 * Shows the function keys of an access zone in a grid list and keeps the grid in step with a bound
 * collection that the view owns. FillControls builds that collection and binds it as DataSource.
 * UpdateSelectedRow, AddRowAndSelectIt, RemoveSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all change that collection, so FillControls must run
 * before them. InitGridColumns creates the two lookup editors that FillFunctionKeys and
 * FillFunctions fill. SetCommandState maps the add, edit and delete command states onto both the
 * toolbar and the bar buttons, and a row-style handler tints rows whose function key has no device
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The base ListView supplies gridView, DataSource, FocusedRow, the toolbar and bar items, and
    /// the button visibilities used below. This class adds the function-key columns, the lookups
    /// and the row handling.
    /// </summary>
    public class AccessZoneFunctionKeyListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IAccessZoneFunctionKeyListView
    {
        /// <summary>
        /// This collection is null until FillControls runs. Each FillControls call replaces it with
        /// a new one, so changes made to the old collection are dropped.
        /// </summary>
        private AccessZoneFunctionKeyCollection _accessZoneFunctionKeyCollection;
        /// <summary>
        /// This field is assigned only in InitGridColumns, so it is null before that runs. Its
        /// DataSource comes from FillFunctionKeys. It is protected so derived views can reach it.
        /// </summary>
        protected RepositoryItemLookUpEdit FunctionKeyRepositoryItem;
        /// <summary>
        /// This lookup stores Code and shows CodeAndName. Like FunctionKeyRepositoryItem, it exists
        /// only after InitGridColumns runs, and FillFunctions sets its DataSource.
        /// </summary>
        private RepositoryItemLookUpEdit _functionRepositoryItem;
        private IContainer components;

        public AccessZoneFunctionKeyListView()
        {
            InitializeComponent();
            // The handler is hooked here once per instance, so every cell paint of the grid goes
            // through CustomRowCellStyle.
            gridView.RowCellStyle += CustomRowCellStyle;
        }

        /// <summary>
        /// Rows that are not AccessZoneFunctionKey entities keep the default look. An entity whose
        /// FunctionKey has no DeviceObjectID gets the mismatch colour. If that row is also
        /// selected, the colour is overridden to transparent so the selection does not carry the
        /// tint.
        /// </summary>
        protected virtual void CustomRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var entity = gridView.GetRow(e.RowHandle) as AccessZoneFunctionKey;
            if (entity != null)
            {
                if (!entity.FunctionKey.DeviceObjectID.HasValue)
                {
                    e.Appearance.BackColor = RacsSystemColors.GetFor(MiscColors.AAStatisticMismatchBridge);

                    // This runs for every painted cell of a flagged row, and each time it scans
                    // the current selection array.
                    if (gridView.GetSelectedRows().Contains(e.RowHandle))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// Captions are read from the localization properties at this point, so those properties
        /// must be set before this runs. Setting them later does not change columns that already
        /// exist.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            // FunctionKeyID is bound twice. This column shows the raw number, and the column added
            // after the lookup shows the key name resolved through FunctionKeyRepositoryItem.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 1).Caption("ID").Width(50));
            // This column is hidden and kept out of the customization form. Its field name is what
            // GetPropertyNameForLink returns by default.
            AddColumnToGrid(
                GridControlHelper.CreateColumn("FunctionKeyName", 1).Visible(false).VisibleInCustomizationForm(false));

            // The lookup matches the cell value against ID and displays Name, and its drop-down
            // lists both fields.
            FunctionKeyRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnFunctionKeyRepositoryItemNameCaption, 150);

            // The link takes its property name from the virtual GetPropertyNameForLink, so a
            // derived view can change which property is paired with FunctionKeyID.
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyID", 2).Caption(GridColumnFunctionKeyCaption)
                .Width(100).RepositoryItem(FunctionKeyRepositoryItem).Link(1076, GetPropertyNameForLink(), "FunctionKeyID"));

            AddColumnToGrid(GridControlHelper.CreateColumn("DisplayKeyCode", 3).Caption(GridColumnFunctionKeyNumberCaption).Width(50));

            // The drop-down shows only CodeAndName with no header, and the cell value is matched
            // against Code.
            _functionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("CodeAndName", "Code").AddColumn("CodeAndName", "").ShowHeader(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionCode", 4)
                .Caption(GridColumnFunctionCaption).Width(250).RepositoryItem(_functionRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("RaiseEvents", 5).Caption(GridColumnRaiseEventsCaption).Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("LogicFunctionDisplayName", 6).Caption(GridColumnLogicFunctionCaption).Width(50)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("AuthenticationRequired", 7).Caption(GridColumnAuthenticationRequiredCaption).Width(50).HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForAccessPoint", 8).Caption(GridColumnCheckAuthorizationForAccessPointCaption).Width(50).HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForObject", 9).Caption(GridColumnCheckAuthorizationForObjectCaption).Width(50).HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("CheckAuthorizationForFunctionParameter", 10).Caption(GridColumnCheckAuthorizationForFunctionParameterCaption).Width(50).HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionKeyDescription", 11).Caption(GridColumnDescriptionCaption).Width(100).HeaderHAlignment(HorzAlignment.Center)
                .HeaderWordWrap(WordWrap.Wrap));
        }

        /// <summary>
        /// Override this to point the FunctionKeyID column link at a different property.
        /// </summary>
        protected virtual string GetPropertyNameForLink()
        {
            return "FunctionKeyName";
        }

        #region ICommandTarget Members

        /// <summary>
        /// For add, edit and delete, both the toolbar button and the bar item are updated, but only
        /// when that button's visibility is Always. Otherwise the state is dropped and is not
        /// passed to base. Tag records true for every state except Disabled.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandIdentifiers.CommandIdentifiersEntity.AddAccessZoneFunctionKey:
                    if (AddButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);
                        barAdd.Enabled = IsEnabled(commandState);
                        barAdd.Visibility = IsVisible(commandState);
                        barAdd.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                case CommandIdentifiers.CommandIdentifiersEntity.EditAccessZoneFunctionKey:
                    if (EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                case CommandIdentifiers.CommandIdentifiersEntity.DeleteAccessZoneFunctionKey:
                    if (DeleteButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);
                        barDelete.Enabled = IsEnabled(commandState);
                        barDelete.Visibility = IsVisible(commandState);
                        barDelete.Tag = commandState != CommandState.Disabled;
                    }
                    break;
                // Command code 1 is taken here with no change and is not forwarded to
                // base.SetCommandState.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IGridView Members

        /// <summary>
        /// This returns the ID of the focused entity. When the focused row is missing or is not an
        /// AccessZoneFunctionKey, it returns -7000 instead.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var accessZoneFunctionKey = FocusedRow as AccessZoneFunctionKey;
            return accessZoneFunctionKey == null
                        ? -7000
                        : accessZoneFunctionKey.ID;
        }

        /// <summary>
        /// Null data is ignored, and data of another type throws ArgumentException. Otherwise the
        /// element with the same ID is replaced in place by the passed instance. Single throws
        /// InvalidOperationException if no element or more than one element has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }
            if (!(data is AccessZoneFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            var AccessZoneFunctionKey = data as AccessZoneFunctionKey;
            _accessZoneFunctionKeyCollection[
                _accessZoneFunctionKeyCollection.IndexOf(
                    _accessZoneFunctionKeyCollection.Single(ap => ap.ID == AccessZoneFunctionKey.ID))] =
                AccessZoneFunctionKey;
        }

        /// <summary>
        /// Null data fails the is test, so it throws here too. A valid row is appended, and
        /// MoveLast then focuses the new last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessZoneFunctionKey))
            {
                throw new ArgumentException("Invalid param type", "data");
            }
            _accessZoneFunctionKeyCollection.Add(data as AccessZoneFunctionKey);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Only the bound collection is changed. The focused entity is removed by reference.
            _accessZoneFunctionKeyCollection.Remove(FocusedRow as AccessZoneFunctionKey);
        }

        /// <summary>
        /// This sets State to 4 on the focused entity and then calls ResetBindings on the
        /// collection, so the bound grid re-reads the changed row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessZoneFunctionKey).State = 4;
            _accessZoneFunctionKeyCollection.ResetBindings();
        }

        #endregion

        #region IAccessZoneFunctionKeyListView Members

        /// <summary>
        /// This hides the base property with a typed view of the same handler. The getter's direct
        /// cast throws InvalidCastException if the stored handler does not implement
        /// IAccessZoneFunctionKeyListViewEvents, and it returns null when no handler is set.
        /// </summary>
        public new IAccessZoneFunctionKeyListViewEvents EventsHandler
        {
            get { return (IAccessZoneFunctionKeyListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// ToList copies the array into a new list, so later changes to the array do not reach the
        /// grid. A null array throws ArgumentNullException.
        /// </summary>
        public void FillControls(AccessZoneFunctionKey[] accessZoneFunctionKeys)
        {
            _accessZoneFunctionKeyCollection = new AccessZoneFunctionKeyCollection(accessZoneFunctionKeys.ToList());

            DataSource = _accessZoneFunctionKeyCollection;
        }

        /// <summary>
        /// This needs FunctionKeyRepositoryItem, so InitGridColumns must have run first. The list
        /// becomes the lookup source for the key name column.
        /// </summary>
        public void FillFunctionKeys(IList<FunctionKey> FunctionKeys)
        {
            FunctionKeyRepositoryItem.DataSource = FunctionKeys;
        }

        /// <summary>
        /// This needs _functionRepositoryItem from InitGridColumns. The list supplies the Code and
        /// CodeAndName values for the FunctionCode column.
        /// </summary>
        public void FillFunctions(IList<Function> functions)
        {
            _functionRepositoryItem.DataSource = functions;
        }

        public void OnTestCommand()
        {
            // When no handler is set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Localization members

        public string GridColumnFunctionKeyCaption
        {
            get;
            set;
        }
        public string GridColumnFunctionKeyRepositoryItemNameCaption
        {
            get;
            set;
        }
        public string GridColumnFunctionKeyNumberCaption
        {
            get;
            set;
        }
        public string GridColumnFunctionCaption
        {
            get;
            set;
        }
        public string GridColumnFunctionRepositoryItemNameCaption
        {
            get;
            set;
        }
        public string GridColumnFunctionRepositoryItemNameCode
        {
            get;
            set;
        }
        public string GridColumnRaiseEventsCaption
        {
            get;
            set;
        }
        public string GridColumnCheckAuthorizationForAccessPointCaption
        {
            get;
            set;
        }
        public string GridColumnAuthenticationRequiredCaption
        {
            get;
            set;
        }
        public string GridColumnCheckAuthorizationForFunctionParameterCaption
        {
            get;
            set;
        }
        public string GridColumnCheckAuthorizationForObjectCaption
        {
            get;
            set;
        }
        public string GridColumnParameterTypeCaption
        {
            get;
            set;
        }
        public string GridColumnParameterValueCaption
        {
            get;
            set;
        }
        
        public string GridColumnLogicFunctionCaption
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates the container that Dispose releases and makes the control scale with its
        /// font.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
