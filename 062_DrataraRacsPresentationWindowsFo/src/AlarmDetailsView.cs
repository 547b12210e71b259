/*
 * Shows one alarm in a read-only details view: an inner AlarmDetailsControl sits inside the
 * inherited layout, and this class passes its fill calls and label texts on to that control. The
 * constructor builds the layout before making the children read-only, and the Load handler applies
 * read-only again. SetCommandState decides toolbar button visibility, and any command it does not
 * handle goes to the base view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Events = Dratara.Racs.Application.Views.StandardView.IAlarmDetailsViewEvents;
using LocalizableElements = Dratara.Racs.Application.Views.StandardView.IAlarmDetailsViewLocalizableElements;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class AlarmDetailsView : DetailsView, IAlarmDetailsView
  {
    /// <summary>
    /// Designer container, released in Dispose only when disposing is true.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private AlarmDetailsControl _alarmDetailsControl;
    private LayoutControlItem layoutControlItem1;
    private EmptySpaceItem emptySpaceItem2;

    public AlarmDetailsView()
    {
      InitializeComponent();
      SetControlsReadOnly();
    }

    private void AlarmsDetailControlLoad(object sender, System.EventArgs e)
    {
      // Applies read-only a second time, when the Load event fires, on top of the constructor
      // call.
      SetControlsReadOnly();    
    }

    private void SetControlsReadOnly()
    {
      ControlPropertiesHelper.SetChildrenReadOnly(this, true);
    }
 
    public override void SetCommandState(ICommand command, CommandState commandState)
    {
       // Both buttons are made visible before the switch, so they end up visible for every command
       // code and every commandState.
       EditButtonVisibility = BarItemVisibility.Always;
       DeleteButtonVisibility = BarItemVisibility.Always;
      switch (command.CommandCode)
      {
        case CommandCodes.EditDetails:
          EditButtonVisibility = BarItemVisibility.Always;
          break;
        case CommandCodes.DeleteDetails:
          DeleteButtonVisibility = BarItemVisibility.Always;
          break;
        case CommandCodes.Print:
          DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Always;
          break;
        // Command code 1 is handled here with no change, so it never reaches the base
        // implementation.
        case 1:
          break;
         default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override void ClearControls()
    {
      // Only the inner control is cleared.
      this._alarmDetailsControl.ClearControls();
    }

   #region IAlarmDetailsView Members

    public Events EventsHandler
    {
      // A non-null base handler that does not implement the alarm events interface makes this cast
      // throw InvalidCastException, while null passes through.
      get { return (Events)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

		public void FillControls(Alarm alarm)
    {
      _alarmDetailsControl.FillControls(alarm);
    }

    public void FillObjectTypes(IList<ListItem> objectTypes)
    {
      _alarmDetailsControl.FillObjectTypes(objectTypes);
    }

    public void FillEventLevels(IList<ListItem> eventLevels)
    {
      _alarmDetailsControl.FillEventLevels(eventLevels);
    }

    public void FillEvents(List<Event> events)
    {
      _alarmDetailsControl.FillEvents(events);
    }

    #endregion

    #region IAlarmDetailsViewLocalizableElements Members

    /// <summary>
    /// The label properties are write-only and store nothing here; each value goes straight to the
    /// inner control.
    /// </summary>
    public string LabelGroupGeneral
    {
      set { _alarmDetailsControl.LabelGroupGeneral = value; }
    }

    public string LabelID
    {
      set { this._alarmDetailsControl.LabelID = value; }
    }

    public string LabelObjectID
    {
      set { this._alarmDetailsControl.LabelObjectID = value; }
    }

    public string LabelObjectType
    {
      set { this._alarmDetailsControl.LabelObjectType = value; }
    }

    public string LabelEventLogEntryID
    {
      set { this._alarmDetailsControl.LabelEventLogEntryID = value; }
    }

    public string LabelEventCode
    {
      set { this._alarmDetailsControl.LabelEventCode = value; }
    }

    public string LabelEventLevel
    {
      set { this._alarmDetailsControl.LabelEventLevel = value; }
    }

    public string LabelDeviceID
    {
      set { this._alarmDetailsControl.LabelDeviceID = value; }
    }

    public string LabelCommunicationServerID
    {
      set { this._alarmDetailsControl.LabelCommunicationServerID = value; }
    }

    public string LabelConfirmedDate
    {
      set { this._alarmDetailsControl.LabelConfirmedDate = value; }
    }

    public string LabelConfirmedByName
    {
      set { this._alarmDetailsControl.LabelConfirmedByName = value; }
    }

    public string LabelLoggedOn
    {
      set { this._alarmDetailsControl.LabelLoggedOn = value; }
    }

    #endregion
 
    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The toolbar item takes the top 31 pixels, so the details control starts at y 31 with a 423
    /// by 366 size. emptySpaceItem2 fills the last 3 pixels (397 + 3 = 400), and emptySpaceItem1
    /// fills the other 548 pixels of the 971 width.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlarmDetailsView));
      this._alarmDetailsControl = new Dratara.Racs.Presentation.WindowsForms.Views.AlarmDetailsControl();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      this.SuspendLayout();
            // 
            // layoutControl1
            // 
      this.layoutControl1.AllowCustomization = false;
      this.controlIdExtender.SetControlId((System.Windows.Forms.Control)(this.layoutControl1), null);
      this.layoutControl1.Controls.Add(this._alarmDetailsControl);
      this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      this.layoutControl1.Size = new System.Drawing.Size(971, 400);
      this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
      this.layoutControl1.Controls.SetChildIndex(this._alarmDetailsControl, 0);
            // 
            // layoutControlGroup1
            // 
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2});
      this.layoutControlGroup1.Size = new System.Drawing.Size(971, 400);
            // 
            // emptySpaceItem1
            // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(423, 31);
      this.emptySpaceItem1.Size = new System.Drawing.Size(548, 369);
            // 
            // DetailControlToolbar
            // 
      this.controlIdExtender.SetControlId((System.Windows.Forms.Control)(this.DetailControlToolbar), null);
      this.DetailControlToolbar.Size = new System.Drawing.Size(967, 27);
      this.layoutControlItemToolbar.Size = new System.Drawing.Size(971, 31);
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
      this.lblError.Size = new System.Drawing.Size(971, 20);
            // 
            // _alarmDetailsControl
            // 
      this.controlIdExtender.SetControlId((System.Windows.Forms.Control)(this._alarmDetailsControl), null);
      this._alarmDetailsControl.Location = new System.Drawing.Point(0, 31);
      this._alarmDetailsControl.Name = "_alarmDetailsControl";
      this._alarmDetailsControl.Size = new System.Drawing.Size(423, 366);
      this._alarmDetailsControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
      this.layoutControlItem1.Control = this._alarmDetailsControl;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 31);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlItem1.Size = new System.Drawing.Size(423, 366);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
      this.emptySpaceItem2.AllowHotTrack = false;
      this.emptySpaceItem2.Location = new System.Drawing.Point(0, 397);
      this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 1);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(423, 3);
      this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AlarmDetailsView
            // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId((System.Windows.Forms.Control)(this), null);
      this.Name = "AlarmDetailsView";
      this.Size = new System.Drawing.Size(971, 420);
      this.Load += new System.EventHandler(AlarmsDetailControlLoad);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      this.ResumeLayout(false);

        }
        #endregion
    }
}
