/*
 * Shows one port virtual terminal read-only by hosting a PortVirtualTerminalDetailsControl inside
 * the base DetailsView layout and forwarding fill, clear and label texts to it. The constructor
 * builds the controls and then strips the combo box buttons. The Load handler makes every child
 * read-only. FillControls fills the hosted control and then shows the device through the lookup's
 * NullText. SetCommandState handles two command codes itself and passes all others to the base
 * view.
 */
#region Using

using System;
using System.ComponentModel;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortVirtualTerminalDetailsView : Dratara.Presentation.WindowsForms.StandardView.Core.DetailsView,
        IPortVirtualTerminalDetailsView
    {
        /// <summary>
        /// Designer component container; Dispose releases it when it was created.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private PortVirtualTerminalDetailsControl PortVirtualTerminalDetailsControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public PortVirtualTerminalDetailsView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the hosted control only exists once that
            // has run.
            PortVirtualTerminalDetailsControl.ClearComboBoxesButtons();
        }

        private void PortVirtualTerminalDetailControlLoad(object sender, EventArgs e)
        {
            // Wired to Load in InitializeComponent, so it runs after construction, once the child
            // controls exist.
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Applies to every child of this view, including the fields of the hosted details
            // control.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed, so the base view never applies any state for it.
                case 1:
                    break;

                case 7:
                    // The print button is hidden whatever commandState says, and the base handling
                    // is skipped for this code.
                    DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            PortVirtualTerminalDetailsControl.ClearControls();
        }

        /// <summary>
        /// Hides the base property with a typed view, and the setter accepts any value. A null
        /// handler reads back as null. A handler that does not implement
        /// IPortVirtualTerminalDetailsViewEvents makes the getter throw InvalidCastException.
        /// </summary>
        new public IPortVirtualTerminalDetailsViewEvents EventsHandler
        {
            get { return (IPortVirtualTerminalDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(PortVirtualTerminal portVirtualTerminal)
        {
            PortVirtualTerminalDetailsControl.FillControls(portVirtualTerminal);
            // This view never fills the device list. The lookup is cleared so that NullText, set
            // to the entity's DeviceName, is what appears.
            PortVirtualTerminalDetailsControl.lueDevice.EditValue = null;
            PortVirtualTerminalDetailsControl.lueDevice.Properties.NullText = portVirtualTerminal.DeviceName;
            PortVirtualTerminalDetailsControl.lueDevice.Properties.ReadOnly = true;
            // Hides the text box so the device name cannot be typed over.
            PortVirtualTerminalDetailsControl.lueDevice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        }

        public void OnTestCommand()
        {
            // Does nothing when no handler has been set.
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Interface Members

        /// <summary>
        /// Write-only localized captions, each passed straight to the hosted control.
        /// </summary>
        public string LabelName
        {
            set => PortVirtualTerminalDetailsControl.LabelName = value;
        }

        public string LabelDevice
        {
            set => PortVirtualTerminalDetailsControl.LabelDevice = value;
        }

        public string LabelPortTerminal
        {
            set => PortVirtualTerminalDetailsControl.LabelPortTerminal = value;
        }

        public string LabelDescription
        {
            set => PortVirtualTerminalDetailsControl.LabelDescription = value;
        }

        public string LabelDeviceNullText
        {
            set => PortVirtualTerminalDetailsControl.LabelDeviceNullText = value;
        }

        public string GroupGeneralText
        {
            set => PortVirtualTerminalDetailsControl.GroupGeneralText = value;
        }

        public string GroupConfigurationText
        {
            set => PortVirtualTerminalDetailsControl.GroupConfigurationText = value;
        }

        public string LueDeviceObjectClearButtonText
        {
            set => PortVirtualTerminalDetailsControl.LueDeviceObjectClearButtonText = value;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Configures the layout items inherited from the base view alongside the new ones. Each
        /// BeginInit/SuspendLayout pair is closed by EndInit/ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.PortVirtualTerminalDetailsControl = new PortVirtualTerminalDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, "P3010008");
            this.layoutControl1.Controls.Add(this.PortVirtualTerminalDetailsControl);
            this.layoutControl1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(594, 445);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.PortVirtualTerminalDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.layoutControlItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(594, 445);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 434);
            this.emptySpaceItem1.Size = new System.Drawing.Size(594, 11);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, "P301000801");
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
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(523, 31);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(71, 370);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 401);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(594, 33);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PortVirtualTerminalDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.PortVirtualTerminalDetailsControl, "P301000802");
            this.PortVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 31);
            this.PortVirtualTerminalDetailsControl.MaximumSize = new System.Drawing.Size(0, 360);
            this.PortVirtualTerminalDetailsControl.Name = "PortVirtualTerminalDetailsControl";
            this.PortVirtualTerminalDetailsControl.Size = new System.Drawing.Size(523, 360);
            this.PortVirtualTerminalDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PortVirtualTerminalDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(523, 370);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(523, 350);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(523, 370);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // PortVirtualTerminalDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "P3010008");
            this.Name = "PortVirtualTerminalDetailsView";
            this.Size = new System.Drawing.Size(594, 465);
            this.Load += new System.EventHandler(this.PortVirtualTerminalDetailControlLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
