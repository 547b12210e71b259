/*
 * Hosts an alarm-system zone list control inside a layout and exposes it through the view
 * interface the presenter talks to. Zone data, repository entries and column captions are passed
 * straight down to the list control. Focus changes in its grid are forwarded to the events
 * handler. Command states switch the control's update and delete buttons. Setup runs in two steps:
 * the constructor wires the grid event, and the alarm-zone combo is only set up once the hosting
 * form is shown, using the three text properties, which must be set by then.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views.Standard;
using VISO.Module.Commands.CustomCommands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{

    /// <summary>
    /// Edit view whose zone data, selection and captions live in the embedded list control; this
    /// class only relays between it and the presenter.
    /// </summary>
    public class AlarmSystemTerminalZonesEditView : EditView, IAlarmSystemTerminalZonesEditView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private AlarmSystemZoneListControl _alarmSystemZoneListControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #region Constructors

        public AlarmSystemTerminalZonesEditView()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because the grid view exists only once the list
            // control has been created there.
            this._alarmSystemZoneListControl.gridViewZones.FocusedRowChanged += this.GridViewZonesFocusedRowChanged;
        }

        /// <summary>
        /// Only subscribes when the immediate Parent is a Form; if the view sits inside another
        /// container, ParentShown never runs and the alarm-zone repository item is not initialized.
        /// </summary>
        private void AlarmSystemTerminalZonesEditViewLoad(object sender, EventArgs e)
        {
            var form = Parent as Form;
            if (form != null)
            {
                form.Shown += this.ParentShown;
            }
        }

        /// <summary>
        /// Deferred to the form's Shown event so that the tooltip, column caption and null-text
        /// properties, assigned after construction, already hold their values.
        /// </summary>
        private void ParentShown(object sender, EventArgs e)
        {
            this._alarmSystemZoneListControl.InitializeAlarmZoneRepositoryItem(
                this.ToolTipSelectAlarmZoneText,
                this.ComboBoxAlarmZoneNameColumnCaption,
                this.ComboBoxAlarmZoneNullText);
        }

        private void GridViewZonesFocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.OnFocusedAlarmSystemZoneChanged();
        }

        #endregion

        /// <summary>
        /// Maps two command codes onto button enablement; any state other than Active disables the
        /// button, and all other codes are ignored.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch ((VisoCommandCode)command.CommandCode)
            {
                case VisoCommandCode.UpdateIntegraZones:
                    this._alarmSystemZoneListControl.BtnUpdateIntegraZones.Enabled = commandState == CommandState.Active;
                    break;
                case VisoCommandCode.DeleteAlarmZone:
                    this._alarmSystemZoneListControl.BtnDelete.Enabled = commandState == CommandState.Active;
                    break;
                default:
                    break;
            }
        }


        #region IAlarmSystemTerminalZonesEditView Members

        public void FillControls(AlarmSystemZone[] zones)
        {
            this._alarmSystemZoneListControl.FillControls(zones);
        }

        public void FillAlarmZonesRepository(IList<AlarmZone> alarmZones)
        {
            this._alarmSystemZoneListControl.FillAlarmZonesRepository(alarmZones);
        }

        public int FocusedZoneId
        {
            get
            {
                return this._alarmSystemZoneListControl.FocusedRowId;
            }
        }

        public Form FormParent
        {
            get
            {
                return this.ParentForm;
            }
        }

        /// <summary>
        /// ToList returns a new list, so adding or removing items here does not change the
        /// control's own collection.
        /// </summary>
        public List<AlarmSystemZone> Zones
        {
            get
            {
                return this._alarmSystemZoneListControl.Zones.ToList();
            }
        }

        public IAlarmSystemTerminalZonesEditViewEvents EventsHandler {
            get { return (IAlarmSystemTerminalZonesEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public int AlarmZoneId
        {
            get { 
                return this._alarmSystemZoneListControl.AlarmZoneId;
            }
        }

        public String AlarmSystemZoneColumnCaption
        {
            set
            {
                this._alarmSystemZoneListControl.gridColumnAlarmSystenZone.Caption = value;
            }
        }

        public String AlarmZoneColumnCaption
        {
            set
            {
                this._alarmSystemZoneListControl.gridColumnAlarmZone.Caption = value;
            }
        }

        public string ToolTipSelectAlarmZoneText { get; set; }

        public string ComboBoxAlarmZoneNameColumnCaption { get; set; }

        public string ComboBoxAlarmZoneNullText { get; set; }

        /// <summary>
        /// Raised for every focused-row change in the zone grid; does nothing until a handler is
        /// assigned.
        /// </summary>
        public void OnFocusedAlarmSystemZoneChanged()
        {
            if (EventsHandler == null)
            {
                return;
            }
            EventsHandler.OnFocusedAlarmSystemZoneChanged();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container before letting the base class release its own resources.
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._alarmSystemZoneListControl = new AlarmSystemZoneListControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // btnOK
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(622, 2);
            // btnCancel
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(712, 2);
            // layoutControlBase
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 683);
            this.layoutControlBase.Size = new System.Drawing.Size(800, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // lblError
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(800, 20);
            // layoutControl1
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this._alarmSystemZoneListControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 663);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // _alarmSystemZoneListControl
            this.controlIdExtender.SetControlId(this._alarmSystemZoneListControl, null);
            this._alarmSystemZoneListControl.Location = new System.Drawing.Point(4, 4);
            this._alarmSystemZoneListControl.Name = "_alarmSystemZoneListControl";
            this._alarmSystemZoneListControl.Size = new System.Drawing.Size(792, 655);
            this._alarmSystemZoneListControl.TabIndex = 4;
            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 663);
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this._alarmSystemZoneListControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(796, 659);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // AlarmSystemTerminalZonesEditView
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Name = "AlarmSystemTerminalZonesEditView";
            this.Size = new System.Drawing.Size(800, 711);
            this.Load += new System.EventHandler(this.AlarmSystemTerminalZonesEditViewLoad);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
