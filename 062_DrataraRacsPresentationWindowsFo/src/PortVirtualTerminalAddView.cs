/*
 * Collects the fields for a new port virtual terminal by hosting one
 * PortVirtualTerminalDetailsControl and delegating almost everything to it: default values, the
 * device list, the values read back, clearing, and label and caption texts. The presenter reads
 * the entered name, device, port terminal and description through the getters, and validation
 * failures are routed to three of the control's inputs. The layout stacks the error label, the
 * details control and the OK/Cancel bar from top to bottom.
 */
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortVirtualTerminalAddView : AddView, IPortVirtualTerminalAddView
    {
        private System.ComponentModel.IContainer components;
        private PortVirtualTerminalDetailsControl PortVirtualTerminalDetailsControl;

        public PortVirtualTerminalAddView()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which is where the details control is created;
            // called earlier, it would hit a null field.
            PortVirtualTerminalDetailsControl.HideIdField();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Requests for CommandCode 1 are ignored here, so only other commands reach the base
            // view.
            if (command.CommandCode == 1) return;

            base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            // The base implementation is not called, so only the details control's inputs are
            // reset.
            PortVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // ShowErrors is offered only the name, description and device inputs to attach
            // validation messages to; the port terminal value has no control in this list.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { PortVirtualTerminalDetailsControl.txtName,
                PortVirtualTerminalDetailsControl.txtDescription,
                PortVirtualTerminalDetailsControl.lueDevice});
        }

        public new IPortVirtualTerminalAddViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the base handler holds an object of
            // another type; null is returned as null.
            get { return (IPortVirtualTerminalAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void SetDefaultValues(PortVirtualTerminal portVirtualTerminal)
        {
            PortVirtualTerminalDetailsControl.FillControls(portVirtualTerminal);
        }
        public void FillDevices(IList<Device> devices)
        {
            PortVirtualTerminalDetailsControl.FillDevices(devices);
        }
        public string PortVirtualTerminalName
        {
            get { return PortVirtualTerminalDetailsControl.ObjectName; }
        }
        /// <summary>
        /// This is nullable, and a null reported by the details control is passed through
        /// unchanged, so the caller must handle it.
        /// </summary>
        public int? DeviceID
        {
            get { return PortVirtualTerminalDetailsControl.DeviceID; }
        }
        public short PortTerminalID
        {
            get { return PortVirtualTerminalDetailsControl.PortTerminalID; }
        }
        public string Description
        {
            get { return PortVirtualTerminalDetailsControl.Description; }
        }

        public void OnTestCommand()
        {
            // The null-conditional call makes this a no-op while no events handler is attached.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// These label and caption setters are write-only and forward their text to the details
        /// control immediately, so they work at any time after construction.
        /// </summary>
        public string LabelName { set => PortVirtualTerminalDetailsControl.LabelName = value; }

        public string LabelDevice { set => PortVirtualTerminalDetailsControl.LabelDevice = value; }

        public string LabelPortTerminal { set => PortVirtualTerminalDetailsControl.LabelPortTerminal = value; }

        public string LabelDescription { set => PortVirtualTerminalDetailsControl.LabelDescription = value; }

        public string LabelDeviceNullText { set => PortVirtualTerminalDetailsControl.LabelDeviceNullText = value; }

        public string GroupGeneralText { set => PortVirtualTerminalDetailsControl.GroupGeneralText = value; }

        public string GroupConfigurationText { set => PortVirtualTerminalDetailsControl.GroupConfigurationText = value; }

        public string LueDeviceObjectClearButtonText { set => PortVirtualTerminalDetailsControl.LueDeviceObjectClearButtonText = value; }

        public string GridColumnDescriptionCaption { set => PortVirtualTerminalDetailsControl.GridColumnDescriptionCaption = value; }

        public string GridColumnAddressCaption { set => PortVirtualTerminalDetailsControl.GridColumnAddressCaption = value; }

        public string GridColumnDeviceCaption { set => PortVirtualTerminalDetailsControl.GridColumnDeviceCaption = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The error label is 20 px high at the top, and the details control starts at y 20 with a
        /// height of 245. The button bar sits at y 265 with a height of 28, giving the 293 px total
        /// also stored in ParentHeight. Each SetChildIndex(..., 0) moves a control to the front, so
        /// the details control ends at index 0. WinForms docks from the highest index down, so the
        /// Fill-docked details control is placed last and takes the space left by any docked
        /// siblings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            new System.ComponentModel.ComponentResourceManager(typeof(PortVirtualTerminalAddView));
            this.PortVirtualTerminalDetailsControl = new PortVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 265);
            this.layoutControlBase.Size = new System.Drawing.Size(450, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(450, 20);
            // 
            // PortVirtualTerminalDetailsControl
            // 
            this.controlIdExtender.SetControlId(this.PortVirtualTerminalDetailsControl, null);
            this.PortVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.PortVirtualTerminalDetailsControl.Name = "PortVirtualTerminalDetailsControl";
            this.PortVirtualTerminalDetailsControl.Size = new System.Drawing.Size(450, 245);
            this.PortVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // PortVirtualTerminalAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.PortVirtualTerminalDetailsControl);
            this.Name = "PortVirtualTerminalAddView";
            this.ParentHeight = 293;
            this.ParentWidth = 450;
            this.Size = new System.Drawing.Size(450, 293);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.PortVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
