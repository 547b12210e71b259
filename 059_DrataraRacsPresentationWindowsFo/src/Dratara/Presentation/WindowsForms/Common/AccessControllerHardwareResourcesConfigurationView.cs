/*
 * Shows an MC16 controller configuration view and, only when the controller supports remote
 * hardware resources configuration, a hardware resources view, each on its own tab. FillControls
 * builds both child views and subscribes to the Hidden events of their layout items. When the
 * controller tab's item is hidden, the shared CurrentConfiguration is cloned into _backup. When
 * the hardware resources item is hidden, that clone becomes the current configuration again and
 * the controller view is refreshed from it. Callers read the address change and the backup through
 * properties after FillControls has run.
 */
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Vdm.Presentation.MC16;
using Dratara.Vdm.Presentation.MC16.Views.HardwareResources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class AccessControllerHardwareResourcesConfigurationView : EditView, IAccessControllerHardwareResourcesConfigurationView
    {
        /// <summary>
        /// Null until FillControls runs: ControllerAddressChanged checks for this, but
        /// NewControllerAddress does not.
        /// </summary>
        private MC16ConfigurationView _mc16ConfigurationView;
        private HardwareResourcesView _hardwareResourcesView;
        /// <summary>
        /// Snapshot taken the last time the controller tab item was hidden, and null before that.
        /// </summary>
        private IConfiguration _backup;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup tabControllerConfiguration;
        private LayoutControlGroup tabHardwareResources;

        public AccessControllerHardwareResourcesConfigurationView()
        {
            InitializeComponent();
            ButtonOkVisible = false;
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }

        public override Color ReadOnlyFieldBackColor => SystemColors.Info;

        public override void ClearControls()
        {
        }

        public override void ShowValidatingErrors(Infrastructure.Data.Validation.ValidationResult validationResult)
        {
        }

        public override bool DoFullLoadBeforeFillData
        {
            get { return true; }
        }

        /// <summary>
        /// The setter casts the value to IEditViewEvents, so the assigned handler must implement
        /// both interfaces or the cast throws InvalidCastException.
        /// </summary>
        public new IAccessControllerHardwareResourcesConfigurationViewEvents EventsHandler
        {
            get { return (IAccessControllerHardwareResourcesConfigurationViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IEditViewEvents)value; }
        }

        /// <summary>
        /// Each call adds new items to the tab groups and replaces the child view references. Only
        /// the hardware resources view receives device and knownDevicesSerialNumbers.
        /// </summary>
        public void FillControls(IDraneNorice device, string[] knownDevicesSerialNumbers, bool controllerSupportRemoteHardwareResourcesConfiguration)
        {
            _mc16ConfigurationView = new MC16ConfigurationView();
            var controllerConfigurationItem = tabControllerConfiguration.AddItem();
            controllerConfigurationItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            controllerConfigurationItem.Control = _mc16ConfigurationView;

            controllerConfigurationItem.Hidden += ControllerConfigurationItem_Hidden;

            if (controllerSupportRemoteHardwareResourcesConfiguration)
            {
                _hardwareResourcesView = new VisoHardwareResourcesView(device, true, knownDevicesSerialNumbers);

                var hardwareResourcesItem = tabHardwareResources.AddItem();
                hardwareResourcesItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                hardwareResourcesItem.Control = _hardwareResourcesView;

                hardwareResourcesItem.Hidden += HardwareResourcesItem_Hidden;
            }
            else
            {
                // Without remote support this tab is never shown and HardwareResourcesItem_Hidden
                // is never subscribed, so _backup is never written back.
                tabHardwareResources.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void ControllerConfigurationItem_Hidden(object sender, EventArgs e)
        {
            // A new snapshot is taken each time the controller tab is hidden, so it holds the
            // state from the moment the user switched away.
            _backup = CurrentConfiguration.Instance.Current.CloneConfig();
        }

        private void HardwareResourcesItem_Hidden(object sender, EventArgs e)
        {
            // Restores the snapshot as the shared current configuration, then refreshes the
            // controller view so its controls show the restored values.
            CurrentConfiguration.Instance.Current = _backup;
            _mc16ConfigurationView?.UpdateViewFromConfigurationPublic();
        }

        public void DisableControls()
        {
            tabControllerConfiguration.Enabled = false;
            tabHardwareResources.Enabled = false;
        }

        public bool ControllerAddressChanged
        {
            get { return _mc16ConfigurationView != null && _mc16ConfigurationView.AddressChanged; }
        }

        public string NewControllerAddress
        {
            // Throws NullReferenceException if read before FillControls has created the controller
            // view.
            get { return _mc16ConfigurationView.NewIPAddress; }
        }

        public IConfiguration MC16ConfigurationBackup
        {
            // The same snapshot the Hidden handlers use, and null until the controller tab item
            // has been hidden at least once.
            get { return _backup; }
        }

        public string TabControllerConfigurationText
        {
            set { tabControllerConfiguration.Text = value; }
        }

        public string TabHardwareResourcesText
        {
            set { tabHardwareResources.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            tabbedControlGroup1 = new TabbedControlGroup();
            tabControllerConfiguration = new LayoutControlGroup();
            tabHardwareResources = new LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
            layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabControllerConfiguration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tabHardwareResources).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnOK.Appearance.Options.UseBackColor = true;
            controlIdExtender.SetControlId(btnOK, null);
            btnOK.Location = new Point(658, 2);
            // 
            // btnCancel
            // 
            controlIdExtender.SetControlId(btnCancel, null);
            btnCancel.Location = new Point(748, 2);
            // 
            // layoutControlBase
            // 
            layoutControlBase.AllowCustomization = false;
            controlIdExtender.SetControlId(layoutControlBase, null);
            layoutControlBase.Location = new Point(0, 711);
            layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControlBase.Size = new Size(836, 28);
            layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
            layoutControlBase.Controls.SetChildIndex(btnOK, 0);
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
            lblError.Size = new Size(836, 20);
            // 
            // layoutControl1
            // 
            controlIdExtender.SetControlId(layoutControl1, null);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 20);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(836, 691);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { tabbedControlGroup1 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(836, 691);
            layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.Location = new Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.SelectedTabPage = tabControllerConfiguration;
            tabbedControlGroup1.Size = new Size(836, 691);
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { tabControllerConfiguration, tabHardwareResources });
            // 
            // tabControllerConfiguration
            // 
            tabControllerConfiguration.CustomizationFormText = "layoutControlGroup_ClockValues";
            tabControllerConfiguration.Location = new Point(0, 0);
            tabControllerConfiguration.Name = "tabControllerConfiguration";
            tabControllerConfiguration.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            tabControllerConfiguration.Size = new Size(812, 646);
            // 
            // tabHardwareResources
            // 
            tabHardwareResources.Location = new Point(0, 0);
            tabHardwareResources.Name = "tabHardwareResources";
            tabHardwareResources.Size = new Size(812, 646);
            // 
            // AccessControllerHardwareResourcesConfigurationView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Controls.Add(layoutControl1);
            Name = "AccessControllerHardwareResourcesConfigurationView";
            ParentHeight = 739;
            ParentWidth = 836;
            Size = new Size(836, 739);
            Controls.SetChildIndex(lblError, 0);
            Controls.SetChildIndex(layoutControlBase, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
            layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabControllerConfiguration).EndInit();
            ((System.ComponentModel.ISupportInitialize)tabHardwareResources).EndInit();
            ResumeLayout(false);
        }
    }
}
