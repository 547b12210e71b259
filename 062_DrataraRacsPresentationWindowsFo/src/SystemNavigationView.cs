/*
 * A navigation pane built on the DevExpress nav bar that shows seven groups, each hosting its own
 * tree view, and maps the selected group back to that tree. The constructor runs the designer
 * setup and then creates the trees. On Load the groups are rebuilt inside one update batch, each
 * with a caption, a name constant, a tree and a 16x16 SVG icon. Group captions live in backing
 * fields, so they can be assigned before or after the groups exist. Callers reach a tree either by
 * the active group's name (CurrentPanelView) or by a requested type (GetChildView).
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraNavBar.ViewInfo;
using DevExpress.XtraBars.Docking;
using Dratara.Application.Services.Images;
using Dratara.Domain.Security.Enumerations;
using Dratara.Presentation.WindowsForms.NavigationView.Core;
using Dratara.Racs.Application.Views.NavigationView;
using Dratara.Racs.Presentation.WindowsForms.Views.Standard.Tree.AdministrationTree;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class SystemNavigationView : NavigationView, ISystemNavigationView
	{
		/// <summary>
		/// Group names are the keys given to AddGroup and later compared with ActiveGroupName in
		/// CurrentPanelView, so both sides always use these same constants.
		/// </summary>
		protected const string ORGANIZATION_GROUP_NAME = "Organization";
		protected const string ACCESS_CONFIGURATION_GROUP_NAME = "AccessConfiguration";
		protected const string EVENT_GROUP_NAME = "EventLog";
		protected const string ADMINISTRATION_GROUP_NAME = "Administration";
		protected const string OBJECT_MAP_GROUP_NAME = "ObjectMap";
		protected const string CCTV_INTEGRATION_GROUP_NAME = "CCTV";
		protected const string ATTENDANCE_CONTROL_GROUP_NAME = "AttendanceControl";

		/// <summary>
		/// Created in InitializeTreeViews. LoadGroups, CurrentPanelView and GetChildView all read
		/// them and expect them to be non-null.
		/// </summary>
		protected OrganizationTreeView OrganizationTreeView;
		protected AccessConfigurationTreeView AccessConfigTreeView;
		protected EventTreeView EventTreeView;
		protected VisoAdministrationTree AdministrationTreeView;
		protected ObjectMapTreeView ObjectMapTreeView;
		protected CctvIntegrationTreeView CctvIntegrationTreeView;
		protected AttendanceZoneTreeView AttendanceZoneTreeView;

		protected DevExpress.XtraNavBar.NavBarGroup OrganizationGroup;
		protected DevExpress.XtraNavBar.NavBarGroup AccessConfigurationGroup;
		protected DevExpress.XtraNavBar.NavBarGroup EventBrowserGroup;
		protected DevExpress.XtraNavBar.NavBarGroup AdministrationGroup;
		protected DevExpress.XtraNavBar.NavBarGroup ObjectMapGroup;
		protected DevExpress.XtraNavBar.NavBarGroup CctvIntegrationGroup;
		protected DevExpress.XtraNavBar.NavBarGroup AttendanceZoneGroup;

		/// <summary>
		/// Caption backing fields keep a value even while the matching group field is still null.
		/// </summary>
		private string _groupAccessConfigurationText;
		private string _groupEventBrowserText;
		private string _groupAdministrationText;
		private string _groupObjectMapText;
		private string _organizationText;
		private string _cctvIntegrationText;
		private string _attendanceControlText;

		private System.ComponentModel.IContainer components;

		public SystemNavigationView()
		{
			InitializeComponent();

			// Must follow InitializeComponent and precede Load, because LoadGroups hands these
			// trees to AddGroup and GetChildView calls GetType on each one. Being virtual, an
			// override runs during base construction, before a derived constructor body.
			InitializeTreeViews();
		}

		protected virtual void InitializeTreeViews()
		{
			this.OrganizationTreeView = new OrganizationTreeView();
            this.AccessConfigTreeView = new Views.AccessConfigurationTreeView();
            this.EventTreeView = new EventTreeView();
            this.AdministrationTreeView = new Dratara.Racs.Presentation.WindowsForms.Views.Standard.Tree.AdministrationTree.VisoAdministrationTree();
            this.ObjectMapTreeView = new ObjectMapTreeView();
            this.CctvIntegrationTreeView = new CctvIntegrationTreeView();
            this.AttendanceZoneTreeView = new Views.AttendanceZoneTreeView();
		}

		/// <summary>
		/// Subscribed to Load in InitializeComponent, so groups are built only once the control is
		/// loading rather than in the constructor.
		/// </summary>
		private void SystemNavigationViewLoad(object sender, EventArgs e)
		{
			this.Dock = DockStyle.Fill;

			// BeginUpdate/EndUpdate batch the clear, view swap, group creation and option changes
			// into a single layout pass. The view set here replaces the
			// SkinNavigationPaneViewInfoRegistrator assigned by the designer.
			this.navBarControl.BeginUpdate();
			this.ClearGroups();
			this.navBarControl.View = new RightToLeftOverflowPanelSkinNavigationPaneViewInfoRegistrator();
			this.LoadGroups();
			this.navBarControl.OptionsNavPane.ShowOverflowPanel = true;
			this.navBarControl.OptionsNavPane.ShowOverflowButton = false;
			// With a maximum of zero large group buttons, the groups are reached through the
			// overflow panel enabled above, and its overflow button stays hidden.
			this.navBarControl.NavigationPaneMaxVisibleGroups = 0;
			this.navBarControl.EndUpdate();
		}

		protected virtual void LoadGroups()
		{
			// Replaces the active header font with a new 9pt regular font that keeps the existing
			// font family.
			this.navBarControl.Appearance.GroupHeaderActive.Font = new System.Drawing.Font(this.navBarControl.Appearance.GroupHeaderActive.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular);

			// The order of these AddGroup calls is the order of the groups in the pane: access
			// configuration, events, organization, administration, CCTV, object map, attendance.
			// Each caption comes from the property's backing field, which is null if it was never
			// set before Load.
			AccessConfigurationGroup = AddGroup(
				GroupAccessConfigurationText,
				ACCESS_CONFIGURATION_GROUP_NAME,
				AccessConfigTreeView);

			AccessConfigurationGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemCommonImage(CommonSystemImages.ConfigurationImage);
			AccessConfigurationGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			EventBrowserGroup = AddGroup(
				GroupEventBrowserText,
				EVENT_GROUP_NAME,
				this.EventTreeView);

			EventBrowserGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.EventLog);
			EventBrowserGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			OrganizationGroup = AddGroup(
				GroupOrganizationText,
				ORGANIZATION_GROUP_NAME,
				this.OrganizationTreeView);

			OrganizationGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage(CommonSystemObjectCodes.OrganizationUnit);
			OrganizationGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			AdministrationGroup = AddGroup(
				GroupAdministrationText,
				ADMINISTRATION_GROUP_NAME,
				AdministrationTreeView);

			// Unlike the other groups, the administration icon is looked up through the image
			// service indexer by a string key.
			AdministrationGroup.ImageOptions.SvgImage = this.SystemImageService["administration"];
			AdministrationGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			CctvIntegrationGroup = AddGroup(
				GroupCctvIntegrationText,
				CCTV_INTEGRATION_GROUP_NAME,
				this.CctvIntegrationTreeView);

			CctvIntegrationGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.Cctv);
			CctvIntegrationGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			ObjectMapGroup = AddGroup(
				GroupObjectMapText,
				OBJECT_MAP_GROUP_NAME,
				this.ObjectMapTreeView);

			ObjectMapGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.ObjectMap);
			ObjectMapGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);

			AttendanceZoneGroup = AddGroup(
				GroupAttendanceControlText,
				ATTENDANCE_CONTROL_GROUP_NAME,
				this.AttendanceZoneTreeView);

			AttendanceZoneGroup.ImageOptions.SvgImage = this.SystemImageService.GetSvgSystemObjectImage((short)CommonSystemObjectCodes.AttendanceControlZone);
			AttendanceZoneGroup.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
		}

		/// <summary>
		/// Hides the base property with a typed version. The getter casts whatever the base holds,
		/// so a handler not implementing ISystemNavigationViewEvents throws InvalidCastException,
		/// while null passes through as null.
		/// </summary>
		public new Dratara.Racs.Application.Views.NavigationView.ISystemNavigationViewEvents EventsHandler
		{
			get { return (Dratara.Racs.Application.Views.NavigationView.ISystemNavigationViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}

		public override Dratara.Application.Views.Core.IView CurrentPanelView
		{
			get
			{
				// Returns null when no group is active or the active name matches none of the
				// seven constants.
				switch (navBarControl.ActiveGroupName)
				{
					case ORGANIZATION_GROUP_NAME:
						return this.OrganizationTreeView;
					case ACCESS_CONFIGURATION_GROUP_NAME:
						return this.AccessConfigTreeView;
					case EVENT_GROUP_NAME:
						return this.EventTreeView;
					case ADMINISTRATION_GROUP_NAME:
						return this.AdministrationTreeView;
                    case OBJECT_MAP_GROUP_NAME:
                        return this.ObjectMapTreeView;
                    case CCTV_INTEGRATION_GROUP_NAME:
                        return this.CctvIntegrationTreeView;
			                case ATTENDANCE_CONTROL_GROUP_NAME:
			                    return this.AttendanceZoneTreeView;
				}
				return null;
			}
		}

		/// <summary>
		/// Tests each tree in a fixed order, and the first whose runtime type is assignable to
		/// viewType wins. For example, passing a type shared by every tree returns
		/// OrganizationTreeView. If nothing matches, it throws ApplicationException rather than
		/// returning null.
		/// </summary>
		public override Dratara.Application.Views.Core.IView GetChildView(Type viewType)
		{
			if (viewType.IsAssignableFrom(this.OrganizationTreeView.GetType()))
			{
				return this.OrganizationTreeView;
			}
			if (viewType.IsAssignableFrom(this.AccessConfigTreeView.GetType()))
			{
				return this.AccessConfigTreeView;
			}
			if (viewType.IsAssignableFrom(this.EventTreeView.GetType()))
			{
				return this.EventTreeView;
			}
			if (viewType.IsAssignableFrom(this.AdministrationTreeView.GetType()))
			{
				return this.AdministrationTreeView;
			}
            if (viewType.IsAssignableFrom(this.ObjectMapTreeView.GetType()))
            {
                return this.ObjectMapTreeView;
            }
            if (viewType.IsAssignableFrom(this.CctvIntegrationTreeView.GetType()))
            {
                return this.CctvIntegrationTreeView;
            }
			if (viewType.IsAssignableFrom(this.AttendanceZoneTreeView.GetType()))
			{
			    return this.AttendanceZoneTreeView;
			}

			throw new ApplicationException("Unexpected group view type");
		}

		#region Implementation of ISystemNavigationView

		/// <summary>
		/// Write-only. It always updates Caption. When the control sits two levels inside a
		/// DockPanel, it also sets that panel's Text. Otherwise the parents are left unchanged.
		/// </summary>
		public string HeaderText
		{
			set {
			  Caption = value;
			  if(this.Parent != null && this.Parent.Parent != null)  
			  {
			   var panel = this.Parent.Parent as DockPanel;
        if(panel != null)
        {
           panel.Text = value;
        }
			  }
			}
		}

		#endregion


        #region "Localaized texts"

        /// <summary>
        /// Each caption setter follows the same pattern. Set before Load, the value is only stored
        /// and later used by LoadGroups. Set after Load, it also relabels the live group at once.
        /// </summary>
        public string GroupAccessConfigurationText
        {
            get { return this._groupAccessConfigurationText; }
            set
            {
                this._groupAccessConfigurationText = value;

                if (AccessConfigurationGroup != null)
                {
                    AccessConfigurationGroup.Caption = value;
                }
            }
        }

        public string GroupEventBrowserText
        {
            get { return this._groupEventBrowserText; }
            set
            {
                this._groupEventBrowserText = value;

                if (EventBrowserGroup != null)
                {
                    EventBrowserGroup.Caption = value;
                }
            }
        }

        public string GroupAdministrationText
        {
            get { return this._groupAdministrationText; }
            set
            {
                this._groupAdministrationText = value;

                if (AdministrationGroup != null)
                {
                    AdministrationGroup.Caption = value;
                }
            }
        }

        public string GroupObjectMapText
        {
            get { return this._groupObjectMapText; }
            set
            {
                this._groupObjectMapText = value;

                if (ObjectMapGroup != null)
                {
                    ObjectMapGroup.Caption = value;
                }
            }
        }

        /// <summary>
        /// The backing field is named _organizationText, not _groupOrganizationText, but it works
        /// the same way as the other captions.
        /// </summary>
        public string GroupOrganizationText
        {
            get { return this._organizationText; }
            set
            {
                this._organizationText = value;

                if (OrganizationGroup != null)
                {
                    OrganizationGroup.Caption = value;
                }
            }
        }

        public string GroupCctvIntegrationText
        {
            get { return this._cctvIntegrationText; }
            set
            {
                this._cctvIntegrationText = value;

                if (CctvIntegrationGroup != null)
                {
                    CctvIntegrationGroup.Caption = value;
                }
            }
        }

        public string GroupAttendanceControlText
        {
            get { return this._attendanceControlText; }
            set
            {
                this._attendanceControlText = value;

                if (AttendanceZoneGroup != null)
                {
                    AttendanceZoneGroup.Caption = value;
                }
            }
        }

        #endregion // "Localaized texts"

		/// <summary>
		/// Disposes the designer container only on an explicit dispose, then defers to the base
		/// class for everything else.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. It fixes the pane at 320 wide, disables drag and drop, allows one
		/// selected link per group, loads the error label icon from resources and subscribes the
		/// Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemNavigationView));
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
			this.SuspendLayout();
			// 
			// navBarControl
			// 
			this.controlIdExtender.SetControlId(this.navBarControl, null);
			this.navBarControl.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
			this.navBarControl.LinkSelectionMode = DevExpress.XtraNavBar.LinkSelectionModeType.OneInGroup;
			this.navBarControl.OptionsNavPane.ExpandedWidth = 320;
			this.navBarControl.OptionsNavPane.ShowExpandButton = false;
			this.navBarControl.ScaleImages = DevExpress.Utils.DefaultBoolean.True;
			this.navBarControl.Size = new System.Drawing.Size(320, 780);
			this.navBarControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
			this.navBarControl.StoreDefaultPaintStyleName = false;
			this.navBarControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.ImageOptions.SvgImage = ((SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
			this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.lblError.Size = new System.Drawing.Size(320, 20);
			// 
			// SystemNavigationView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Name = "SystemNavigationView";
			this.Size = new System.Drawing.Size(320, 800);
			this.Load += new System.EventHandler(this.SystemNavigationViewLoad);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
			this.ResumeLayout(false);
		}
	}


}
