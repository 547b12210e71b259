/*
 * Shows access credentials in a grid bound to an AccessCredentialCollection and adds a "show
 * access preview" action to the inherited toolbar and popup menu. The constructor creates both
 * preview items, OnViewLoaded attaches their clicks, and each click is passed through
 * OnShowAccessPreviewCommand to the events handler. InitGridColumns builds the columns and stores
 * the status and date repository items, so FillCredentialDisabledList must not run before it.
 * FillControls replaces the bound collection, and the row methods edit that same instance, so they
 * need FillControls to have run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessCredentialListView : ListView,
                                               IAccessCredentialListView
    {
        #region Private variables

        /// <summary>
        /// Bound to the grid as DataSource. FillControls replaces it, and every row method works on
        /// it in place, so those methods throw while it is still null.
        /// </summary>
        AccessCredentialCollection _accessCredentialCollection;

        /// <summary>
        /// Created in InitGridColumns; it is null until then.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _activationTimeRepositoryItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit _expiryTimeRepositoryItem;
        /// <summary>
        /// Starts with no entries; FillCredentialDisabledList supplies the value-to-text pairs for
        /// the status column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox _statusRepositoryItem;
        /// <summary>
        /// These two items are created in the constructor, get their click handler in OnViewLoaded
        /// and are switched together by SetCommandState and the Enable/Disable methods.
        /// </summary>
        private BarButtonItem _toolbarItemShowAccessPreview;
        private BarItem _popupMenuItemShowAccessPreview;

        #endregion

        #region Constructor

        public AccessCredentialListView()
        {
            // The designer setup runs before the preview items are added to the toolbar and popup
            // menu.
            InitializeComponent();

            CreateShowAccessPreviewItem();
        }

        private void CreateShowAccessPreviewItem()
        {
            // Both items are created with the value 4, the same code that SetCommandState handles
            // for them. ButtonShowAccessPreviewText can later replace both captions.
            _toolbarItemShowAccessPreview = ListControlToolbar.AddBarButton("toolbarItemShowAccessPreview", "Show access preview", 4, Properties.Resources.rights_preview_color_16x16, true, BarItemLinkAlignment.Default);
            _popupMenuItemShowAccessPreview = AddBarItemToPopUpMenu("popupMenuItemShowAccessPreview", "Show access preveiw", 4, Properties.Resources.rights_preview_color_16x16, true);
        }
        #endregion


        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // The toolbar item and the popup item share one handler, so both raise the same
            // command.
            _toolbarItemShowAccessPreview.ItemClick += BtnShowAccessPreviewItemClick;
            _popupMenuItemShowAccessPreview.ItemClick += BtnShowAccessPreviewItemClick;
        }

        private void BtnShowAccessPreviewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAccessPreviewCommand();
        }

        #region ListView overrides

        protected override void InitGridColumns()
        {
            // A header height of 60 leaves room for the wrapped captions; every column below turns
            // on header word wrap.
            SetColumnPanelRowHeight(60);

            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap)
                .Width(50));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnNameCaption)
                .Width(150));

            // Created with no items because the status texts arrive later through
            // FillCredentialDisabledList.
            _statusRepositoryItem = RepositoryItemHelper.CreateItemImageComboBox(null);

            AddColumnToGrid(GridControlHelper.CreateColumn("Disable", 3)
                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnStatusCaption)
                .Width(100).RepositoryItem(_statusRepositoryItem));

            // The null texts are read here once, so they must be set before the columns are built.
            _activationTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
            _expiryTimeRepositoryItem = RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);

            // "g" is the culture's general date with short time, for example a date followed by
            // hours and minutes without seconds.
            AddColumnToGrid(GridControlHelper.CreateColumn("ActivationTime", 4)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnActivationTimeCaption)
                                                .Width(150)
                                                .DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_activationTimeRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("ExpiryTime", 5)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnExpiryTimeCaption)
                                                .Width(150)
                                                .DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_expiryTimeRepositoryItem));

            AddColumnToGrid(GridControlHelper.CreateColumn("ThreadAuthority", 6)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnThreadAuthorityCaption)
                                                .Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("MasterExemption", 8)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnMasterExemptionCaption)
                                                .Width(160));

            AddColumnToGrid(GridControlHelper.CreateColumn("PassbackExemption", 9)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnPassbackExemptionCaption)
                                                .Width(160));

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyExemption", 10)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnOccupancyExemptionCaption)
                                                .Width(160));

            AddColumnToGrid(GridControlHelper.CreateColumn("OccupancyLimitExemption", 10)
                                                .HeaderHAlignment(HorzAlignment.Center).HeaderWordWrap(WordWrap.Wrap).Caption(GridColumnOccupancyLimitExemptionCaption)
                                                .Width(120));
        }

        /// <summary>
        /// Only the popup item is hidden here; the toolbar item keeps its current state.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            base.OnEmptyRowSelected();

            _popupMenuItemShowAccessPreview.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Code 1 is swallowed: the base class never sees it, so its control state stays unchanged.
        /// Code 4 also updates both preview items, and Tag becomes false only for Unavailable and
        /// true for any other state.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);

                    _toolbarItemShowAccessPreview.Enabled = IsEnabled(commandState);
                    _toolbarItemShowAccessPreview.Visibility = IsVisible(commandState);
                    _popupMenuItemShowAccessPreview.Enabled = IsEnabled(commandState);
                    _popupMenuItemShowAccessPreview.Visibility = IsVisible(commandState);
                    _popupMenuItemShowAccessPreview.Tag = (!(commandState == CommandState.Unavailable));
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Returns the ID of the focused credential, or the fixed value -7000 when no credential
        /// row is focused.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            AccessCredential accessCredential = FocusedRow as AccessCredential;
            if (accessCredential != null) return accessCredential.ID;

            return -7000;
        }

        /// <summary>
        /// Single finds the credential with the same ID and throws InvalidOperationException if
        /// there is none or more than one. The new object then replaces it at the same index.
        /// </summary>
        public override void UpdateSelectedRow(Object data)
        {
            if (!(data is AccessCredential)) 
                throw new ArgumentException("Invalid param type", "data");

            AccessCredential accessCredential = data as AccessCredential;

            _accessCredentialCollection[_accessCredentialCollection.IndexOf(_accessCredentialCollection.Single(credential => credential.ID == accessCredential.ID))] = accessCredential;
        }

        /// <summary>
        /// The new item is appended at the end of the collection, and MoveLast then focuses the
        /// last grid row.
        /// </summary>
        public override void AddRowAndSelectIt(Object data)
        {
            if (!(data is AccessCredential))
                throw new ArgumentException("Invalid param type", "data");

            _accessCredentialCollection.Add(data as AccessCredential);

            MoveLast();
        }

        /// <summary>
        /// If no credential is focused, null is passed to Remove.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessCredentialCollection.Remove(FocusedRow as AccessCredential);
        }

        /// <summary>
        /// The state change is made on the object itself; ResetBindings makes the grid read the
        /// data again. A null focused row throws NullReferenceException.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            AccessCredential accessCredential = FocusedRow as AccessCredential;
            accessCredential.State = AccessCredentialState.Deleted;
            _accessCredentialCollection.ResetBindings();
        }
        #endregion

        #region IAccessCredentialListView

        /// <summary>
        /// The getter casts the handler stored in the base class and throws InvalidCastException if
        /// that handler has another type.
        /// </summary>
        public IAccessCredentialListViewEvents EventsHandler
        {
            get { return (IAccessCredentialListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Copies the array into a new list, so later changes to the array do not reach the grid; a
        /// null array makes ToList throw.
        /// </summary>
        public void FillControls(AccessCredential[] accessCredentials)
        {
            _accessCredentialCollection = new AccessCredentialCollection(accessCredentials.ToList());

            DataSource = _accessCredentialCollection;
        }

        public void FillCredentialDisabledList(IList<ListItem> listItems)
        {
            // Clearing first means repeated calls replace the entries instead of adding
            // duplicates.
            _statusRepositoryItem.Items.Clear();
            foreach (ListItem item in listItems)
            {
                // Value must parse as an integer or int.Parse throws FormatException. For example,
                // Value "1" becomes an entry with value 1 that shows its Name; -1 means no image.
                _statusRepositoryItem.Items.Add(new ImageComboBoxItem(item.Name, int.Parse(item.Value), -1));
            }
        }

        /// <summary>
        /// Changes only Enabled. Visibility and Tag stay as they are, and the next SetCommandState
        /// for code 4 overwrites this.
        /// </summary>
        public void DisableAccessPreviewButton()
        {
            _toolbarItemShowAccessPreview.Enabled = false;
            _popupMenuItemShowAccessPreview.Enabled = false;
        }

        public void EnableAccessPreviewButton()
        {
            _toolbarItemShowAccessPreview.Enabled = true;
            _popupMenuItemShowAccessPreview.Enabled = true;
        }

        /// <summary>
        /// Exposes the base selection method through the view interface.
        /// </summary>
        public void SetSelectedRow(int key)
        {
            base.SetSelectedRow(key);
        }

        public void OnTestCommand()
        {
            // Throws if no events handler has been set.
            EventsHandler.OnTestCommand();
        }

        public void OnShowAccessPreviewCommand()
        {
            EventsHandler.OnShowAccessPreviewCommand();
        }

        /// <summary>
        /// The caption properties are read only when InitGridColumns builds the columns, so
        /// changing them afterwards does not update existing headers.
        /// </summary>
        public string GridColumnActivationTimeCaption { get; set; }

        public string GridColumnExpiryTimeCaption { get; set; }

        public string GridColumnMasterExemptionCaption { get; set; }

        public string GridColumnOccupancyExemptionCaption { get; set; }

        public string GridColumnOccupancyLimitExemptionCaption { get; set; }

        public string GridColumnPassbackExemptionCaption { get; set; }

        public string GridColumnStatusCaption { get; set; }

        public string GridColumnThreadAuthorityCaption { get; set; }

        public string GridColumnActivationTimeNullText { get; set; }

        public string GridColumnExpiryTimeNullText { get; set; }

        /// <summary>
        /// Set-only: writes the same text to both preview items and replaces the captions given
        /// when they were created.
        /// </summary>
        public string ButtonShowAccessPreviewText
        {
            set
            {
                _popupMenuItemShowAccessPreview.Caption = value;
                _toolbarItemShowAccessPreview.Caption = value;
            }
        }
        #endregion
    }
}
