/*
 * Lists access rights groups in a grid and adds an "Assign credential" command to the toolbar and
 * the popup menu inherited from the ListView base. FillControls wraps the incoming array in an
 * AccessRightsGroupCollection and binds the grid to it. The row methods the presenter calls later
 * (update, add, remove, mark deleted) then work on that same collection, so FillControls has to
 * run before any of them. Clicks on either assign item go to OnAssignToCredentialsCommand, which
 * forwards to the events handler when one is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using System.ComponentModel;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AccessRightsGroupListView : ListView, IAccessRightGroupListView
    {
        /// <summary>
        /// Owned by the view and replaced on each FillControls call; the grid's DataSource points
        /// at it.
        /// </summary>
        private AccessRightsGroupCollection _accessRightsesGroupCollection;
        private BarButtonItem _toolbarItemAssignToCredential;
        private BarItem _popupMenuItemAssignToCredential;
        private System.ComponentModel.IContainer components;

        #region Ctor

        public AccessRightsGroupListView()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the base toolbar and popup menu exist before items
            // are added to them.
            CreateAssignToCredentialItem();
        }

        private void CreateAssignToCredentialItem()
        {
            _toolbarItemAssignToCredential = ListControlToolbar.AddBarButton("toolbarItemAssignToCredential", "Assign credential", 4);
            _popupMenuItemAssignToCredential = AddBarItemToPopUpMenu("popupMenuItemAssignToCredential", "Assign credential", 4);
            // The toolbar item and the popup item share one SVG image taken from the system image
            // service.
            SetSvgImage(new ImageOptions[] { _toolbarItemAssignToCredential.ImageOptions, _popupMenuItemAssignToCredential.ImageOptions }, SystemImageService.GetSvgSystemCommandImage(SystemActionsImages.CredentialAssignToAccessRightGroup));
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            // Click handlers are attached here, once the view has loaded, rather than in the
            // constructor.
            _toolbarItemAssignToCredential.ItemClick += BtnAssignToCredentialItemClick;
            _popupMenuItemAssignToCredential.ItemClick += BtnAssignToCredentialItemClick;
        }

        private void BtnAssignToCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToCredentialsCommand();
        }

        protected override void InitGridColumns()
        {
            // Field names must match AccessRightsGroup property names; the numbers give column
            // order 1 to 3 and widths of 50, 300 and 650.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3).Caption(GridColumnDescriptionCaption).Width(650));
        }
        #endregion

        #region Commands

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case ApplicationCommandConstants.COMMAND_CODE_TOOLBAR:
                    break;
                case ApplicationCommandConstants.COMMAND_CODE_ASSIGN_TO_CREDENTIALS:
                    _toolbarItemAssignToCredential.Enabled = IsEnabled(commandState);
                    _toolbarItemAssignToCredential.Visibility = IsVisible(commandState);

                    _popupMenuItemAssignToCredential.Enabled = IsEnabled(commandState);
                    _popupMenuItemAssignToCredential.Visibility = IsVisible(commandState);
                    // Tag records true for every state except Disabled, which the popup item keeps
                    // as a flag alongside Enabled and Visibility.
                    _popupMenuItemAssignToCredential.Tag = commandState != CommandState.Disabled;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion
        #region IAccessRightGroupListView
        /// <summary>
        /// Returns -7000 whenever the focused row is not an AccessRightsGroup, which includes
        /// having no focused row.
        /// </summary>
        public override object GetSelectedRowId()
        {
            AccessRightsGroup accessRight = FocusedRow as AccessRightsGroup;
            if (accessRight != null)
            {
                return accessRight.ID;
            }
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            // The type check throws ArgumentException for null as well, because "is" is false for
            // null.
            if (!(data is AccessRightsGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            AccessRightsGroup accessDoorGroup = data as AccessRightsGroup;
            // Single throws InvalidOperationException unless exactly one group in the collection
            // has the given ID, and the match is then replaced at its index by the passed object.
            _accessRightsesGroupCollection[_accessRightsesGroupCollection.IndexOf(_accessRightsesGroupCollection.Single(ap => ap.ID == accessDoorGroup.ID))] = accessDoorGroup;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessRightsGroup))
            {
                throw new ArgumentException("Invalid param type", "data");
            }

            // The group is appended at the end of the collection, and MoveLast then moves focus to
            // the grid's last row.
            _accessRightsesGroupCollection.Add(data as AccessRightsGroup);
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _accessRightsesGroupCollection.Remove(FocusedRow as AccessRightsGroup);
        }

        /// <summary>
        /// The state change is made on the focused object in place, so no list change is raised for
        /// it by itself.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            (FocusedRow as AccessRightsGroup).State = AccessRightsGroup.DELETED_BY_OTHER_USER;
            // Resetting the bindings makes the bound grid re-read every row and pick up the
            // changed state.
            _accessRightsesGroupCollection.ResetBindings();
        }

        #endregion
        #region IAccessRightGroupListView

        public new IAccessRightGroupListViewEvents EventsHandler
        {
            get
            {
                return (IAccessRightGroupListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void FillControls(AccessRightsGroup[] accessDoorGroups)
        {
            // ToList throws ArgumentNullException on a null array, and any previously bound
            // collection is dropped in favor of the new one.
            _accessRightsesGroupCollection = new AccessRightsGroupCollection(accessDoorGroups.ToList());
            DataSource = _accessRightsesGroupCollection;
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        /// <summary>
        /// Does nothing when no events handler is set, so clicks before a presenter is attached are
        /// silently ignored.
        /// </summary>
        public void OnAssignToCredentialsCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAssignToCredentialsCommand();
        }

        /// <summary>
        /// Keeps the toolbar and popup captions identical by assigning the same value to both.
        /// </summary>
        public string ButtonAssignToCredentialsText { set { _popupMenuItemAssignToCredential.Caption = _toolbarItemAssignToCredential.Caption = value; } }
        #endregion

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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
