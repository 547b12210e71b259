/*
 * Shows a bulk edit form with three whole-number spin editors for door pulse time, extended pulse
 * time and door-open-too-long time, each limited to 1 to 16383 and starting at 1. Callers read the
 * values as ints through the three getters, set captions through the label setters, and receive
 * the test command through EventsHandler.
 */
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public class AccessDoorBulkEditView : EditView, IAccessDoorBulkEditView
  {
    private IContainer components;
    private LayoutControl layoutControl1;
    private LayoutControlGroup Root;
    private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLong;
    private DevExpress.XtraEditors.SpinEdit spinDoorExtendedPulseTime;
    private LayoutControlItem DoorOpenTooLongTimeLayoutItem;
    private DevExpress.XtraEditors.SpinEdit spinDoorPulseTime;
    private LayoutControlItem DoorExtendedPulsTimeLayoutItem;
    private LayoutControlGroup generalGroup;
    private LayoutControlItem doorPulseTimeLayoutItem;

    public AccessDoorBulkEditView()
    {
      this.InitializeComponent();
      // Runs after InitializeComponent because layoutControl1 and its groups must exist first;
      // OnViewLoad repeats the call once the view is loaded.
      this.MatchViewToLayoutControlGroupsStates((BaseLayoutControl) this.layoutControl1);
    }

    public void OnTestCommand()
    {
      // Does nothing when no handler has been assigned.
      this.EventsHandler?.OnTestCommand();
    }

    public IAccessDoorEditViewEvents EventsHandler { get; set; }

    public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
    {
      // Code 1 skips the base handling entirely, so its state is never applied here; every other
      // code, 4 included, goes to the base.
      switch (command.CommandCode)
      {
        case 1:
          break;
        case 4:
          base.SetCommandState(command, commandState);
          break;
        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    protected override void OnViewLoad()
    {
      base.OnViewLoad();
      this.MatchViewToLayoutControlGroupsStates((BaseLayoutControl) this.layoutControl1);
    }

    /// <summary>
    /// Needs a parent; each call subtracts another 100 pixels, so calling twice shrinks it by 200.
    /// </summary>
    public void MatchViewHeightToDefaultValueEditMode() => this.Parent.Height -= 100;

    public void GetSelectedHandles()
    {
    }

    /// <summary>
    /// Converted from the editor's decimal EditValue; the editor's properties limit input to whole
    /// numbers from 1 to 16383.
    /// </summary>
    public int DoorPulseTime => ConversionHelper.AsIntValue(this.spinDoorPulseTime.EditValue);

    public int DoorExtendedPulseTime => ConversionHelper.AsIntValue(this.spinDoorExtendedPulseTime.EditValue);

    public int DoorOpenTooLongTime => ConversionHelper.AsIntValue(this.spinDoorOpenTooLong.EditValue);

    public string LabelDoorPulseTime
    {
      set => this.doorPulseTimeLayoutItem.Text = value;
    }

    public string LabelDoorExtendedPulse
    {
      set => this.DoorExtendedPulsTimeLayoutItem.Text = value;
    }

    public string LabelDoorOpenTooLongTime
    {
      set => this.DoorOpenTooLongTimeLayoutItem.Text = value;
    }

    public string LabelLayoutGroup
    {
      set => this.generalGroup.Text = value;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (AccessDoorBulkEditView));
      this.layoutControl1 = new LayoutControl();
      this.spinDoorPulseTime = new DevExpress.XtraEditors.SpinEdit();
      this.spinDoorOpenTooLong = new DevExpress.XtraEditors.SpinEdit();
      this.spinDoorExtendedPulseTime = new DevExpress.XtraEditors.SpinEdit();
      this.Root = new LayoutControlGroup();
      this.generalGroup = new LayoutControlGroup();
      this.doorPulseTimeLayoutItem = new LayoutControlItem();
      this.DoorExtendedPulsTimeLayoutItem = new LayoutControlItem();
      this.DoorOpenTooLongTimeLayoutItem = new LayoutControlItem();
      this.layoutControlBase.BeginInit();
      ((Control) this.layoutControlBase).SuspendLayout();
      this.layoutControlGroupBase.BeginInit();
      this.editBottomEmptySpaceItem.BeginInit();
      this.layoutControlItemOk.BeginInit();
      this.layoutControlItemCancel.BeginInit();
      ((ISupportInitialize) this.errorProvider).BeginInit();
      this.layoutControl1.BeginInit();
      this.layoutControl1.SuspendLayout();
      this.spinDoorPulseTime.Properties.BeginInit();
      this.spinDoorOpenTooLong.Properties.BeginInit();
      this.spinDoorExtendedPulseTime.Properties.BeginInit();
      this.Root.BeginInit();
      this.generalGroup.BeginInit();
      this.doorPulseTimeLayoutItem.BeginInit();
      this.DoorExtendedPulsTimeLayoutItem.BeginInit();
      this.DoorOpenTooLongTimeLayoutItem.BeginInit();
      this.SuspendLayout();
      this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      this.btnOK.Appearance.Options.UseBackColor = true;
      this.controlIdExtender.SetControlId((Control) this.btnOK, (string) null);
      this.btnOK.Location = new System.Drawing.Point(275, 2);
      this.controlIdExtender.SetControlId((Control) this.btnCancel, (string) null);
      this.btnCancel.Location = new System.Drawing.Point(365, 2);
      this.layoutControlBase.AllowCustomization = false;
      this.controlIdExtender.SetControlId((Control) this.layoutControlBase, (string) null);
      ((Control) this.layoutControlBase).Location = new System.Drawing.Point(0, 110);
      this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
      ((Control) this.layoutControlBase).Size = new System.Drawing.Size(453, 28);
      ((Control) this.layoutControlBase).Controls.SetChildIndex((Control) this.btnCancel, 0);
      ((Control) this.layoutControlBase).Controls.SetChildIndex((Control) this.btnOK, 0);
      this.layoutControlGroupBase.Size = new System.Drawing.Size(453, 28);
      this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(273, 28);
      this.layoutControlItemOk.Location = new System.Drawing.Point(273, 0);
      this.layoutControlItemCancel.Location = new System.Drawing.Point(363, 0);
      this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
      this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
      this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblError.Appearance.ImageIndex = 0;
      this.lblError.Appearance.Options.UseBackColor = true;
      this.lblError.Appearance.Options.UseForeColor = true;
      this.lblError.Appearance.Options.UseImageAlign = true;
      this.lblError.Appearance.Options.UseImageIndex = true;
      this.lblError.Appearance.Options.UseImageList = true;
      this.lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("lblError.ImageOptions.SvgImage");
      this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.lblError.Size = new System.Drawing.Size(453, 20);
      this.controlIdExtender.SetControlId((Control) this.layoutControl1, (string) null);
      this.layoutControl1.Controls.Add((Control) this.spinDoorPulseTime);
      this.layoutControl1.Controls.Add((Control) this.spinDoorOpenTooLong);
      this.layoutControl1.Controls.Add((Control) this.spinDoorExtendedPulseTime);
      this.layoutControl1.Dock = DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 20);
      this.layoutControl1.Margin = new Padding(0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(381, 152, 650, 400));
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(453, 90);
      this.layoutControl1.TabIndex = 1;
      this.layoutControl1.Text = "layoutControl1";
      this.controlIdExtender.SetControlId((Control) this.spinDoorPulseTime, (string) null);
      this.spinDoorPulseTime.EditValue = (object) new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorPulseTime.Location = new System.Drawing.Point(186, 7);
      this.spinDoorPulseTime.Name = "spinDoorPulseTime";
      this.spinDoorPulseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton()
      });
      this.spinDoorPulseTime.Properties.IsFloatValue = false;
      this.spinDoorPulseTime.Properties.MaskSettings.Set("mask", (object) "n0");
      this.spinDoorPulseTime.Properties.MaxValue = new Decimal(new int[4]
      {
        16383,
        0,
        0,
        0
      });
      this.spinDoorPulseTime.Properties.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorPulseTime.Size = new System.Drawing.Size(243, 20);
      this.spinDoorPulseTime.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.spinDoorPulseTime.TabIndex = 17;
      this.spinDoorPulseTime.Tag = (object) "DoorPulseTime";
      this.controlIdExtender.SetControlId((Control) this.spinDoorOpenTooLong, (string) null);
      this.spinDoorOpenTooLong.EditValue = (object) new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorOpenTooLong.Location = new System.Drawing.Point(186, 63);
      this.spinDoorOpenTooLong.Name = "spinDoorOpenTooLong";
      this.spinDoorOpenTooLong.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.spinDoorOpenTooLong.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.spinDoorOpenTooLong.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spinDoorOpenTooLong.Properties.IsFloatValue = false;
      this.spinDoorOpenTooLong.Properties.MaskSettings.Set("mask", (object) "n0");
      this.spinDoorOpenTooLong.Properties.MaxValue = new Decimal(new int[4]
      {
        16383,
        0,
        0,
        0
      });
      this.spinDoorOpenTooLong.Properties.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorOpenTooLong.Size = new System.Drawing.Size(243, 20);
      this.spinDoorOpenTooLong.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.spinDoorOpenTooLong.TabIndex = 8;
      this.controlIdExtender.SetControlId((Control) this.spinDoorExtendedPulseTime, (string) null);
      this.spinDoorExtendedPulseTime.EditValue = (object) new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorExtendedPulseTime.Location = new System.Drawing.Point(186, 35);
      this.spinDoorExtendedPulseTime.Name = "spinDoorExtendedPulseTime";
      this.spinDoorExtendedPulseTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.spinDoorExtendedPulseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
      {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
      });
      this.spinDoorExtendedPulseTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.spinDoorExtendedPulseTime.Properties.IsFloatValue = false;
      this.spinDoorExtendedPulseTime.Properties.MaskSettings.Set("mask", (object) "n0");
      this.spinDoorExtendedPulseTime.Properties.MaxValue = new Decimal(new int[4]
      {
        16383,
        0,
        0,
        0
      });
      this.spinDoorExtendedPulseTime.Properties.MinValue = new Decimal(new int[4]
      {
        1,
        0,
        0,
        0
      });
      this.spinDoorExtendedPulseTime.Size = new System.Drawing.Size(243, 20);
      this.spinDoorExtendedPulseTime.StyleController = (DevExpress.XtraEditors.IStyleController) this.layoutControl1;
      this.spinDoorExtendedPulseTime.TabIndex = 7;
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new BaseLayoutItem[1]
      {
        (BaseLayoutItem) this.generalGroup
      });
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
      this.Root.Size = new System.Drawing.Size(436, 111);
      this.Root.TextLocation = DevExpress.Utils.Locations.Default;
      this.Root.TextVisible = false;
      this.generalGroup.Items.AddRange(new BaseLayoutItem[3]
      {
        (BaseLayoutItem) this.doorPulseTimeLayoutItem,
        (BaseLayoutItem) this.DoorExtendedPulsTimeLayoutItem,
        (BaseLayoutItem) this.DoorOpenTooLongTimeLayoutItem
      });
      this.generalGroup.Location = new System.Drawing.Point(0, 0);
      this.generalGroup.Name = "generalGroup";
      this.generalGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
      this.generalGroup.Size = new System.Drawing.Size(436, 111);
      this.doorPulseTimeLayoutItem.Control = (Control) this.spinDoorPulseTime;
      this.doorPulseTimeLayoutItem.Location = new System.Drawing.Point(0, 0);
      this.doorPulseTimeLayoutItem.Name = "doorPulseTimeLayoutItem";
      this.doorPulseTimeLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
      this.doorPulseTimeLayoutItem.Size = new System.Drawing.Size(430, 28);
      this.doorPulseTimeLayoutItem.TextSize = new System.Drawing.Size(167, 13);
      this.DoorExtendedPulsTimeLayoutItem.Control = (Control) this.spinDoorExtendedPulseTime;
      this.DoorExtendedPulsTimeLayoutItem.Location = new System.Drawing.Point(0, 28);
      this.DoorExtendedPulsTimeLayoutItem.Name = "DoorExtendedPulsTimeLayoutItem";
      this.DoorExtendedPulsTimeLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
      this.DoorExtendedPulsTimeLayoutItem.Size = new System.Drawing.Size(430, 28);
      this.DoorExtendedPulsTimeLayoutItem.TextSize = new System.Drawing.Size(167, 13);
      this.DoorOpenTooLongTimeLayoutItem.Control = (Control) this.spinDoorOpenTooLong;
      this.DoorOpenTooLongTimeLayoutItem.Location = new System.Drawing.Point(0, 56);
      this.DoorOpenTooLongTimeLayoutItem.Name = "DoorOpenTooLongTimeLayoutItem";
      this.DoorOpenTooLongTimeLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4);
      this.DoorOpenTooLongTimeLayoutItem.Size = new System.Drawing.Size(430, 28);
      this.DoorOpenTooLongTimeLayoutItem.TextSize = new System.Drawing.Size(167, 13);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Caption = "Bulk Edit AccessDoor";
      this.controlIdExtender.SetControlId((Control) this, (string) null);
      this.Controls.Add((Control) this.layoutControl1);
      this.Name = nameof (AccessDoorBulkEditView);
      this.ParentHeight = 138;
      this.ParentWidth = 453;
      this.Size = new System.Drawing.Size(453, 138);
      this.Controls.SetChildIndex((Control) this.lblError, 0);
      this.Controls.SetChildIndex((Control) this.layoutControlBase, 0);
      this.Controls.SetChildIndex((Control) this.layoutControl1, 0);
      this.layoutControlBase.EndInit();
      ((Control) this.layoutControlBase).ResumeLayout(false);
      this.layoutControlGroupBase.EndInit();
      this.editBottomEmptySpaceItem.EndInit();
      this.layoutControlItemOk.EndInit();
      this.layoutControlItemCancel.EndInit();
      ((ISupportInitialize) this.errorProvider).EndInit();
      this.layoutControl1.EndInit();
      this.layoutControl1.ResumeLayout(false);
      this.spinDoorPulseTime.Properties.EndInit();
      this.spinDoorOpenTooLong.Properties.EndInit();
      this.spinDoorExtendedPulseTime.Properties.EndInit();
      this.Root.EndInit();
      this.generalGroup.EndInit();
      this.doorPulseTimeLayoutItem.EndInit();
      this.DoorExtendedPulsTimeLayoutItem.EndInit();
      this.DoorOpenTooLongTimeLayoutItem.EndInit();
      this.ResumeLayout(false);
    }
  }
}
