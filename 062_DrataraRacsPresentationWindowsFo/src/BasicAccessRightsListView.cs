/*
 * Shows a grid of access rights and adds two action groups to both the toolbar and the row pop-up
 * menu: an add-base-on button and an assign-access-right submenu with credential, person, asset
 * and group entries. Each toolbar item and its pop-up twin share one click handler, which forwards
 * to the matching method on EventsHandler. Enablement and visibility come from SetCommandState,
 * keyed on command codes, or from the Enable/Disable methods, and whichever is called last wins.
 * Row data lives in one collection that FillControls creates and binds, and every row-editing
 * method works on it, so FillControls must run before any of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraBars;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using DevExpress.XtraEditors.Repository;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Components.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class BasicAccessRightsListView : ListView, IBasicAccessRightsListView, IBasicAccessRightsListViewLocalizableElements, IBasicAccessRightsListViewEvents
	{
		/// <summary>
		/// Bound to the grid as its data source; stays null until FillControls runs, so the
		/// row-editing methods throw a NullReferenceException if called before that.
		/// </summary>
		private AccessRightsCollection _accessRightsCollection;
        private BarSubItem _toolbarMenuAssignAccessRights;
        private BarSubItem _popupMenuAssignAccessRights;
        private BarButtonItem _toolbarItemAddBaseOn;
        private BarItem _popupMenuItemAddBaseOn;
        /// <summary>
        /// Protected, like the asset items below, so derived views can reach them, for example from
        /// an override of the matching SetEnablement method.
        /// </summary>
        protected BarButtonItem _toolbarItemAssignToCredential;
        protected BarItem _popupMenuItemAssignToCredential;
        private BarButtonItem _toolbarItemAssignToPerson;
        private BarItem _popupMenuItemAssignToPerson;
        private BarButtonItem _toolbarItemAssignToGroup;
        private BarItem _popupMenuItemAssignToGroup;
        protected BarButtonItem _toolbarItemAssignToAsset;
        protected BarItem _popupMenuItemAssignToAsset;


        /// <summary>
        /// Date editors for the activation and expiry columns, built in InitGridColumns from the
        /// null-text properties as they stand at that moment.
        /// </summary>
        private	RepositoryItemDateEdit	_activationTimeRepositoryItem;
		private	RepositoryItemDateEdit	_expiryTimeRepositoryItem;

        private IContainer components;

        /// <summary>
        /// Casts whatever the base class holds, so assigning a handler that does not implement
        /// IBasicAccessRightsListViewEvents makes the getter throw InvalidCastException.
        /// </summary>
        public IBasicAccessRightsListViewEvents EventsHandler
        {
            get { return (IBasicAccessRightsListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// InitializeComponent runs first so that components exists, then the bar items are built
        /// on the base toolbar and pop-up menu, which must already be set up by the base
        /// constructor.
        /// </summary>
        public BasicAccessRightsListView()
        {
            InitializeComponent();
            CreateAddBaseOnItem();
            CreateToolbarAssignAccessRights();
            CreatePopupAssignAccessRIghts();
        }

        private void CreateAddBaseOnItem()
        {
            // Uses the named system image for the icon; the same image goes on the pop-up twin so
            // both entries look alike.
            _toolbarItemAddBaseOn = ListControlToolbar.AddBarButton("toolbarItemAddBaseOn", "Add base on",
                1, null, false, BarItemLinkAlignment.Default);
            _toolbarItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];

            _popupMenuItemAddBaseOn = base.AddBarItemToPopUpMenu("popupMenuItemAddBaseOn", "Add base on",
            1, null, false);
            _popupMenuItemAddBaseOn.ImageOptions.SvgImage = SystemImageService["copy"];
        }

        private void CreateToolbarAssignAccessRights()
        {
            // The same system command image is fetched again in CreatePopupAssignAccessRIghts, so
            // the toolbar and pop-up submenus share an icon.
            var svgAction = this.SystemImageService.GetSvgSystemCommandImage(18);
            _toolbarMenuAssignAccessRights = ListControlToolbar.AddBarSubItem("toolbarAssignAccessRights", "Assign Access Right",
                    5, null, true, BarItemLinkAlignment.Default);
            _toolbarMenuAssignAccessRights.ImageOptions.SvgImage = svgAction;

            // Each entry is created on the submenu's own bar manager, then gets an icon chosen by
            // object code and a click handler; the handlers are shared with the pop-up entries.
            _toolbarItemAssignToCredential = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, "Assign credential");
            _toolbarItemAssignToCredential.SetSvgImage(RacsSystemObjectCodes.Credential);
            _toolbarItemAssignToCredential.ItemClick += new ItemClickEventHandler(BtnAssignToCredentialItemClick);

            _toolbarItemAssignToAsset = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, "Assign Asset");
            _toolbarItemAssignToAsset.SetSvgImage(RacsSystemObjectCodes.Asset);
            _toolbarItemAssignToAsset.ItemClick += new ItemClickEventHandler(BtnAssignToAssetItemClick);

            _toolbarItemAssignToPerson = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, "Assign Person");
            _toolbarItemAssignToPerson.SetSvgImage(RacsSystemObjectCodes.Person);
            _toolbarItemAssignToPerson.ItemClick += new ItemClickEventHandler(BtnAssignToPersonItemClick);

            _toolbarItemAssignToGroup = new BarButtonItem(_toolbarMenuAssignAccessRights.Manager, "Assign Group");
            _toolbarItemAssignToGroup.SetSvgImage(RacsSystemObjectCodes.Group);
            _toolbarItemAssignToGroup.ItemClick += new ItemClickEventHandler(BtnAssignToGroupItemClick);


            // Order of AddItem calls sets menu order here: credential, group, person, asset. The
            // pop-up submenu adds them as credential, person, asset, group.
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToCredential);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToGroup);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToPerson);
            _toolbarMenuAssignAccessRights.AddItem(_toolbarItemAssignToAsset);

        }

		private void CreatePopupAssignAccessRIghts()
		{
			var svgAction = this.SystemImageService.GetSvgSystemCommandImage(18);
			// Reuses the toolbar submenu's name string for the pop-up submenu.
			_popupMenuAssignAccessRights = base.AddBarSubItemToPopUpMenu("toolbarAssignAccessRights", "Assign Access Right",
					5, null, true);
			_popupMenuAssignAccessRights.ImageOptions.SvgImage = svgAction;

			_popupMenuItemAssignToCredential = new BarButtonItem(_popupMenuAssignAccessRights.Manager, "Assign credential");
			_popupMenuItemAssignToCredential.SetSvgImage(RacsSystemObjectCodes.Credential);
			_popupMenuItemAssignToCredential.ItemClick += new ItemClickEventHandler(BtnAssignToCredentialItemClick);

			_popupMenuItemAssignToPerson = new BarButtonItem(_popupMenuAssignAccessRights.Manager, "Assign Person");
			_popupMenuItemAssignToPerson.SetSvgImage(RacsSystemObjectCodes.Person);
			_popupMenuItemAssignToPerson.ItemClick += new ItemClickEventHandler(BtnAssignToPersonItemClick);

			_popupMenuItemAssignToAsset = new BarButtonItem(_popupMenuAssignAccessRights.Manager, "Assign Asset");
			_popupMenuItemAssignToAsset.SetSvgImage(RacsSystemObjectCodes.Asset);
			_popupMenuItemAssignToAsset.ItemClick += new ItemClickEventHandler(BtnAssignToAssetItemClick);

			_popupMenuItemAssignToGroup = new BarButtonItem(_popupMenuAssignAccessRights.Manager, "Assign Group");
			_popupMenuItemAssignToGroup.SetSvgImage(RacsSystemObjectCodes.Group);
			_popupMenuItemAssignToGroup.ItemClick += new ItemClickEventHandler(BtnAssignToGroupItemClick);


			_popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToCredential);
			_popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToPerson);
			_popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToAsset);
			_popupMenuAssignAccessRights.AddItem(_popupMenuItemAssignToGroup);
		}

        /// <summary>
        /// Add-base-on click handlers are attached here rather than when the items are created, so
        /// those two items ignore clicks until the view has loaded, while the assign entries work
        /// from construction on.
        /// </summary>
        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();
            _toolbarItemAddBaseOn.ItemClick +=BtnAddBaseOnItemClick;
            _popupMenuItemAddBaseOn.ItemClick += BtnAddBaseOnItemClick;
        }

        /// <summary>
        /// Both add-base-on items route here; the four handlers below likewise serve the toolbar
        /// and pop-up versions of their entry.
        /// </summary>
        private void BtnAddBaseOnItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddBaseOnCommand();
        }

        private void BtnAssignToCredentialItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToCredentialsCommand();
        }

        private void BtnAssignToPersonItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToPersonCommand();
        }

        private void BtnAssignToAssetItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToAssetCommand();
        }

        private void BtnAssignToGroupItemClick(object sender, ItemClickEventArgs e)
        {
            OnAssignToGroupCommand();
        }

        /// <summary>
        /// Reads the caption and null-text properties at call time, so the localizable strings must
        /// be set before this runs or the columns get null captions and the date editors null text.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1).Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Enable", 3).Caption(GridColumnEnableCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("FunctionOrFunctionGroupDisplayName", 6).Caption(GridColumnFunctionCaption).Width(200));

            _activationTimeRepositoryItem	= RepositoryItemHelper.CreateDateEdit(GridColumnActivationTimeNullText);
			_expiryTimeRepositoryItem		= RepositoryItemHelper.CreateDateEdit(GridColumnExpiryTimeNullText);

			// Format "g" is the .NET general short date plus short time pattern, so under en-US a
			// value shows as 5/3/2024 2:07 PM; the column edits through the activation date
			// editor.
			AddColumnToGrid(GridControlHelper.CreateColumn("ActivationTime", 4).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnActivationTimeCaption).Width(100).
				DisplayFormatString("g", DevExpress.Utils.FormatType.DateTime).RepositoryItem(_activationTimeRepositoryItem));

			AddColumnToGrid(GridControlHelper.CreateColumn("ExpiryTime", 5).HeaderHAlignment(DevExpress.Utils.HorzAlignment.Center).HeaderWordWrap(DevExpress.Utils.WordWrap.Wrap).Caption(GridColumnExpiryTimeCaption).Width(100).
				DisplayFormatString("g", DevExpress.Utils.FormatType.DateTime).RepositoryItem(_expiryTimeRepositoryItem));

			AddColumnToGrid(GridControlHelper.CreateColumn("Description", 10).Caption(GridColumnDescriptionCaption).Width(250));

		}


        /// <summary>
        /// Overridden with an empty body, so selecting an empty row has no effect in this view.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            
        }

        /// <summary>
        /// Codes listed here are handled by this view; any other code goes to the base class. Code
        /// 3 goes to the base class and also drives the add-base-on items.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {

            switch (command.CommandCode)
            {
                case 3:
                    base.SetCommandState(command, commandState);
                    _toolbarItemAddBaseOn.Enabled = this.IsEnabled(commandState);
                    _toolbarItemAddBaseOn.Visibility = this.IsVisible(commandState);

                    _popupMenuItemAddBaseOn.Enabled = this.IsEnabled(commandState);
                    _popupMenuItemAddBaseOn.Visibility = this.IsVisible(commandState);
                    break;

                // Code 8 sets the add-base-on items from the same state as code 3 but without
                // calling the base class.
                case 8:
                    _toolbarItemAddBaseOn.Enabled = this.IsEnabled(commandState);
                    _toolbarItemAddBaseOn.Visibility = this.IsVisible(commandState);

                    _popupMenuItemAddBaseOn.Enabled = this.IsEnabled(commandState);
                    _popupMenuItemAddBaseOn.Visibility = this.IsVisible(commandState);
                    break;

                case 2161:
                    AssignToCredentialsSetEnablement(commandState);
                    break;

                case 2162:
                    AssignToPersonSetEnablement(commandState);
                    break;

                case 2226:
					AssignToAssetSetEnablement(commandState);
                    break;

                case 2227:
                    AssignToGroupSetEnablement(commandState);
                    break;

                // Code 1 is swallowed: neither this view nor the base class reacts to it.
                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Virtual so a derived view can change how the credential entries react; the base version
        /// copies enabled and visible from the state to both toolbar and pop-up items. The three
        /// methods below do the same for person, asset and group.
        /// </summary>
        protected virtual void AssignToCredentialsSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToCredential.Enabled = this.IsEnabled(commandState);
            _toolbarItemAssignToCredential.Visibility = this.IsVisible(commandState);

            _popupMenuItemAssignToCredential.Enabled = this.IsEnabled(commandState);
            _popupMenuItemAssignToCredential.Visibility = this.IsVisible(commandState);
        }

        protected virtual void AssignToPersonSetEnablement(CommandState commandState)
        {
            _toolbarItemAssignToPerson.Enabled = this.IsEnabled(commandState);
            _toolbarItemAssignToPerson.Visibility = this.IsVisible(commandState);

            _popupMenuItemAssignToPerson.Enabled = this.IsEnabled(commandState);
            _popupMenuItemAssignToPerson.Visibility = this.IsVisible(commandState);
        }

		protected virtual void AssignToAssetSetEnablement(CommandState commandState)
		{
			_toolbarItemAssignToAsset.Enabled = this.IsEnabled(commandState);
			_toolbarItemAssignToAsset.Visibility = this.IsVisible(commandState);

			_popupMenuItemAssignToAsset.Enabled = this.IsEnabled(commandState);
			_popupMenuItemAssignToAsset.Visibility = this.IsVisible(commandState);
		}

		protected virtual void AssignToGroupSetEnablement(CommandState commandState)
		{
			_toolbarItemAssignToGroup.Enabled = this.IsEnabled(commandState);
			_toolbarItemAssignToGroup.Visibility = this.IsVisible(commandState);

			_popupMenuItemAssignToGroup.Enabled = this.IsEnabled(commandState);
			_popupMenuItemAssignToGroup.Visibility = this.IsVisible(commandState);
		}

		/// <summary>
		/// Returns the ID of the focused row, or the fixed value -7000 when nothing is focused or
		/// the focused object is not an AccessRights.
		/// </summary>
		public override object GetSelectedRowId()
		{
			var accessRights = FocusedRow as AccessRights;
			return accessRights != null
                ? ((accessRights) ).ID
				: -7000;
		}

        /// <summary>
        /// Finds the stored row whose ID equals the incoming one and swaps the new object into that
        /// slot. Single throws InvalidOperationException when no row or more than one row has that
        /// ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is AccessRights)) throw new ArgumentException("Invalid param type", "data");
			var accessRights = data as AccessRights;
            _accessRightsCollection[_accessRightsCollection.IndexOf(_accessRightsCollection.Single(ap => ((AccessRights)ap).ID == ((AccessRights)accessRights).ID))] = accessRights;    
        }

        /// <summary>
        /// Appends to the bound collection, then calls MoveLast so focus moves to the end of the
        /// list where the new item was placed.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is AccessRights)) throw new ArgumentException("Invalid param type", "data");
            _accessRightsCollection.Add(data as AccessRights);
            MoveLast();
        }

        /// <summary>
        /// Removes whichever object is focused; the grid follows because it is bound to this
        /// collection.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _accessRightsCollection.Remove(FocusedRow as AccessRights);
        }

        /// <summary>
        /// Requires a focused AccessRights row, or the cast yields null and the state assignment
        /// throws. ResetBindings is called after the state change so the bound grid picks up the
        /// new state.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
			(FocusedRow as AccessRights).State = EntityState.DeletedByAnotherUser;
            _accessRightsCollection.ResetBindings();
        }

        /// <summary>
        /// Replaces the whole collection on each call and rebinds the grid, so earlier rows and
        /// edits held only here are dropped. A null array makes ToList throw ArgumentNullException.
        /// </summary>
        public void FillControls(AccessRights[] accessRightss)
        {
            _accessRightsCollection = new AccessRightsCollection(accessRightss.ToList());
            base.DataSource = _accessRightsCollection;
        }

        /// <summary>
        /// Sets Enabled directly on both items, bypassing SetCommandState; a later SetCommandState
        /// for code 2161 overrides this, and this overrides an earlier one. The other
        /// Enable/Disable pairs below work the same way for their entries.
        /// </summary>
        public void EnableAssignToCredentialsButton()
        {
            this._toolbarItemAssignToCredential.Enabled = true;
            this._popupMenuItemAssignToCredential.Enabled = true;
            this._popupMenuItemAssignToCredential.Tag = true;
        }

        public void DisableAssignToCredentialsButton()
        {
            this._toolbarItemAssignToCredential.Enabled = false;
            this._popupMenuItemAssignToCredential.Enabled = false;
            this._popupMenuItemAssignToCredential.Tag = true;
        }

        public void EnableAssignToPersonsButton()
        {
             this._toolbarItemAssignToPerson.Enabled = true;
             this._popupMenuItemAssignToPerson.Enabled = true;
             this._popupMenuItemAssignToPerson.Tag = true;
        }

        public void DisableAssignToPersonsButton()
        {
            this._toolbarItemAssignToPerson.Enabled = false;
            this._popupMenuItemAssignToPerson.Enabled = false;
            this._popupMenuItemAssignToPerson.Tag = true;
        }

        public void EnableAssignToAssetsButton()
        {
            this._toolbarItemAssignToAsset.Enabled = true;
            this._popupMenuItemAssignToAsset.Enabled = true;
            this._popupMenuItemAssignToAsset.Tag = true;
        }

        public void DisableAssignToAssetsButton()
        {
            this._toolbarItemAssignToAsset.Enabled = false;
            this._popupMenuItemAssignToAsset.Enabled = false;
            this._popupMenuItemAssignToAsset.Tag = true;
        }

        public void EnableAssignToGroupsButton()
        {
            this._toolbarItemAssignToGroup.Enabled = true;
            this._popupMenuItemAssignToGroup.Enabled = true;
            this._popupMenuItemAssignToGroup.Tag = true;
        }

        public void DisableAssignToGroupsButton()
        {
            this._toolbarItemAssignToGroup.Enabled = false;
            this._popupMenuItemAssignToGroup.Enabled = false;
            this._popupMenuItemAssignToGroup.Tag = true;
        }

        /// <summary>
        /// Each On*Command method forwards to EventsHandler only when one is set; with no handler
        /// the click does nothing and raises no error.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        /// <summary>
        /// Reached from both add-base-on items through BtnAddBaseOnItemClick.
        /// </summary>
        public void OnAddBaseOnCommand()
        {
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnAddBaseOnCommand();
            }
        }

        public void OnAssignToCredentialsCommand()
        {
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnAssignToCredentialsCommand();
            }
        }

        public void OnAssignToPersonCommand()
        {
            if (this.EventsHandler != null)
            {
                this.EventsHandler.OnAssignToPersonCommand();
            }
        }

		public void OnAssignToAssetCommand()
		{
			if (this.EventsHandler != null)
			{
				this.EventsHandler.OnAssignToAssetCommand();
			}
		}

		public void OnAssignToGroupCommand()
		{
			if (this.EventsHandler != null)
			{
				this.EventsHandler.OnAssignToGroupCommand();
			}
		}
		#region IBasicAccessRightsListViewLocalizableElements Members

		/// <summary>
		/// Write-only; the chained assignment gives the pop-up and toolbar items the same caption,
		/// and the setters below do likewise for their pairs.
		/// </summary>
		public string ButtonAddBaseOnText
		{
			set
			{
				_popupMenuItemAddBaseOn.Caption = _toolbarItemAddBaseOn.Caption = value;
			}
		}

        public string ButtonAssignToCredentialsText
        {
            set
            {
                _popupMenuItemAssignToCredential .Caption = _toolbarItemAssignToCredential.Caption = value;
            }
        }

        /// <summary>
        /// Renames both submenu headers, not their entries; the entries take their captions from
        /// the four setters around it.
        /// </summary>
        public string ButtonAssignAccessRightText
        {
            set
            {
                _popupMenuAssignAccessRights.Caption = _toolbarMenuAssignAccessRights.Caption = value;
            }
        }

        public string ButtonAssignToPersonsText
        {
            set
            {
                _popupMenuItemAssignToPerson.Caption = _toolbarItemAssignToPerson.Caption = value;
            }
        }

        public string ButtonAssignToAssetsText
		{
			set
			{
				_popupMenuItemAssignToAsset.Caption = _toolbarItemAssignToAsset.Caption = value;
			}
		}

        public string ButtonAssignToGroupsText
        {
            set
            {
                _popupMenuItemAssignToGroup.Caption = _toolbarItemAssignToGroup.Caption = value;
            }
        }
		/// <summary>
		/// Plain storage, read only when InitGridColumns builds the columns; changing it afterwards
		/// does not update an existing column header.
		/// </summary>
		public string GridColumnActivationTimeCaption { get; set; }

		public string GridColumnExpiryTimeCaption { get; set; }

		/// <summary>
		/// Passed to the activation date editor when it is created in InitGridColumns, so later
		/// changes do not reach that editor.
		/// </summary>
		public string GridColumnActivationTimeNullText { get; set; }

		public string GridColumnExpiryTimeNullText { get; set; }

		public string GridColumnEnableCaption { get; set; }

		public string GridColumnFunctionCaption { get; set; }

		#endregion

        /// <summary>
        /// Disposes the components container only when called with disposing true, then always lets
        /// the base class release its own resources.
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
        /// Creates the container that Dispose releases and sets font-based scaling for the control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
	}

}
