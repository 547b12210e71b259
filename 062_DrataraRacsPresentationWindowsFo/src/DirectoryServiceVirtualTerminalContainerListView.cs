/*
 * A grid of directory-service virtual terminal containers, with toolbar and bar-item buttons
 * switched by command state. InitGridColumns builds five columns from the caption properties. The
 * access-user-group column shows values through a lookup editor whose data arrives through
 * FillAccessUserGroups. FillControls wraps the rows in a collection that becomes the grid's
 * DataSource, and the update, add and remove methods edit that collection. FillControls must
 * therefore run before them, and InitGridColumns must run before FillAccessUserGroups.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;

using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceVirtualTerminalContainerListView :
        ListView, IDirectoryServiceVirtualTerminalContainerListView
    {
        public new IDirectoryServiceVirtualTerminalContainerListViewEvents EventsHandler
        {
            get { return (IDirectoryServiceVirtualTerminalContainerListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// These captions are read in InitGridColumns, so they must be set before the columns are
        /// built.
        /// </summary>
        public string GridColumnContainerNameCaption { get; set; }
        public string GridColumnDistinguishedNameCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }
        public string GridColumnDisableCaption { get; set; }

        /// <summary>
        /// This is null until FillControls runs. Row edits made before that throw
        /// NullReferenceException.
        /// </summary>
        private DirectoryServiceVirtualTerminalContainerCollection _directoryServiceVirtualTerminalContainerCollection;
        private RepositoryItemLookUpEdit _accessUserGroupRepositoryItem;
        private System.ComponentModel.IContainer components;

        public DirectoryServiceVirtualTerminalContainerListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The columns get indices 1 to 5 with widths 50, 200, 400, 150 and 200. The
        /// AccessUserGroupID column is drawn through a lookup editor built on UserFriendlyNameShort
        /// and ID, listing GroupName with its header hidden.
        /// </summary>
        protected override void InitGridColumns()
        {
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false).Caption("ID").Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false).Caption(GridColumnContainerNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("DistinguishedName", 3, false).Caption(GridColumnDistinguishedNameCaption).Width(400));

            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 4, false).Caption(GridColumnDisableCaption).Width(150));

            _accessUserGroupRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("UserFriendlyNameShort", "ID").AddColumn("GroupName", "").ShowHeader(false);
            AddColumnToGrid(GridControlHelper.CreateColumn("AccessUserGroupID", 5, false).Caption(GridColumnGroupNameCaption).Width(200).RepositoryItem(_accessUserGroupRepositoryItem));
        }

        /// <summary>
        /// Codes 3, 4 and 5 each drive a toolbar button and a bar item together. The change applies
        /// only when the matching ButtonVisibility is Always; otherwise the call is dropped and not
        /// sent to base. Tag records whether the state is other than Hidden. Code 1 is ignored, and
        /// the rest go to base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 3:
                    if (AddButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always) break;

                    ListControlToolbar.btnAdd.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnAdd.Visibility = IsVisible(commandState);

                    barAdd.Enabled = IsEnabled(commandState);
                    barAdd.Visibility = IsVisible(commandState);
                    barAdd.Tag = commandState != CommandState.Hidden;

                    break;
                case 4:
                    if (EditButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always) break;

                    ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);

                    barEdit.Enabled = IsEnabled(commandState);
                    barEdit.Visibility = IsVisible(commandState);
                    barEdit.Tag = commandState != CommandState.Hidden;

                    break;
                case 5:
                    if (DeleteButtonVisibility != DevExpress.XtraBars.BarItemVisibility.Always) break;

                    ListControlToolbar.btnDelete.Enabled = IsEnabled(commandState);
                    ListControlToolbar.btnDelete.Visibility = IsVisible(commandState);

                    barDelete.Enabled = IsEnabled(commandState);
                    barDelete.Visibility = IsVisible(commandState);
                    barDelete.Tag = commandState != CommandState.Hidden;

                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// -7000 is returned whenever the focused row is null or is not a container.
        /// </summary>
        public override object GetSelectedRowId()
        {
            DirectoryServiceVirtualTerminalContainer directoryServiceVirtualTerminalContainer = FocusedRow as DirectoryServiceVirtualTerminalContainer;
            if (directoryServiceVirtualTerminalContainer != null)
            {
                return directoryServiceVirtualTerminalContainer.ID;
            }

            return -7000;
        }

        /// <summary>
        /// A null argument is ignored, and a wrong type throws. Single finds the stored row with
        /// the same ID and throws if none or several match. The new object replaces it at the same
        /// index. For stored IDs [3, 8, 12] and data with ID 8, index 1 is overwritten.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
            {
                return;
            }

            if (!(data is DirectoryServiceVirtualTerminalContainer))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            DirectoryServiceVirtualTerminalContainer directoryServiceVirtualTerminalContainer = (DirectoryServiceVirtualTerminalContainer)data;
            _directoryServiceVirtualTerminalContainerCollection[_directoryServiceVirtualTerminalContainerCollection.IndexOf(_directoryServiceVirtualTerminalContainerCollection.Single(ap => ap.ID == directoryServiceVirtualTerminalContainer.ID))] = directoryServiceVirtualTerminalContainer;
        }

        /// <summary>
        /// A null argument also fails the type test and throws ArgumentException. MoveLast then
        /// focuses the appended row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is DirectoryServiceVirtualTerminalContainer))
            {
                throw new System.ArgumentException("Invalid param type", "data");
            }

            _directoryServiceVirtualTerminalContainerCollection.Add(data as DirectoryServiceVirtualTerminalContainer);
            MoveLast();
        }

        /// <summary>
        /// If the focused row is not a container, null is passed to Remove.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _directoryServiceVirtualTerminalContainerCollection.Remove(FocusedRow as DirectoryServiceVirtualTerminalContainer);
        }


        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            _directoryServiceVirtualTerminalContainerCollection.Remove(FocusedRow as DirectoryServiceVirtualTerminalContainer);
            // The removal is followed by an explicit ResetBindings so the grid redraws.
            _directoryServiceVirtualTerminalContainerCollection.ResetBindings();
        }

        /// <summary>
        /// Each call builds a new collection from a list copy of the array, replacing any earlier
        /// one. A null array makes ToList throw ArgumentNullException.
        /// </summary>
        public void FillControls(DirectoryServiceVirtualTerminalContainer[] directoryServiceVirtualTerminalContainers)
        {
            _directoryServiceVirtualTerminalContainerCollection = new DirectoryServiceVirtualTerminalContainerCollection(directoryServiceVirtualTerminalContainers.ToList());
            this.DataSource = _directoryServiceVirtualTerminalContainerCollection;
        }

        public void FillAccessUserGroups(IList<AccessUserGroup> groups)
        {
            // The repository item is created in InitGridColumns, so this must come after it.
            this._accessUserGroupRepositoryItem.DataSource = groups;
        }


        /// <summary>
        /// With no handler attached, the call does nothing.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// The designer component container is disposed before base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
