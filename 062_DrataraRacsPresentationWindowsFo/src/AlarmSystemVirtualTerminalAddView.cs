/*
 * An add view for an alarm system virtual terminal, built around one embedded details control that
 * holds every editor. The constructor lays out the form and hides the id field. Each interface
 * property reads its value from the details control when asked, and the localization setters push
 * label and group text into it. Validation errors are shown on five of the control's editors.
 * Commands with code 1 are kept from the base command-state handling. Showing the extra terminal
 * options also makes the parent taller.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class AlarmSystemVirtualTerminalAddView :
        AddView,
        IAlarmSystemVirtualTerminalAddView
    {
        #region Private Fields

        /// <summary>
        /// Container created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer   components;
        private AlarmSystemVirtualTerminalDetailsControl _alarmSystemVirtualTerminalDetailsControl;

        #endregion Private Fields

        #region Construction

        public AlarmSystemVirtualTerminalAddView()
        {
            InitializeComponent();
            // The details control is only assigned inside InitializeComponent, so this call must
            // come after it or it would hit a null field.
            _alarmSystemVirtualTerminalDetailsControl.HideIdField();
        }

        #endregion Construction

        #region AddView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // A command whose CommandCode is 1 never reaches the base handler, so its state stays
            // unchanged; every other command is passed on.
            if (command.CommandCode != 1)
                base.SetCommandState(command, commandState);
        }

        public override void ClearControls()
        {
            _alarmSystemVirtualTerminalDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Passes the validation result together with the name, address, user code, port and
            // description editors to the base ShowErrors.
            ShowErrors(validationResult,
                       _alarmSystemVirtualTerminalDetailsControl.txtName,
                       _alarmSystemVirtualTerminalDetailsControl.txtAddress,
                       _alarmSystemVirtualTerminalDetailsControl.txtUserCode,
                       _alarmSystemVirtualTerminalDetailsControl.spinEditPort,
                       _alarmSystemVirtualTerminalDetailsControl.txtDescription);
        }

        #endregion AddView Members

        #region Interface Members

        public new IAlarmSystemVirtualTerminalAddViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the stored handler does not implement this
            // interface; a null handler comes back as null.
            get => (IAlarmSystemVirtualTerminalAddViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Fills the editors from the given entity so the form opens with preset values.
        /// </summary>
        public void SetDefaultValues(AlarmSystemVirtualTerminal integraVirtualTerminal)
        {
            _alarmSystemVirtualTerminalDetailsControl.FillControls(integraVirtualTerminal);
        }

        /// <summary>
        /// This and the properties below keep no copy: each read returns what the details control
        /// reports at that moment.
        /// </summary>
        public string VirtualTerminalName => _alarmSystemVirtualTerminalDetailsControl.ObjectName;

        public string Address => _alarmSystemVirtualTerminalDetailsControl.Address;

        public int Port => _alarmSystemVirtualTerminalDetailsControl.Port;

        public string UserCode => _alarmSystemVirtualTerminalDetailsControl.UserCode;

        public string Description => _alarmSystemVirtualTerminalDetailsControl.Description;

        public bool ReceiveEvents => _alarmSystemVirtualTerminalDetailsControl.ReceiveEvents;

        public bool AutoTimeSync => _alarmSystemVirtualTerminalDetailsControl.AutoTimeSync;

        public int AutoTimeSyncTimerInterval => _alarmSystemVirtualTerminalDetailsControl.AutoTimeSyncTimerInterval;

        public int ControlPanelID => _alarmSystemVirtualTerminalDetailsControl.ControlPanelID;

        public int EventMonitoringPort => _alarmSystemVirtualTerminalDetailsControl.EventMonitoringPort;

        public void ShowGalaxyTerminalOptions()
        {
            _alarmSystemVirtualTerminalDetailsControl.ShowGalaxyTerminalOptions();
            // Adds 84 to the parent height to make room for the shown options: from the designer
            // value of 326 it becomes 410. Nothing guards against repeats, so a second call adds
            // another 84, giving 494.
            ParentHeight += 84;
        }

        public void OnTestCommand()
        {
            // If no handler is attached, the null-conditional call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion Interface Members

        #region Localization

        /// <summary>
        /// This localization property and the ones below are write-only and forward their text to
        /// the matching label or group on the details control.
        /// </summary>
        public string LabelName
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelName = value;
        }

        public string LabelDescription
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelDescription = value;
        }

        public string LabelAddress
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelAddress = value;
        }

        public string LabelPort
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelPort = value;
        }

        public string LabelUserCode
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelUserCode = value;
        }

        public string GroupGeneralText
        {
            set => _alarmSystemVirtualTerminalDetailsControl.GroupGeneralText = value;
        }

        public string GroupGalaxyEventMonitoringText
        {
            set => _alarmSystemVirtualTerminalDetailsControl.GroupGalaxyEventMonitoringText = value;
        }

        public string LabelControlPanelId
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelControlPanelId = value;
        }

        public string LabelMonitoringPort
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelMonitoringPort = value;
        }

        public string GroupAdvancedSettingsText
        {
            set => _alarmSystemVirtualTerminalDetailsControl.GroupAdvancedSettingsText = value;
        }

        public string LabelReceiveEvents
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelReceiveEvents = value;
        }

        public string LabelAutoTimeSync
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelAutoTimeSync = value;
        }

        public string LabelAutoTimeSyncTimerInterval
        {
            set => _alarmSystemVirtualTerminalDetailsControl.LabelAutoTimeSyncTimerInterval = value;
        }

        #endregion Localization

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmSystemVirtualTerminalAddView));
            this._alarmSystemVirtualTerminalDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.AlarmSystemVirtualTerminalDetailsControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 298);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(220, 28);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // _alarmSystemVirtualTerminalDetailsControl
            // 
            this._alarmSystemVirtualTerminalDetailsControl.AutoSize = true;
            this.controlIdExtender.SetControlId(this._alarmSystemVirtualTerminalDetailsControl, null);
            this._alarmSystemVirtualTerminalDetailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._alarmSystemVirtualTerminalDetailsControl.Location = new System.Drawing.Point(0, 20);
            this._alarmSystemVirtualTerminalDetailsControl.Name = "_alarmSystemVirtualTerminalDetailsControl";
            this._alarmSystemVirtualTerminalDetailsControl.Size = new System.Drawing.Size(400, 278);
            this._alarmSystemVirtualTerminalDetailsControl.TabIndex = 1;
            // 
            // AlarmSystemVirtualTerminalAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this._alarmSystemVirtualTerminalDetailsControl);
            this.Name = "AlarmSystemVirtualTerminalAddView";
            this.ParentHeight = 326;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 326);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this._alarmSystemVirtualTerminalDetailsControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, whatever the branch above did.
            base.Dispose(disposing);
        }

     
    }
}
