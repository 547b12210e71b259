/*
 * Shows access user persons in a DevExpress grid, with four extra actions (delete permanently,
 * synchronize, provide factor data, find users), each offered both as a toolbar button and as a
 * popup menu item. The constructor runs the designer layout, creates three lookup editors for the
 * group, department and position ID columns, and adds the extra bar items. Once the view has
 * loaded, each pair of items shares one click handler that forwards the action to EventsHandler.
 * The presenter must call FillControls before the row-editing methods, because they all work on
 * the collection it creates. SetCommandState maps command codes to the matching bar items.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class LiteAccessUserPersonListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, ILiteAccessUserPersonListView
    {
        #region Fields
        /// <summary>
        /// Bound as the grid's DataSource and replaced as a whole by FillControls; it stays null
        /// until then. Row updates, adds and removals all go through this collection, not through
        /// the grid.
        /// </summary>
        private AccessUserPersonCollection _accessUserPersonCollection;
        /// <summary>
        /// Lookup editor for the GroupID column; it is created once in the constructor, and
        /// FillGroups supplies its list later.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _groupRepositoryItem;

        /// <summary>
        /// Each action below is kept as a toolbar button plus a popup item, and both members of a
        /// pair get the same handler, caption and enabled state.
        /// </summary>
        private BarButtonItem _toolbarButtonDeletePermanently;
        private BarItem _popupMenuItemDeletePermanently;

        private BarButtonItem _toolbarItemSynchronize;
        private BarItem _popupMenuItemSynchronize;

        private BarItem _popupMenuItemProvideFactorData;
        private BarButtonItem _toolbarButtonProvideFactorData;

        private BarItem _popupMenuFindUsers;
        private BarButtonItem _toolbarButtonFindUsers;

        /// <summary>
        /// Lookups for the DepartmentID and PositionID columns, following the same pattern as the
        /// group lookup.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _departmentRepositoryItem;
        private readonly RepositoryItemLookUpEdit _positionRepositoryItem;

        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private IContainer components;

        #endregion Fields

        #region .ctor
        public LiteAccessUserPersonListView()
        {
            // The designer layout runs before the lookups and the extra bar items are created.
            InitializeComponent();

            // All three lookups use the same "Name"/"ID" field pair, so the lists passed to
            // FillGroups, FillDepartments and FillPositions are read through those two field
            // names.
            _groupRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _departmentRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");
            _positionRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID");

            CreateAdditionalMenuItems();

            // The factor data items start disabled; only ProvideFactorDataBtnEnabled turns them
            // on, because SetCommandState has no case for them.
            ProvideFactorDataBtnEnabled(false);
        }
        #endregion .ctor

        #region Elemebt Creation
        /// <summary>
        /// Each helper adds one toolbar button and one popup item, passing the same number to both,
        /// from 5 for delete permanently to 8 for find users.
        /// </summary>
        private void CreateAdditionalMenuItems()
        {
            CreateShowPermanentDeletePerson();
            CreateSynchronizeButtonItems();
            CreateProvideFactorDataItem();
            CreateFindUsersItem();
        }

        private void CreateShowPermanentDeletePerson()
        {
            _toolbarButtonDeletePermanently = ListControlToolbar.AddBarButton("toolbarItemDeletePermanently", "Delete Permanently", 5, true);
            _popupMenuItemDeletePermanently = AddBarItemToPopUpMenu("popupMenuItemDeletePermanently", "Delete Permanently", 5, true);

            // The icon is taken from SystemImageService under the "erase" key.
            SetSvgImage(_popupMenuItemDeletePermanently.ImageOptions, _popupMenuItemDeletePermanently.ImageOptions, this.SystemImageService["erase"]);
        }

        private void CreateSynchronizeButtonItems()
        {
            _toolbarItemSynchronize = ListControlToolbar.AddBarButton("toolbarItemSynchronize", "Synchronize", 6, true);
            // Synchronize is the only action whose icon is chosen through its RacsCommands value
            // rather than a SystemImageService key or a resource.
            _toolbarItemSynchronize.SetSvgImage(RacsCommands.Synchronize);
            _popupMenuItemSynchronize = AddBarItemToPopUpMenu("popupMenuItemSynchronize", "Synchronize", 6, true);
            _popupMenuItemSynchronize.SetSvgImage(RacsCommands.Synchronize);
        }

        private void CreateProvideFactorDataItem()
        {
            _toolbarButtonProvideFactorData = ListControlToolbar.AddBarButton("provideFactorData", "Provide factor data", 7, true);
            _popupMenuItemProvideFactorData = AddBarItemToPopUpMenu("popupMenuItemProvideFactorData", "Provide factor data", 7, true);

            // One call sets the "authentication_factor" icon on both the popup item and the
            // toolbar button.
            SetSvgImage(_popupMenuItemProvideFactorData.ImageOptions, _toolbarButtonProvideFactorData.ImageOptions, SystemImageService["authentication_factor"]);
        }

        private void CreateFindUsersItem()
        {
            // Both find-users items use the same 16x16 resource image, passed directly when each
            // item is added.
            _popupMenuFindUsers = AddBarItemToPopUpMenu("popupMenuFindUsers", "Find users", 8, Properties.Resources.show_user_TA_zone16x16, true);
            _toolbarButtonFindUsers = ListControlToolbar.AddBarButton("popupMenuFindUsers", "Find users", 8, Properties.Resources.show_user_TA_zone16x16, true);
        }
        #endregion

        #region Event Handling
        /// <summary>
        /// Handlers are attached here, after the base load logic, rather than in the constructor;
        /// before this point clicks on the extra items do nothing.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            _toolbarButtonDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;
            _popupMenuItemDeletePermanently.ItemClick += ToolbarItemDeletePermanentlyClick;

            _toolbarItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;
            _popupMenuItemSynchronize.ItemClick += ToolbarButtonSynchronizeClick;

            _popupMenuItemProvideFactorData.ItemClick += ToolbarButtonProvideFactorDataClick;
            _toolbarButtonProvideFactorData.ItemClick += ToolbarButtonProvideFactorDataClick;

            _toolbarButtonFindUsers.ItemClick += PopupButtonFindUsersClick;
            _popupMenuFindUsers.ItemClick += PopupButtonFindUsersClick;
        }

        private void ToolbarItemDeletePermanentlyClick(object sender, ItemClickEventArgs e)
        {
            OnDeletePermanentlyCommand();
        }

        private void ToolbarButtonSynchronizeClick(object sender, ItemClickEventArgs e)
        {
            OnSynchronizeCommand();
        }

        private void ToolbarButtonProvideFactorDataClick(object sender, ItemClickEventArgs e)
        {
            OnProvideFactorData();
        }

        private void PopupButtonFindUsersClick(object sender, ItemClickEventArgs e)
        {
            OnShowUsersLocationCommand();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Each column is bound by field name to an AccessUserPerson property. Captions and null
        /// texts are read from the localizable properties at the moment this method runs, so those
        /// properties must be set beforehand; setting them later does not change the columns.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 3).Caption(GridColumnFirstNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 4).Caption(GridColumnLastNameCaption).Width(150));

            // The lookup shows the group's Name column in its dropdown and displays the null text
            // when the cell has no value.
            _groupRepositoryItem
                .NullText(GridColumnGroupNullText)
                .AddColumn("Name", GridColumnGroupRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupID", 5)
                .Caption(GridColumnGroupCaption)
                .RepositoryItem(_groupRepositoryItem)
                .Width(150));

            _departmentRepositoryItem
                .NullText(GridColumnDepartmentNullText)
                .AddColumn("Name", GridColumnDepartmentRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("DepartmentID", 6)
                .Caption(GridColumnDepartmentCaption)
                .RepositoryItem(_departmentRepositoryItem)
                .Width(150));

            _positionRepositoryItem
                .NullText(GridColumnPositionNullText)
                .AddColumn("Name", GridColumnPositionRepositoryCaption);
            AddColumnToGrid(GridControlHelper.CreateColumn("PositionID", 7)
                .Caption(GridColumnPositionCaption)
                .RepositoryItem(_positionRepositoryItem)
                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 8).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 9).Caption(GridColumnPhoneCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserExternalIdentifier", 10).Caption(GridColumnExternalIdentifierCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("UserInformationReference", 11).Caption(GridColumnInformationReferenceCaption).Width(150));
        }

        /// <summary>
        /// The command code is cast to RacsCommands. Delete permanently and synchronize change only
        /// Enabled, show users location also changes Visibility, and every other code, including
        /// provide factor data, falls through to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch ((RacsCommands)command.CommandCode)
            {
                case RacsCommands.DeletePermanently:
                    _toolbarButtonDeletePermanently.Enabled = IsEnabled(commandState);
                    _popupMenuItemDeletePermanently.Enabled = IsEnabled(commandState);
                    break;
                case RacsCommands.Synchronize:
                    _toolbarItemSynchronize.Enabled = IsEnabled(commandState);
                    _popupMenuItemSynchronize.Enabled = IsEnabled(commandState);
                    break;
                case RacsCommands.ShowUsersLocation:
                    _popupMenuFindUsers.Enabled = IsEnabled(commandState);
                    _popupMenuFindUsers.Visibility = IsVisible(commandState);

                    _toolbarButtonFindUsers.Enabled = IsEnabled(commandState);
                    _toolbarButtonFindUsers.Visibility = IsVisible(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the focused person's ID, or -7000 when nothing is focused or the focused row is
        /// not an AccessUserPerson.
        /// </summary>
        public override object GetSelectedRowId()
        {
            return FocusedRow is AccessUserPerson accessUser ? accessUser.ID : -7000;
        }

        /// <summary>
        /// The existing entry is found by ID with Single, which throws InvalidOperationException
        /// when no entry or more than one entry has that ID. The slot at that index is then
        /// replaced by the passed object; no fields are copied onto the old one.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessUserPerson))
                throw new ArgumentException("Invalid param type", nameof(data));

            var accessUserPerson = data as AccessUserPerson;
            _accessUserPersonCollection[_accessUserPersonCollection.IndexOf(_accessUserPersonCollection.Single(ap => ap.ID == accessUserPerson.ID))] = accessUserPerson;
        }

        /// <summary>
        /// The new person is appended to the collection, so MoveLast is used to move focus to the
        /// last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessUserPerson))
                throw new ArgumentException("Invalid param type", nameof(data));

            _accessUserPersonCollection.Add(data as AccessUserPerson);
            MoveLast();
        }

        /// <summary>
        /// Removes whatever the focused row is, cast with as.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessUserPersonCollection.Remove(FocusedRow as AccessUserPerson);
        }

        /// <summary>
        /// The state byte is changed on the item itself, not through the collection, so
        /// ResetBindings is called to make the grid redraw the row.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessUserPerson).State = (byte) RacsValueListPersonStateLogic.DeletedByAnotherUser;
            _accessUserPersonCollection.ResetBindings();
        }
        #endregion

        #region ILiteAccessUserPersonListView Members
        /// <summary>
        /// Hides the base EventsHandler with a typed version; the getter's cast throws if the base
        /// handler is set to an object of another type.
        /// </summary>
        public ILiteAccessUserPersonListViewEvents EventsHandler
        {
            get => (ILiteAccessUserPersonListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// ToList copies the input, so later changes to the caller's list do not reach the grid.
        /// Assigning DataSource rebinds the grid to the new collection.
        /// </summary>
        public void FillControls(IList<AccessUserPerson> accessUserAssests)
        {
            _accessUserPersonCollection = new AccessUserPersonCollection(accessUserAssests.ToList());
            DataSource = _accessUserPersonCollection;
        }

        /// <summary>
        /// The GroupID cells are resolved against this list; IDs that are not in it have nothing to
        /// display.
        /// </summary>
        public void FillGroups(IList<AccessUserGroup> groups)
        {
            _groupRepositoryItem.DataSource = groups;
        }

        public void FillDepartments(IList<UniversalDictionaryItem> departments)
        {
            _departmentRepositoryItem.DataSource = departments;
        }

        public void FillPositions(IList<UniversalDictionaryItem> positions)
        {
            _positionRepositoryItem.DataSource = positions;
        }

        /// <summary>
        /// FirstOrDefault yields null when no person has this id, and that null is passed on to
        /// Remove.
        /// </summary>
        public void RemovePersonFromView(int id)
        {
            _accessUserPersonCollection.Remove(_accessUserPersonCollection.FirstOrDefault(p => p.ID == id));
        }

        /// <summary>
        /// Like the other forwarding methods, this does nothing when no EventsHandler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public void OnDeletePermanentlyCommand()
        {
            if (EventsHandler != null) EventsHandler.OnDeletePermanentlyCommand();
        }

        public void OnSynchronizeCommand()
        {
            if (EventsHandler != null) EventsHandler.OnSynchronizeCommand();
        }
        #endregion

        #region ILiteAccessUserPersonListViewLocalizableElements Members

        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupCaption { get; set; }
        public string GridColumnDepartmentCaption { get; set; }
        public string GridColumnPositionCaption { get; set; }
        public string GridColumnEmailCaption { get; set; }
        public string GridColumnPhoneCaption { get; set; }
        public string GridColumnGroupNullText { get; set; }
        public string GridColumnDepartmentNullText { get; set; }
        public string GridColumnPositionNullText { get; set; }
        public string GridColumnGroupRepositoryCaption { get; set; }
        public string GridColumnDepartmentRepositoryCaption { get; set; }
        public string GridColumnPositionRepositoryCaption { get; set; }
        public string GridColumnExternalIdentifierCaption { get; set; }
        public string GridColumnInformationReferenceCaption { get; set; }
        public string PrintUserCardBtnCaption { get; set; }

        /// <summary>
        /// Write-only; one value sets the caption of both the toolbar button and the popup item.
        /// </summary>
        public string ButtonDeletePermanentlyText
        {
            set => _toolbarButtonDeletePermanently.Caption = _popupMenuItemDeletePermanently.Caption = value;
        }

        public string ProvideMobileFactorDataBarItemCaption
        {
            set => _toolbarButtonProvideFactorData.Caption = _popupMenuItemProvideFactorData.Caption = value;
        }

        public string ButtonFindUsersText
        {
            set => _popupMenuFindUsers.Caption = _toolbarButtonFindUsers.Caption = value;
        }

        public string ButtonSynchronizeText
        {
            set => _popupMenuItemSynchronize.Caption = _toolbarItemSynchronize.Caption = value;
        }

        #endregion

        /// <summary>
        /// Called by both factor data items' shared click handler.
        /// </summary>
        public void OnProvideFactorData()
        {
            EventsHandler?.OnProvideFactorData();
        }

        public void OnShowUsersLocationCommand()
        {
            EventsHandler?.OnShowUsersLocationCommand();
        }

        /// <summary>
        /// Switches both factor data items together, so the toolbar and the popup menu never
        /// disagree.
        /// </summary>
        public void ProvideFactorDataBtnEnabled(bool enabled)
        {
            _popupMenuItemProvideFactorData.Enabled = enabled;
            _toolbarButtonProvideFactorData.Enabled = enabled;
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container, then lets the base class release its own resources.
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
        /// Designer layout: the popup menu is wrapped in BeginInit/EndInit and layout is suspended
        /// while the toolbar, error label and control sizes are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)popupMenu).BeginInit();
            SuspendLayout();
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Size = new System.Drawing.Size(678, 17);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "LiteAccessUserPersonListView";
            Size = new System.Drawing.Size(682, 512);
            ((ISupportInitialize)popupMenu).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
