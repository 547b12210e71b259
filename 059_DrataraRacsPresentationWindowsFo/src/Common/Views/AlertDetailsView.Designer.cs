using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  partial class AlertDetailsView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.TextEdit txtLoggedOn;
    private DevExpress.XtraEditors.TextEdit txtEventName;
    private LayoutControlItem itemEventName;
    private LayoutControlItem itemLoggedOn;
    private ImageComboBoxEdit cmbSeverities;
    private LayoutControlItem itemSeverities;
    private TextEdit txtOption;
    private TextEdit txtPerson;
    private TextEdit txtSource;
    private TextEdit txtLocation;
    private TextEdit txtController;
    private LayoutControlItem itemController;
    private LayoutControlItem itemLocation;
    private LayoutControlItem itemSource;
    private LayoutControlItem itemPerson;
    private LayoutControlItem itemOption;
    private CheckEdit chkConfirmed;
    private CheckEdit chkRequiresConfirmation;
    private LayoutControlItem itemRequiresConfirmation;
    private LayoutControlItem itemConfirmed;
    private TextEdit txtNetwork;
    private TextEdit txtCommunicationServer;
    private LayoutControlItem itemCommunicationServer;
    private LayoutControlItem itemNetwork;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertDetailsView));
      this.txtEventName = new DevExpress.XtraEditors.TextEdit();
      this.itemEventName = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtLoggedOn = new DevExpress.XtraEditors.TextEdit();
      this.itemLoggedOn = new DevExpress.XtraLayout.LayoutControlItem();
      this.cmbSeverities = new DevExpress.XtraEditors.ImageComboBoxEdit();
      this.itemSeverities = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtController = new DevExpress.XtraEditors.TextEdit();
      this.itemController = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtLocation = new DevExpress.XtraEditors.TextEdit();
      this.itemLocation = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtSource = new DevExpress.XtraEditors.TextEdit();
      this.itemSource = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtPerson = new DevExpress.XtraEditors.TextEdit();
      this.itemPerson = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtOption = new DevExpress.XtraEditors.TextEdit();
      this.itemOption = new DevExpress.XtraLayout.LayoutControlItem();
      this.chkRequiresConfirmation = new DevExpress.XtraEditors.CheckEdit();
      this.itemRequiresConfirmation = new DevExpress.XtraLayout.LayoutControlItem();
      this.chkConfirmed = new DevExpress.XtraEditors.CheckEdit();
      this.itemConfirmed = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtCommunicationServer = new DevExpress.XtraEditors.TextEdit();
      this.itemCommunicationServer = new DevExpress.XtraLayout.LayoutControlItem();
      this.txtNetwork = new DevExpress.XtraEditors.TextEdit();
      this.itemNetwork = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEventName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemEventName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoggedOn.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSeverities.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSeverities)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtController.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemController)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemPerson)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOption)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRequiresConfirmation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemRequiresConfirmation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkConfirmed.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemConfirmed)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationServer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNetwork.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemNetwork)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.controlIdExtender.SetControlId(this.layoutControl1, null);
      this.layoutControl1.AllowCustomization = false;
      this.layoutControl1.Controls.Add(this.txtNetwork);
      this.layoutControl1.Controls.Add(this.txtCommunicationServer);
      this.layoutControl1.Controls.Add(this.chkConfirmed);
      this.layoutControl1.Controls.Add(this.chkRequiresConfirmation);
      this.layoutControl1.Controls.Add(this.txtOption);
      this.layoutControl1.Controls.Add(this.txtPerson);
      this.layoutControl1.Controls.Add(this.txtSource);
      this.layoutControl1.Controls.Add(this.txtLocation);
      this.layoutControl1.Controls.Add(this.txtController);
      this.layoutControl1.Controls.Add(this.cmbSeverities);
      this.layoutControl1.Controls.Add(this.txtLoggedOn);
      this.layoutControl1.Controls.Add(this.txtEventName);
      this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1382, 232, 250, 350);
      this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      this.layoutControl1.Size = new System.Drawing.Size(594, 325);
      this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtEventName, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtLoggedOn, 0);
      this.layoutControl1.Controls.SetChildIndex(this.cmbSeverities, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtController, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtLocation, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtSource, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtPerson, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtOption, 0);
      this.layoutControl1.Controls.SetChildIndex(this.chkRequiresConfirmation, 0);
      this.layoutControl1.Controls.SetChildIndex(this.chkConfirmed, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtCommunicationServer, 0);
      this.layoutControl1.Controls.SetChildIndex(this.txtNetwork, 0);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemEventName,
            this.itemLoggedOn,
            this.itemSeverities,
            this.itemController,
            this.itemLocation,
            this.itemSource,
            this.itemPerson,
            this.itemOption,
            this.itemRequiresConfirmation,
            this.itemConfirmed,
            this.itemCommunicationServer,
            this.itemNetwork});
      this.layoutControlGroup1.Size = new System.Drawing.Size(594, 325);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.Location = new System.Drawing.Point(0, 315);
      this.emptySpaceItem1.Size = new System.Drawing.Size(594, 10);
      // 
      // DetailControlToolbar
      // 
      this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
      this.DetailControlToolbar.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.DetailControlToolbar.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.DetailControlToolbar.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
      // 
      // txtEventName
      // 
      this.controlIdExtender.SetControlId(this.txtEventName, null);
      this.txtEventName.Location = new System.Drawing.Point(138, 57);
      this.txtEventName.Name = "txtEventName";
      this.txtEventName.Size = new System.Drawing.Size(454, 20);
      this.txtEventName.StyleController = this.layoutControl1;
      this.txtEventName.TabIndex = 4;
      // 
      // itemEventName
      // 
      this.itemEventName.Control = this.txtEventName;
      this.itemEventName.CustomizationFormText = "itemEventName";
      this.itemEventName.Location = new System.Drawing.Point(0, 55);
      this.itemEventName.Name = "itemEventName";
      this.itemEventName.Size = new System.Drawing.Size(594, 24);
      this.itemEventName.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtLoggedOn
      // 
      this.controlIdExtender.SetControlId(this.txtLoggedOn, null);
      this.txtLoggedOn.Location = new System.Drawing.Point(138, 33);
      this.txtLoggedOn.Name = "txtLoggedOn";
      this.txtLoggedOn.Size = new System.Drawing.Size(454, 20);
      this.txtLoggedOn.StyleController = this.layoutControl1;
      this.txtLoggedOn.TabIndex = 5;
      // 
      // itemLoggedOn
      // 
      this.itemLoggedOn.Control = this.txtLoggedOn;
      this.itemLoggedOn.CustomizationFormText = "itemLoggedOn";
      this.itemLoggedOn.Location = new System.Drawing.Point(0, 31);
      this.itemLoggedOn.Name = "itemLoggedOn";
      this.itemLoggedOn.Size = new System.Drawing.Size(594, 24);
      this.itemLoggedOn.TextSize = new System.Drawing.Size(124, 13);
      // 
      // cmbSeverities
      // 
      this.controlIdExtender.SetControlId(this.cmbSeverities, null);
      this.cmbSeverities.Location = new System.Drawing.Point(138, 81);
      this.cmbSeverities.Name = "cmbSeverities";
      this.cmbSeverities.Size = new System.Drawing.Size(454, 20);
      this.cmbSeverities.StyleController = this.layoutControl1;
      this.cmbSeverities.TabIndex = 6;
      // 
      // itemSeverities
      // 
      this.itemSeverities.Control = this.cmbSeverities;
      this.itemSeverities.CustomizationFormText = "itemSeverities";
      this.itemSeverities.Location = new System.Drawing.Point(0, 79);
      this.itemSeverities.Name = "itemSeverities";
      this.itemSeverities.Size = new System.Drawing.Size(594, 24);
      this.itemSeverities.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtController
      // 
      this.controlIdExtender.SetControlId(this.txtController, null);
      this.txtController.Location = new System.Drawing.Point(138, 153);
      this.txtController.Name = "txtController";
      this.txtController.Size = new System.Drawing.Size(454, 20);
      this.txtController.StyleController = this.layoutControl1;
      this.txtController.TabIndex = 7;
      // 
      // itemController
      // 
      this.itemController.Control = this.txtController;
      this.itemController.CustomizationFormText = "itemController";
      this.itemController.Location = new System.Drawing.Point(0, 151);
      this.itemController.Name = "itemController";
      this.itemController.Size = new System.Drawing.Size(594, 24);
      this.itemController.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtLocation
      // 
      this.controlIdExtender.SetControlId(this.txtLocation, null);
      this.txtLocation.Location = new System.Drawing.Point(138, 177);
      this.txtLocation.Name = "txtLocation";
      this.txtLocation.Size = new System.Drawing.Size(454, 20);
      this.txtLocation.StyleController = this.layoutControl1;
      this.txtLocation.TabIndex = 8;
      // 
      // itemLocation
      // 
      this.itemLocation.Control = this.txtLocation;
      this.itemLocation.CustomizationFormText = "itemLocation";
      this.itemLocation.Location = new System.Drawing.Point(0, 175);
      this.itemLocation.Name = "itemLocation";
      this.itemLocation.Size = new System.Drawing.Size(594, 24);
      this.itemLocation.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtSource
      // 
      this.controlIdExtender.SetControlId(this.txtSource, null);
      this.txtSource.Location = new System.Drawing.Point(138, 201);
      this.txtSource.Name = "txtSource";
      this.txtSource.Size = new System.Drawing.Size(454, 20);
      this.txtSource.StyleController = this.layoutControl1;
      this.txtSource.TabIndex = 9;
      // 
      // itemSource
      // 
      this.itemSource.Control = this.txtSource;
      this.itemSource.CustomizationFormText = "itemSource";
      this.itemSource.Location = new System.Drawing.Point(0, 199);
      this.itemSource.Name = "itemSource";
      this.itemSource.Size = new System.Drawing.Size(594, 24);
      this.itemSource.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtPerson
      // 
      this.controlIdExtender.SetControlId(this.txtPerson, null);
      this.txtPerson.Location = new System.Drawing.Point(138, 225);
      this.txtPerson.Name = "txtPerson";
      this.txtPerson.Size = new System.Drawing.Size(454, 20);
      this.txtPerson.StyleController = this.layoutControl1;
      this.txtPerson.TabIndex = 10;
      // 
      // itemPerson
      // 
      this.itemPerson.Control = this.txtPerson;
      this.itemPerson.CustomizationFormText = "itemPerson";
      this.itemPerson.Location = new System.Drawing.Point(0, 223);
      this.itemPerson.Name = "itemPerson";
      this.itemPerson.Size = new System.Drawing.Size(594, 24);
      this.itemPerson.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtOption
      // 
      this.controlIdExtender.SetControlId(this.txtOption, null);
      this.txtOption.Location = new System.Drawing.Point(138, 249);
      this.txtOption.Name = "txtOption";
      this.txtOption.Size = new System.Drawing.Size(454, 20);
      this.txtOption.StyleController = this.layoutControl1;
      this.txtOption.TabIndex = 11;
      // 
      // itemOption
      // 
      this.itemOption.Control = this.txtOption;
      this.itemOption.CustomizationFormText = "itemOption";
      this.itemOption.Location = new System.Drawing.Point(0, 247);
      this.itemOption.Name = "itemOption";
      this.itemOption.Size = new System.Drawing.Size(594, 24);
      this.itemOption.TextSize = new System.Drawing.Size(124, 13);
      // 
      // chkRequiresConfirmation
      // 
      this.controlIdExtender.SetControlId(this.chkRequiresConfirmation, null);
      this.chkRequiresConfirmation.Location = new System.Drawing.Point(138, 273);
      this.chkRequiresConfirmation.Name = "chkRequiresConfirmation";
      this.chkRequiresConfirmation.Properties.Caption = "";
      this.chkRequiresConfirmation.Size = new System.Drawing.Size(454, 18);
      this.chkRequiresConfirmation.StyleController = this.layoutControl1;
      this.chkRequiresConfirmation.TabIndex = 12;
      // 
      // itemRequiresConfirmation
      // 
      this.itemRequiresConfirmation.Control = this.chkRequiresConfirmation;
      this.itemRequiresConfirmation.CustomizationFormText = "itemRequiresConfirmation";
      this.itemRequiresConfirmation.Location = new System.Drawing.Point(0, 271);
      this.itemRequiresConfirmation.Name = "itemRequiresConfirmation";
      this.itemRequiresConfirmation.Size = new System.Drawing.Size(594, 22);
      this.itemRequiresConfirmation.TextSize = new System.Drawing.Size(124, 13);
      // 
      // chkConfirmed
      // 
      this.controlIdExtender.SetControlId(this.chkConfirmed, null);
      this.chkConfirmed.Location = new System.Drawing.Point(138, 295);
      this.chkConfirmed.Name = "chkConfirmed";
      this.chkConfirmed.Properties.Caption = "";
      this.chkConfirmed.Size = new System.Drawing.Size(454, 18);
      this.chkConfirmed.StyleController = this.layoutControl1;
      this.chkConfirmed.TabIndex = 13;
      // 
      // itemConfirmed
      // 
      this.itemConfirmed.Control = this.chkConfirmed;
      this.itemConfirmed.CustomizationFormText = "itemConfirmed";
      this.itemConfirmed.Location = new System.Drawing.Point(0, 293);
      this.itemConfirmed.Name = "itemConfirmed";
      this.itemConfirmed.Size = new System.Drawing.Size(594, 22);
      this.itemConfirmed.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtCommunicationServer
      // 
      this.controlIdExtender.SetControlId(this.txtCommunicationServer, null);
      this.txtCommunicationServer.Location = new System.Drawing.Point(138, 105);
      this.txtCommunicationServer.Name = "txtCommunicationServer";
      this.txtCommunicationServer.Size = new System.Drawing.Size(454, 20);
      this.txtCommunicationServer.StyleController = this.layoutControl1;
      this.txtCommunicationServer.TabIndex = 14;
      // 
      // itemCommunicationServer
      // 
      this.itemCommunicationServer.Control = this.txtCommunicationServer;
      this.itemCommunicationServer.Location = new System.Drawing.Point(0, 103);
      this.itemCommunicationServer.Name = "itemCommunicationServer";
      this.itemCommunicationServer.Size = new System.Drawing.Size(594, 24);
      this.itemCommunicationServer.TextSize = new System.Drawing.Size(124, 13);
      // 
      // txtNetwork
      // 
      this.controlIdExtender.SetControlId(this.txtNetwork, null);
      this.txtNetwork.Location = new System.Drawing.Point(138, 129);
      this.txtNetwork.Name = "txtNetwork";
      this.txtNetwork.Size = new System.Drawing.Size(454, 20);
      this.txtNetwork.StyleController = this.layoutControl1;
      this.txtNetwork.TabIndex = 15;
      // 
      // itemNetwork
      // 
      this.itemNetwork.Control = this.txtNetwork;
      this.itemNetwork.Location = new System.Drawing.Point(0, 127);
      this.itemNetwork.Name = "itemNetwork";
      this.itemNetwork.Size = new System.Drawing.Size(594, 24);
      this.itemNetwork.TextSize = new System.Drawing.Size(124, 13);
      // 
      // AlertDetailsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.controlIdExtender.SetControlId(this, null);
      this.EditButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.Name = "AlertDetailsView";
      this.PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.RefreshButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.Size = new System.Drawing.Size(594, 345);
      this.Load += new System.EventHandler(this.CalendarDetailControlLoad);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEventName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemEventName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLoggedOn.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLoggedOn)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbSeverities.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSeverities)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtController.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemController)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLocation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSource.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPerson.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemPerson)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtOption.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemOption)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkRequiresConfirmation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemRequiresConfirmation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkConfirmed.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemConfirmed)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCommunicationServer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemCommunicationServer)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNetwork.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.itemNetwork)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
