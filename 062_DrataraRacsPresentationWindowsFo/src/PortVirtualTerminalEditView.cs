/*
 * Lets the user create or edit a port virtual terminal using the same details control as the
 * read-only view. Data enters through FillControls, SetDefaultValues and FillDevices. The entered
 * values leave through getters that read the editors live. ShowValidatingErrors marks validation
 * failures on the name, description and device editors. SetCommandState swallows command code 1.
 * For code 4 it also ties the ID field's enabled state to the command state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PortVirtualTerminalEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
        IPortVirtualTerminalEditView
    {
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components;
        private PortVirtualTerminalDetailsControl PortVirtualTerminalDetailsControl;
        
        /// <summary>
        /// Unlike the details view, the constructor leaves the combo box buttons as the hosted
        /// control builds them.
        /// </summary>
        public PortVirtualTerminalEditView()
        {
            InitializeComponent();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;

                // The base state is applied first. Then txtID is enabled or disabled to match
                // IsEnabled(commandState).
                case 4:
                    base.SetCommandState(command, commandState);
                    PortVirtualTerminalDetailsControl.txtID.Enabled = IsEnabled(commandState);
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

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors are passed, so they are the controls ShowErrors can mark
            // for this view.
            ShowErrors(validationResult, PortVirtualTerminalDetailsControl.txtName, PortVirtualTerminalDetailsControl.txtDescription, PortVirtualTerminalDetailsControl.lueDevice);
        }

        /// <summary>
        /// Typed view of the base handler. A non-null handler of another type makes the getter
        /// throw InvalidCastException.
        /// </summary>
        new public IPortVirtualTerminalEditViewEvents EventsHandler
        {
            get { return (IPortVirtualTerminalEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Does the same as FillControls; both simply fill the hosted control from the entity.
        /// </summary>
        public void SetDefaultValues(PortVirtualTerminal portVirtualTerminal)
        {
            PortVirtualTerminalDetailsControl.FillControls(portVirtualTerminal);
        }


        public void FillControls(PortVirtualTerminal portVirtualTerminal)
        {
            PortVirtualTerminalDetailsControl.FillControls(portVirtualTerminal);
        }

        /// <summary>
        /// Supplies the device lookup's list. Only the edit view calls this, so only here can a
        /// device be picked from the list.
        /// </summary>
        public void FillDevices(System.Collections.Generic.IList<Dratara.Racs.Domain.MainModule.Entities.Device> devices)
        {
            PortVirtualTerminalDetailsControl.FillDevices(devices);
        }

        /// <summary>
        /// Read on each call from the editors, so these reflect the user's input at the moment they
        /// are read, not a stored copy.
        /// </summary>
        public string PortVirtualTerminalName
        {
            get { return PortVirtualTerminalDetailsControl.ObjectName; }
        }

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

        /// <summary>
        /// No-op when no handler is attached.
        /// </summary>
        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #region Localizable Interface Members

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

        /// <summary>
        /// Grid column captions exist only on the edit view's interface; they are forwarded
        /// unchanged.
        /// </summary>
        public string GridColumnDescriptionCaption
        {
            set => PortVirtualTerminalDetailsControl.GridColumnDescriptionCaption = value;
        }

        public string GridColumnAddressCaption
        {
            set => PortVirtualTerminalDetailsControl.GridColumnAddressCaption = value;
        }

        public string GridColumnDeviceCaption
        {
            set => PortVirtualTerminalDetailsControl.GridColumnDeviceCaption = value;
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
        /// The last SetChildIndex puts the Fill-docked details control at the front. Windows Forms
        /// docks controls from the back of the z-order forward, so the details control is laid out
        /// last and fills the space left by layoutControlBase and lblError.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PortVirtualTerminalEditView));
            this.PortVirtualTerminalDetailsControl = new PortVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, "P30100101");
            this.btnOK.Location = new System.Drawing.Point(272, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, "P30100102");
            this.btnCancel.Location = new System.Drawing.Point(362, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, "P301001");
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
            this.controlIdExtender.SetControlId(this.PortVirtualTerminalDetailsControl, "P301000801");
            this.PortVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this.PortVirtualTerminalDetailsControl.Name = "PortVirtualTerminalDetailsControl";
            this.PortVirtualTerminalDetailsControl.Size = new System.Drawing.Size(450, 245);
            this.PortVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // PortVirtualTerminalEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, "P301001");
            this.Controls.Add(this.PortVirtualTerminalDetailsControl);
            this.Name = "PortVirtualTerminalEditView";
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
        #endregion
    }
}
