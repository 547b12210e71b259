/*
 * A DevExpress add form where a user enters a virtual controller server's name, address, port,
 * unique id, security mode and description. A presenter talks to it through
 * IVirtualControllerServerAddView: it fills the security-mode list, sets default values and
 * captions, and reads the entered values back through read-only properties. The Test connection
 * button, in the base class's button bar, forwards its click to the events handler.
 * InitializeComponent builds the layout, limits the address editor with a dotted-quad regex mask
 * and limits the port to whole numbers from 1 to 65535.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Common;
using Dratara.Infrastructure.Device.FireProtectionSystem.Dto;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.Common.VirtualControllerServers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.Utils.Helpers;
using System;
using Dratara.Application.Commands;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views {

	/// <summary>A virtual controller server add view.</summary>
	/// <seealso cref="T:Dratara.Presentation.WindowsForms.StandardView.Core.AddView"/>
	/// <seealso cref="T:Dratara.Racs.Application.Views.StandardView.IVirtualControllerServerAddView"/>
	public class VirtualControllerServerAddView : AddView, IVirtualControllerServerAddView {

		#region ctor

		/// <summary>	Initializes a new instance of the Dratara.Racs.Presentation.WindowsForms.Views.VirtualControllerServerAddView class.</summary>
		public VirtualControllerServerAddView() {
			// This must run before any other member is used, because every property and method
			// here reads or writes controls that are created in InitializeComponent.
			InitializeComponent();
		}

		#endregion ctor

		#region event handler
		/// <summary>	Event handler. Called by btnTestConnection for click events.</summary>
		/// <param name="sender">	Source of the event.</param>
		private void BtnTestConnectionClick(object sender, EventArgs e) {		
			// The click goes through the public method, so a button press and a call from code
			// reach the events handler the same way.
			OnTestConnectionCommand();
		}

		#endregion event handler

		#region update commands

		/// <summary>	Sets a command state.</summary>
		/// <param name="command">		 	The command.</param>
		/// <param name="commandState">  	State of the command.</param>
		public override void SetCommandState(ICommand command, CommandState commandState) {
			// Commands whose CommandCode is 1 are not passed to the base class, so this view never
			// changes their state; every other command is handled as in AddView.
			if (command.CommandCode != 1)
			{
				base.SetCommandState(command, commandState);
			}
		}
		#endregion update commands

		/// <summary>	Clears the controls.</summary>
		public override void ClearControls()
		{
			// Each editor is reset, so a later read of the properties returns the empty state
			// rather than the values from the last entry.
			txtName.Text = string.Empty;
			txtIpAddress.Text = string.Empty;
			// A null EditValue clears the spinner, which replaces the designer's starting value of
			// 1.
			spinPort.EditValue = null;
			// The combo's value becomes 0, which SecurityMode still reads, because
			// Convert.ToByte(0) returns 0.
			cmbSecurityMode.EditValue = 0;
			txtDescription.Text = string.Empty;
			txtUniqueId.Text = string.Empty;
		}

		/// <summary>	Shows the validating errors.</summary>
		/// <param name="validationResult">	The validation result.</param>
		public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
		{
			// Only the name, address and description editors are given to ShowErrors; port, unique
			// id and security mode are not passed.
			ShowErrors(validationResult, txtName, txtIpAddress, txtDescription);
		}

		/// <summary>	Gets or sets the events handler.</summary>
		/// <value>	The events handler.</value>
		public new IVirtualControllerServerAddViewEvents EventsHandler {
			// The base handler is cast to the narrower interface; a null handler stays null, but a
			// handler of another type makes the cast throw InvalidCastException.
			get => (IVirtualControllerServerAddViewEvents)base.EventsHandler;
			set => base.EventsHandler = value;
		}
		/// <summary>	Sets the default values.</summary>
		/// <param name="virtualControllerServer">	The virtual controller server.</param>
		public void SetDefaultValues(VirtualControllerServer virtualControllerServer)
		{
			// Only the name, port and security mode are set here; address, unique id and
			// description keep whatever they already hold.
			txtName.Text = virtualControllerServer.Name;
			spinPort.EditValue = virtualControllerServer.Port;
			cmbSecurityMode.EditValue = virtualControllerServer.SecurityMode;
		}
		/// <summary>	Fills the security modes.</summary>
		/// <param name="securityModes">	The security modes.</param>
		public void FillSecurityModes(IList<ListItem> securityModes)
		{
			// The byte type is passed here to match the SecurityMode property, which reads the
			// selection back with Convert.ToByte.
			cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte));
		}

		#region IVirtualControllerServerAddView properties
		/// <summary>	Gets the name of the virtual controller server.</summary>
		/// <value>	The name of the virtual controller server.</value>
		public string VirtualControllerServerName => txtName.Text;
		/// <summary>	Gets the address.</summary>
		/// <value>	The address.</value>
		public string Address => txtIpAddress.Text;

		/// <summary>	Gets the port.</summary>
		/// <value>	The port.</value>
		public int Port => spinPort.EditValue.AsIntValue();

		/// <summary>	Gets the identifier of the unique.</summary>
		/// <value>	The identifier of the unique.</value>
		public string UniqueId => txtUniqueId.Text;

		/// <summary>	Gets or sets the security mode.</summary>
		/// <value>	The security mode.</value>
		public byte SecurityMode { get => Convert.ToByte(cmbSecurityMode.EditValue); set => cmbSecurityMode.EditValue = value; }
		/// <summary>	Gets the description.</summary>
		/// <value>	The description.</value>
		public string Description => txtDescription.Text;
		#endregion IVirtualControllerServerAddView properties

		#region IVirtualControllerServerAddViewLocalizableElements
		/// <summary>	Executes the 'Test' action.</summary>
		public void OnTestCommand()
		{
			// With no handler assigned, the null-conditional call does nothing.
			EventsHandler?.OnTestCommand();
		}
		/// <summary>	Executes the 'Test connection' action.</summary>
		public void OnTestConnectionCommand()
		{
			// The button handler and any external caller both end here; without a handler the
			// request is dropped.
			EventsHandler?.OnTestConnectionCommand();
		}

		/// <summary>
		/// Sets the button test connection text.
		/// </summary>
		/// <value>
		/// The button test connection text.
		/// </value>
		public string ButtonTestConnectionText { set => btnTestConnection.Text = value; }
		/// <summary>
		/// Sets the label name.
		/// </summary>
		/// <value>
		/// The label name.
		/// </value>
		public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

		/// <summary>	Sets the label address.</summary>
		/// <value>	The label address.</value>
		public string LabelAddress { set => itemAddress.Text = itemAddress.CustomizationFormText = value; }

		/// <summary>	Sets the label port.</summary>
		/// <value>	The label port.</value>
		public string LabelPort { set => itemPort.Text = value; }

		/// <summary>	Sets the label identifier of the unique.</summary>
		/// <value>	The label identifier of the unique.</value>
		public string LabelUniqueId { set => itemUniqueId.Text = itemUniqueId.CustomizationFormText = value; }

		/// <summary>	Sets the label security mode.</summary>
		/// <value>	The label security mode.</value>
		public string LabelSecurityMode { set => itemSecurityMode.Text = itemSecurityMode.CustomizationFormText = value; }

		/// <summary>	Sets the label description.</summary>
		/// <value>	The label description.</value>
		public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

		/// <summary>	Sets the group 'General' text.</summary>
		/// <value>	The group 'General' text.</value>
		public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
		#endregion IVirtualControllerServerAddViewLocalizableElements

		#region designer

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraEditors.TextEdit txtIpAddress;
		private DevExpress.XtraLayout.LayoutControlItem itemAddress;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.ImageComboBoxEdit cmbSecurityMode;
		private DevExpress.XtraLayout.LayoutControlItem itemSecurityMode;
		/// <summary>
		/// The spinner allows only integers from 1 to 65535, so Port stays in that range unless the
		/// value has been cleared.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit spinPort;
		private DevExpress.XtraLayout.LayoutControlItem itemPort;
		/// <summary>
		/// This button is placed in layoutControlBase, the inherited bar that also holds OK and
		/// Cancel, not in the field layout.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnTestConnection;
		/// <summary>
		/// The layout item hosts the test button with its caption hidden, so only the button text
		/// shows.
		/// </summary>
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.TextEdit txtUniqueId;
		private DevExpress.XtraLayout.LayoutControlItem itemUniqueId;

		/// <summary>	Clean up any resources being used.</summary>
		/// <param name="disposing">	true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Components are released only on an explicit dispose and only if the container was
			// created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base class always gets the call, so the inherited controls are released in both
			// the disposing and finalizing paths.
			base.Dispose(disposing);
		}

		/// <summary>	Required method for Designer support.</summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VirtualControllerServerAddView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.txtIpAddress = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
			this.cmbSecurityMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.spinPort = new DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemAddress = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemSecurityMode = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemPort = new DevExpress.XtraLayout.LayoutControlItem();
			this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.txtUniqueId = new DevExpress.XtraEditors.TextEdit();
			this.itemUniqueId = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUniqueId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemUniqueId)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.Location = new System.Drawing.Point(240, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.Location = new System.Drawing.Point(330, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Controls.Add(this.btnTestConnection);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 278);
			this.layoutControlBase.Size = new System.Drawing.Size(418, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnTestConnection, 0);
			// 
			// editBottomEmptySpaceItem
			// 
			this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(238, 28);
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
			this.lblError.Size = new System.Drawing.Size(418, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.txtIpAddress);
			this.layoutControl2.Controls.Add(this.txtName);
			this.layoutControl2.Controls.Add(this.txtDescription);
			this.layoutControl2.Controls.Add(this.cmbSecurityMode);
			this.layoutControl2.Controls.Add(this.spinPort);
			this.layoutControl2.Controls.Add(this.txtUniqueId);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup1;
			this.layoutControl2.Size = new System.Drawing.Size(418, 258);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// txtIpAddress
			// 
			this.controlIdExtender.SetControlId(this.txtIpAddress, null);
			this.txtIpAddress.Location = new System.Drawing.Point(104, 56);
			this.txtIpAddress.Name = "txtIpAddress";
			this.txtIpAddress.Properties.Mask.BeepOnError = true;
			this.txtIpAddress.Properties.Mask.EditMask = "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";
			this.txtIpAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txtIpAddress.Size = new System.Drawing.Size(307, 20);
			this.txtIpAddress.StyleController = this.layoutControl2;
			this.txtIpAddress.TabIndex = 19;
			this.txtIpAddress.Tag = "Address";
			// 
			// txtName
			// 
			this.controlIdExtender.SetControlId(this.txtName, null);
			this.txtName.Location = new System.Drawing.Point(104, 28);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(307, 20);
			this.txtName.StyleController = this.layoutControl2;
			this.txtName.TabIndex = 16;
			this.txtName.Tag = "Name";
			// 
			// txtDescription
			// 
			this.controlIdExtender.SetControlId(this.txtDescription, null);
			this.txtDescription.Location = new System.Drawing.Point(104, 168);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(307, 83);
			this.txtDescription.StyleController = this.layoutControl2;
			this.txtDescription.TabIndex = 15;
			this.txtDescription.Tag = "Description";
			// 
			// cmbSecurityMode
			// 
			this.controlIdExtender.SetControlId(this.cmbSecurityMode, null);
			this.cmbSecurityMode.Location = new System.Drawing.Point(104, 140);
			this.cmbSecurityMode.Name = "cmbSecurityMode";
			this.cmbSecurityMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSecurityMode.Size = new System.Drawing.Size(307, 20);
			this.cmbSecurityMode.StyleController = this.layoutControl2;
			this.cmbSecurityMode.TabIndex = 28;
			// 
			// spinPort
			// 
			this.controlIdExtender.SetControlId(this.spinPort, null);
			this.spinPort.EditValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.spinPort.Location = new System.Drawing.Point(104, 84);
			this.spinPort.Name = "spinPort";
			this.spinPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinPort.Properties.IsFloatValue = false;
			this.spinPort.Properties.MaskSettings.Set("mask", "d");
			this.spinPort.Properties.MaskSettings.Set("autoHideDecimalSeparator", null);
			this.spinPort.Properties.MaxValue = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.spinPort.Properties.MinValue = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.spinPort.Size = new System.Drawing.Size(307, 20);
			this.spinPort.StyleController = this.layoutControl2;
			this.spinPort.TabIndex = 6;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.groupGeneral});
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(418, 258);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// groupGeneral
			// 
			this.groupGeneral.CustomizationFormText = "General";
			this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.itemName,
			this.itemDescription,
			this.itemAddress,
			this.itemSecurityMode,
			this.itemPort,
			this.itemUniqueId});
			this.groupGeneral.Location = new System.Drawing.Point(0, 0);
			this.groupGeneral.Name = "groupGeneral";
			this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.groupGeneral.Size = new System.Drawing.Size(418, 258);
			this.groupGeneral.Text = "General";
			// 
			// itemName
			// 
			this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemName.AppearanceItemCaption.Options.UseFont = true;
			this.itemName.Control = this.txtName;
			this.itemName.CustomizationFormText = "itemName";
			this.itemName.Location = new System.Drawing.Point(0, 0);
			this.itemName.Name = "itemName";
			this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemName.Size = new System.Drawing.Size(412, 28);
			this.itemName.TextSize = new System.Drawing.Size(85, 13);
			// 
			// itemDescription
			// 
			this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
			this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.itemDescription.Control = this.txtDescription;
			this.itemDescription.CustomizationFormText = "itemDescription";
			this.itemDescription.Location = new System.Drawing.Point(0, 140);
			this.itemDescription.Name = "itemDescription";
			this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDescription.Size = new System.Drawing.Size(412, 91);
			this.itemDescription.TextSize = new System.Drawing.Size(85, 13);
			// 
			// itemAddress
			// 
			this.itemAddress.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.itemAddress.AppearanceItemCaption.Options.UseFont = true;
			this.itemAddress.Control = this.txtIpAddress;
			this.itemAddress.CustomizationFormText = "itemAddress";
			this.itemAddress.Location = new System.Drawing.Point(0, 28);
			this.itemAddress.Name = "itemAddress";
			this.itemAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemAddress.Size = new System.Drawing.Size(412, 28);
			this.itemAddress.TextSize = new System.Drawing.Size(85, 13);
			// 
			// itemSecurityMode
			// 
			this.itemSecurityMode.Control = this.cmbSecurityMode;
			this.itemSecurityMode.Location = new System.Drawing.Point(0, 112);
			this.itemSecurityMode.Name = "itemSecurityMode";
			this.itemSecurityMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemSecurityMode.Size = new System.Drawing.Size(412, 28);
			this.itemSecurityMode.TextSize = new System.Drawing.Size(85, 13);
			// 
			// itemPort
			// 
			this.itemPort.Control = this.spinPort;
			this.itemPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemPort.CustomizationFormText = "Port:";
			this.itemPort.Location = new System.Drawing.Point(0, 56);
			this.itemPort.Name = "itemPort";
			this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemPort.Size = new System.Drawing.Size(412, 28);
			this.itemPort.TextSize = new System.Drawing.Size(85, 13);
			// 
			// btnTestConnection
			// 
			this.controlIdExtender.SetControlId(this.btnTestConnection, null);
			this.btnTestConnection.Location = new System.Drawing.Point(2, 2);
			this.btnTestConnection.Name = "btnTestConnection";
			this.btnTestConnection.Size = new System.Drawing.Size(101, 22);
			this.btnTestConnection.StyleController = this.layoutControlBase;
			this.btnTestConnection.TabIndex = 7;
			this.btnTestConnection.Text = "Test connection";
			this.btnTestConnection.Click += new System.EventHandler(this.BtnTestConnectionClick);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.btnTestConnection;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(105, 28);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// txtUniqueId
			// 
			this.controlIdExtender.SetControlId(this.txtUniqueId, null);
			this.txtUniqueId.Location = new System.Drawing.Point(104, 112);
			this.txtUniqueId.Name = "txtUniqueId";
			this.txtUniqueId.Size = new System.Drawing.Size(307, 20);
			this.txtUniqueId.StyleController = this.layoutControl2;
			this.txtUniqueId.TabIndex = 29;
			// 
			// itemUniqueId
			// 
			this.itemUniqueId.Control = this.txtUniqueId;
			this.itemUniqueId.Location = new System.Drawing.Point(0, 84);
			this.itemUniqueId.Name = "itemUniqueId";
			this.itemUniqueId.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemUniqueId.Size = new System.Drawing.Size(412, 28);
			this.itemUniqueId.TextSize = new System.Drawing.Size(85, 13);
			// 
			// VirtualControllerServerAddView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "VirtualControllerServerAddView";
			this.ParentHeight = 306;
			this.ParentWidth = 418;
			this.Size = new System.Drawing.Size(418, 306);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtIpAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSecurityMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinPort.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemSecurityMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUniqueId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemUniqueId)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion designer

	}
}
