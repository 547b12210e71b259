/*
 * Shows the child groups of an access user group in a multi-select grid and implements the
 * assigned-list view contract over an AccessUserGroupCollection. FillControls builds that
 * collection and binds it as the data source, so the row-editing members need it to have run
 * first. SetCommandState turns incoming command states into enabled and visible flags on the add,
 * assign and remove buttons. Removal is two steps: GetSelectedRowsIds records the selected groups
 * and returns their IDs, and a later RemoveSelectedRow deletes exactly those recorded groups. Add
 * clicks are forwarded to EventsHandler.OnAddGroupCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessUserGroupChildGroupsAssignedListView : AssignedListView,
        IAccessUserGroupChildGroupsAssignedListView
    {
        #region fields

        /// <summary>
        /// Stays null until FillControls runs; UpdateSelectedRow, AddRowsAndSelectIt,
        /// RemoveSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser all read it.
        /// </summary>
        private AccessUserGroupCollection _accessUserGroupCollection;

        /// <summary>
        /// Uzi poterbe isto zbog silent selecta
        /// </summary>
        private List<AccessUserGroup> _accessUserGroupToRemove;

        private IContainer components;

        #endregion

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public AccessUserGroupChildGroupsAssignedListView()
        {
            InitializeComponent();

            AddButtonVisibility = BarItemVisibility.Always;
            // The toolbar add button and barAdd share one handler, so either one raises
            // OnAddGroupCommand.
            AssignedListControlToolbar.btnAdd.ItemClick += AddGroupButtonClick;
            barAdd.ItemClick += AddGroupButtonClick;
        }

        #endregion

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Width(50));
          
            // The Name column is built as a link from the Name and ID fields.
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1)
                .Caption(GridColumnNameCaption).Width(300)

                .Link((short)1026,
                    "Name", "ID"));

            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1)
                .Caption(GridColumnDescriptionCaption).Width(650));
        }


        #region interface implementation 

        #region ICommandConsumer

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Command codes are compared as int, so each enum value is cast before matching.
            switch (command.CommandCode)
            {
                case (int)AccessUserGroupCommandCodes.AddGroup:
                    AddButtonEnabled = IsEnabled(commandState);
                    break ;

                case (int)AccessUserGroupCommandCodes.CreateGroupRelation:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    // Tag records whether the item is shown at all (true unless Hidden),
                    // separately from its enabled flag.
                    barAssign.Tag = (commandState != CommandState.Hidden);
                    break;

                case (int)AccessUserGroupCommandCodes.RemoveRelation:
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);
                    barRemoveAssign.Tag = (commandState != CommandState.Hidden);
                    break;

                // Save is consumed here and has no effect, so it never reaches the base handler.
                case (int)CommonStandardCommandCodes.Save:
                    break ;

                default:
                    // Every command not matched above hides select-all and then goes to the base
                    // handler.
                    SelectAllAssignButtonVisibility = BarItemVisibility.Never;
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IAssignedListView partial

        public override object GetSelectedRowId()
        {
            AccessUserGroup accessUserGroup = FocusedRow as AccessUserGroup;

            // When the focused row is missing or is not an AccessUserGroup, -7000 is returned
            // instead of an ID.
            return accessUserGroup != null
                ? accessUserGroup.ID
                : -7000;
        }
  
        public override void UpdateSelectedRow(object data)
        {
            // A null update is ignored without an error.
            if (data == null)
            {
                return;
            }

            if (data is AccessUserGroup == false)
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessUserGroup accessUserGroup = data as AccessUserGroup;

            // The item is replaced in place. An incoming group with ID 5 that sits at index 2
            // overwrites index 2. Single throws when no group, or more than one group, has that
            // ID.
            _accessUserGroupCollection[_accessUserGroupCollection.IndexOf(_accessUserGroupCollection.Single(ap => ap.ID == accessUserGroup.ID))] = accessUserGroup;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            if (data is AccessUserGroup == false)
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            _accessUserGroupCollection.Add((AccessUserGroup)data);
            // MoveLast focuses the newly appended last row.
            MoveLast();
        }

        public override int[] GetSelectedRowsIds()
        {
            int[] selectedRows = gridView.GetSelectedRows();
            List<int> ids = new List<int>();
            // The removal list is recreated on every call, so it only holds the most recent
            // selection. Selected rows with IDs 3 and 8 return [3, 8] and store both groups.
            _accessUserGroupToRemove = new List<AccessUserGroup>();

            foreach (int selectedRow in selectedRows)
            {
                AccessUserGroup accessUserGroup = gridView.GetRow(selectedRow) as AccessUserGroup;
                _accessUserGroupToRemove.Add(accessUserGroup);
                ids.Add(accessUserGroup.ID);
            }

            return ids.ToArray();
        }

        public override void RemoveSelectedRow()
        {
            // Removes by ID the groups captured by the latest GetSelectedRowsIds call, so that
            // call must come first.
            foreach (AccessUserGroup au in _accessUserGroupToRemove)
            {
                _accessUserGroupCollection.RemoveById(au.ID);
            }
        }

        /// <summary>
        /// Marks the focused group as Deleted. ResetBindings then makes the grid redisplay it.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserGroup).State = (byte)EntityState.Deleted;
            _accessUserGroupCollection.ResetBindings();
        }
        #endregion
        #endregion
        #region IViewEvents implementation
        /// <summary>
        /// Hides the base property and exposes the handler as the more specific interface. The
        /// getter casts the base handler, and the setter stores the value as the base events
        /// interface.
        /// </summary>
        public new IAccessUserGroupChildGroupsAssignedListViewEvents EventsHandler
        {
            get
            {
                return (IAccessUserGroupChildGroupsAssignedListViewEvents) base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IAssignedListViewEvents)value;
            }
        }
        #endregion

        /// <summary>
        /// Fill Controls
        /// Ne treba da je demo da se ne bi menjale osnovne funkcije view-a
        /// </summary>
        /// <param name="accessUserGroups"></param>
        public void FillControls(AccessUserGroup[] accessUserGroups)
        {
            // Each call builds and binds a new collection, replacing the previous rows.
            _accessUserGroupCollection = new AccessUserGroupCollection(accessUserGroups.ToList());
            DataSource = _accessUserGroupCollection;
        }

        private void AddGroupButtonClick(object sender, ItemClickEventArgs e)
        {
            OnAddGroupCommand();
        }

        public void OnAddGroupCommand()
        {
            // Does nothing when no handler is set.
            this.EventsHandler?.OnAddGroupCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and EndInit bracket the setup so grid and menu changes apply together.
        /// MultiSelect lets GetSelectedRows return several rows for removal.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccessUserGroupChildGroupsAssignedListView));
            ((ISupportInitialize)popupMenu).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)repositoryItemNotificationColumn).BeginInit();
            SuspendLayout();
            // 
            // notificationColumn
            // 
            notificationColumn.FieldName = "Deleted";
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.AllowFocus = false;
            notificationColumn.OptionsColumn.ReadOnly = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            // 
            // toolTipController
            // 
            toolTipController.Appearance.BackColor = Color.White;
            toolTipController.Appearance.BackColor2 = Color.Red;
            toolTipController.Appearance.Options.UseBackColor = true;
            // 
            // barAssign
            // 
            barAssign.ImageOptions.ImageIndex = 5;
            // 
            // barRemoveAssign
            // 
            barRemoveAssign.ImageOptions.ImageIndex = 6;
            // 
            // AssignedListControlToolbar
            // 
            controlIdExtender.SetControlId(AssignedListControlToolbar, null);
            // 
            // gridControl
            // 
            controlIdExtender.SetControlId(gridControl, null);
            gridControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemNotificationColumn });
            gridControl.Size = new Size(593, 393);
            // 
            // gridView
            // 
            gridView.OptionsNavigation.AutoFocusNewRow = true;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsView.EnableAppearanceOddRow = true;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // barSelectAllAssign
            // 
            barSelectAllAssign.ImageOptions.ImageIndex = 4;
            // 
            // barAdd
            // 
            barAdd.ImageOptions.ImageIndex = 7;
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = SystemColors.Info;
            lblError.Appearance.ForeColor = Color.Red;
            lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            lblError.Appearance.ImageIndex = 0;
            lblError.Appearance.Options.UseBackColor = true;
            lblError.Appearance.Options.UseForeColor = true;
            lblError.Appearance.Options.UseImageAlign = true;
            lblError.Appearance.Options.UseImageIndex = true;
            lblError.Appearance.Options.UseImageList = true;
            // 
            // AccessUserGroupChildGroupsAssignedListView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AccessUserGroupChildGroupsAssignedListView";
            ((ISupportInitialize)popupMenu).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)repositoryItemNotificationColumn).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
