/*
 * Provides a DevExpress user control for editing one VoIP account setting. The host fills the four
 * combo boxes with the Fill* methods, loads an entity with FillControls or resets with
 * ClearControls, and then reads the edited values back through the read-only properties. The
 * editors are linked by two handlers. Toggling auto-detect NAT disables the NAT traversal combo
 * and resets its selection. A change of traversal value then enables the STUN address box only for
 * value 1 and clears its text. Caption setters and the Hide/Disable/MakeHorizontal methods adjust
 * labels and layout without touching values.
 */
using System;
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core.Entities;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class VoipAccountSettingDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
      
        /// <summary>
        /// Never assigned by InitializeComponent, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.TextEdit txtLogin;
        private DevExpress.XtraEditors.TextEdit txtDomain;
        private DevExpress.XtraEditors.TextEdit txtSipProxy;
        private DevExpress.XtraEditors.TextEdit txtAccountName;
        /// <summary>
        /// Internal rather than private, so other classes in the assembly can reach the name editor
        /// directly.
        /// </summary>
        internal DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem itemID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemAccountName;
        private DevExpress.XtraLayout.LayoutControlItem itemSipProxy;
        private DevExpress.XtraLayout.LayoutControlItem itemDomain;
        private DevExpress.XtraLayout.LayoutControlItem itemLogin;
        private DevExpress.XtraLayout.LayoutControlItem itemPassword;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraEditors.CheckEdit chkAutoDetectNat;
        private DevExpress.XtraEditors.TextEdit txtStunServerAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemTransportType;
        private DevExpress.XtraLayout.LayoutControlItem itemSRTPMode;
        private DevExpress.XtraLayout.LayoutControlItem itemNatTraversal;
        private DevExpress.XtraLayout.LayoutControlItem itemStunServerAddress;
        private DevExpress.XtraLayout.LayoutControlItem itemAutoDetectNat;
        private DevExpress.XtraLayout.LayoutControlGroup groupPhoneLineSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemKeepAliveMode;
        private DevExpress.XtraLayout.LayoutControlItem itemKeepAliveInterval;
        private DevExpress.XtraLayout.LayoutControlGroup groupColumn1;
        private DevExpress.XtraLayout.LayoutControlGroup groupCommunicationSettings;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbTransportType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSrtpMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbNatTraversal;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbKeepAliveMode;
        private DevExpress.XtraEditors.SpinEdit spinKeepAliveInterval;

        public VoipAccountSettingDetailsControl()
        {
            // Must run first, because every editor field is null until the designer code creates
            // it.
            InitializeComponent();

            //Attach events to form elements

            chkAutoDetectNat.EditValueChanged += OnAutoDetectNatValueChanged;
            cmbNatTraversal.EditValueChanged += OnNatTraversalValueChanged;

            // Go to Name Field as the first focused field
            ActiveControl = txtName;
        }

        /// <summary>
        /// Runs whenever the checkbox value changes, including when FillControls or ClearControls
        /// assign it in code.
        /// </summary>
        private void OnAutoDetectNatValueChanged(object sender, EventArgs e)
        {
            cmbNatTraversal.Enabled = !AutoDetectNat;
            // Resets the traversal choice to the first item added by FillNatTraversal on every
            // toggle. This can raise OnNatTraversalValueChanged in turn.
            cmbNatTraversal.SelectedIndex = 0;
        }

        private void OnNatTraversalValueChanged(object sender, EventArgs e)
        {
            // Enables the STUN address only when the traversal value converts to 1. For example, a
            // value of 1 enables the box and a value of 0 disables it.
            txtStunServerAddress.Enabled = ConversionHelper.AsByteValue(cmbNatTraversal.EditValue) == 1;
            // Clears the address on every traversal change, so any text typed before switching is
            // discarded.
            txtStunServerAddress.Text = string.Empty;
        }

        public void HideFieldId()
        {
            itemID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void HideFieldPassword()
        {
            itemPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void DisableFieldId()
        {
            itemID.Enabled = false;
        }

        /// <summary>
        /// Resets every editor to fixed defaults: transport 1, the other combos 0, auto-detect off,
        /// and interval 5.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = null;
            txtName.Text = null;
            txtDescription.Text = null;
            txtAccountName.Text = null;
            txtSipProxy.Text = null;
            txtDomain.Text = null;
            txtLogin.Text = null;
            txtPassword.Text = null;
            cmbTransportType.EditValue = (byte)1;
            cmbSrtpMode.EditValue = (byte)0;
            cmbNatTraversal.EditValue = (byte)0;
            // Setting false may fire OnAutoDetectNatValueChanged, which resets the traversal index
            // and can clear the STUN text again.
            chkAutoDetectNat.EditValue = false;
            txtStunServerAddress.Text = string.Empty;
            cmbKeepAliveMode.EditValue = (byte)0;
            // Five matches the spin editor's MinValue. The value is stored as a boxed int, which
            // KeepAliveInterval still reads because it uses Convert rather than a cast.
            spinKeepAliveInterval.EditValue = 5;
    }

        /// <summary>
        /// Turns the vertically stacked groups into three columns.
        /// </summary>
        public void MakeHorizontal()
        {
            groupCommunicationSettings.Move(groupGeneral, DevExpress.XtraLayout.Utils.InsertType.Right);
            cmbKeepAliveMode.MaximumSize = new System.Drawing.Size(150, 0);
            // Must follow the first Move, so the phone-line group lands to the right of the
            // communication group's new position.
            groupPhoneLineSettings.Move(groupCommunicationSettings, DevExpress.XtraLayout.Utils.InsertType.Right);
        }

        /// <summary>
        /// Assignment order matters here. Auto-detect is set before traversal, because its handler
        /// resets the traversal selection. Traversal is set before the STUN address, because its
        /// handler clears that text.
        /// </summary>
        public void FillControls(VoipAccountSetting voipAccountSetting)
        {
            // The ID editor is read-only, and no property reads it back.
            txtID.Text = voipAccountSetting.ID.ToString();
            txtName.Text = voipAccountSetting.Name;
            txtDescription.Text = voipAccountSetting.Description;
            txtAccountName.Text = voipAccountSetting.AccountName;
            txtSipProxy.Text = voipAccountSetting.SipProxy;
            txtDomain.Text = voipAccountSetting.Domain;
            txtLogin.Text = voipAccountSetting.Login;
            txtPassword.Text = voipAccountSetting.Password;
            cmbTransportType.EditValue = voipAccountSetting.TransportType;
            cmbSrtpMode.EditValue = voipAccountSetting.SrtpMode;
            chkAutoDetectNat.EditValue = voipAccountSetting.AutoDetectNat;
            cmbNatTraversal.EditValue = voipAccountSetting.NatTraversal;
            txtStunServerAddress.Text = voipAccountSetting.StunServerAddress;
            cmbKeepAliveMode.EditValue = voipAccountSetting.KeepAliveMode;
            spinKeepAliveInterval.EditValue = voipAccountSetting.KeepAliveInterval;
        }

        public void FillTransportType(System.Collections.Generic.IList<ListItem> transportTypes)
        {
            // The byte type passed here must agree with the (byte) unboxing casts in the
            // properties. Unboxing a value of any other boxed type throws InvalidCastException.
            cmbTransportType.AddItemsFromListItems(transportTypes, typeof(byte), false);
        }

        public void FillSrtpMode(System.Collections.Generic.IList<ListItem> srtpModes)
        {
            cmbSrtpMode.AddItemsFromListItems(srtpModes, typeof(byte), false);
        }

        public void FillNatTraversal(System.Collections.Generic.IList<ListItem> natTraversals)
        {
            cmbNatTraversal.AddItemsFromListItems(natTraversals, typeof(byte), false);
        }

        public void FillKeepAliveMode(System.Collections.Generic.IList<ListItem> keepAliveModes)
        {
            cmbKeepAliveMode.AddItemsFromListItems(keepAliveModes, typeof(byte), false);
        }

        /// <summary>
        /// Builds a new array on each access. It includes only these five editors, not the name,
        /// domain, SIP proxy or STUN fields.
        /// </summary>
        public Control[] ControlsToValidate => new Control[]
        {
            txtDescription,
            txtAccountName,
            txtLogin,
            txtPassword,
            spinKeepAliveInterval
        };

        public string ObjectName => txtName.Text;
      
        public string Description => txtDescription.Text;
      
        public string AccountName => txtAccountName.Text;
      
        public string SipProxy => txtSipProxy.Text;
      
        public string Domain => txtDomain.Text;
      
        public string Login => txtLogin.Text;
       
        public string Password => txtPassword.Text;

        /// <summary>
        /// An unboxing cast, which throws unless EditValue holds a boxed byte.
        /// </summary>
        public byte TransportType => (byte)cmbTransportType.EditValue;
        
        public byte SrtpMode => (byte)cmbSrtpMode.EditValue;
        
        /// <summary>
        /// An unboxing cast, which throws unless the checkbox holds a boxed bool.
        /// </summary>
        public bool AutoDetectNat => (bool)chkAutoDetectNat.EditValue;
        
        public string StunServerAddress => txtStunServerAddress.Text;

        public byte KeepAliveMode => (byte)cmbKeepAliveMode.EditValue;

        /// <summary>
        /// Convert.ToInt32 accepts both the decimal the spin editor holds and the int stored by
        /// ClearControls.
        /// </summary>
        public int KeepAliveInterval => Convert.ToInt32(spinKeepAliveInterval.EditValue);

        public byte NatTraversal => (byte)cmbNatTraversal.EditValue;
        /// <summary>
        /// Write-only caption setters. Each replaces the text of one layout item or group and
        /// leaves the editor values untouched.
        /// </summary>
        public string LabelId { set => this.itemID.Text = value; }
        public string GroupGeneralCaption { set => this.groupGeneral.Text = value; }
        public string LabelName { set => this.itemName.Text = value; }
        public string LabelDescription { set => this.itemDescription.Text = value; }
        public string LabelAccountName { set => this.itemAccountName.Text = value; }
        public string LabelSipProxy { set => this.itemSipProxy.Text = value; }
        public string LabelDomain { set => this.itemDomain.Text = value; }
        public string LabelLogin { set => this.itemLogin.Text = value; }
        public string LabelPassword { set => this.itemPassword.Text = value; }
        public string LabelTransportType { set => this.itemTransportType.Text = value; }
        public string LabelSrtpMode { set => this.itemSRTPMode.Text = value; }
        public string LabelAutoDetectNat { set => this.itemAutoDetectNat.Text = value; }
        public string LabelNatTraversal { set => this.itemNatTraversal.Text = value; }
        public string LabelStunServerAddress { set => this.itemStunServerAddress.Text = value; }
        public string GroupPhoneLineSettings { set => this.groupPhoneLineSettings.Text = value; }
        public string LabelKeepAliveMode { set => this.itemKeepAliveMode.Text = value; }
        public string LabelKeepAliveInterval { set => this.itemKeepAliveInterval.Text = value; }
        public string GroupCommunicationSettings { set => this.groupCommunicationSettings.Text = value; }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on an explicit Dispose call, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases, so the layout control and editors added to
            // Controls are released through it.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkAutoDetectNat = new DevExpress.XtraEditors.CheckEdit();
            this.txtStunServerAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtLogin = new DevExpress.XtraEditors.TextEdit();
            this.txtDomain = new DevExpress.XtraEditors.TextEdit();
            this.txtSipProxy = new DevExpress.XtraEditors.TextEdit();
            this.txtAccountName = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.cmbTransportType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbSrtpMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbNatTraversal = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbKeepAliveMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinKeepAliveInterval = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupColumn1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemSipProxy = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAccountName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemID = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDomain = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupPhoneLineSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemKeepAliveMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeepAliveInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupCommunicationSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTransportType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSRTPMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAutoDetectNat = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemNatTraversal = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStunServerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDetectNat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStunServerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSipProxy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrtpMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNatTraversal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeepAliveMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKeepAliveInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSipProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPhoneLineSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepAliveMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepAliveInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSRTPMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoDetectNat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNatTraversal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStunServerAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkAutoDetectNat);
            this.layoutControl1.Controls.Add(this.txtStunServerAddress);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtPassword);
            this.layoutControl1.Controls.Add(this.txtLogin);
            this.layoutControl1.Controls.Add(this.txtDomain);
            this.layoutControl1.Controls.Add(this.txtSipProxy);
            this.layoutControl1.Controls.Add(this.txtAccountName);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.cmbTransportType);
            this.layoutControl1.Controls.Add(this.cmbSrtpMode);
            this.layoutControl1.Controls.Add(this.cmbNatTraversal);
            this.layoutControl1.Controls.Add(this.cmbKeepAliveMode);
            this.layoutControl1.Controls.Add(this.spinKeepAliveInterval);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(429, 531);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkAutoDetectNat
            // 
            this.chkAutoDetectNat.Location = new System.Drawing.Point(136, 387);
            this.chkAutoDetectNat.Name = "chkAutoDetectNat";
            this.chkAutoDetectNat.Properties.Caption = "";
            this.chkAutoDetectNat.Size = new System.Drawing.Size(265, 20);
            this.chkAutoDetectNat.StyleController = this.layoutControl1;
            this.chkAutoDetectNat.TabIndex = 18;
            // 
            // txtStunServerAddress
            // 
            this.txtStunServerAddress.Location = new System.Drawing.Point(136, 443);
            this.txtStunServerAddress.Name = "txtStunServerAddress";
            this.txtStunServerAddress.Size = new System.Drawing.Size(265, 20);
            this.txtStunServerAddress.StyleController = this.layoutControl1;
            this.txtStunServerAddress.TabIndex = 17;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(136, 88);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(265, 60);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 13;
            this.txtDescription.Tag = "Description";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(136, 268);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(265, 20);
            this.txtPassword.StyleController = this.layoutControl1;
            this.txtPassword.TabIndex = 12;
            this.txtPassword.Tag = "Password";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new System.Drawing.Point(136, 240);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(265, 20);
            this.txtLogin.StyleController = this.layoutControl1;
            this.txtLogin.TabIndex = 11;
            this.txtLogin.Tag = "Login";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(136, 212);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Properties.Mask.BeepOnError = true;
            this.txtDomain.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtDomain.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.txtDomain.Size = new System.Drawing.Size(265, 20);
            this.txtDomain.StyleController = this.layoutControl1;
            this.txtDomain.TabIndex = 10;
            // 
            // txtSipProxy
            // 
            this.txtSipProxy.Location = new System.Drawing.Point(136, 184);
            this.txtSipProxy.Name = "txtSipProxy";
            this.txtSipProxy.Properties.Mask.BeepOnError = true;
            this.txtSipProxy.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSipProxy.Properties.MaskSettings.Set("mask", "(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)");
            this.txtSipProxy.Size = new System.Drawing.Size(265, 20);
            this.txtSipProxy.StyleController = this.layoutControl1;
            this.txtSipProxy.TabIndex = 8;
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(136, 156);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(265, 20);
            this.txtAccountName.StyleController = this.layoutControl1;
            this.txtAccountName.TabIndex = 6;
            this.txtAccountName.Tag = "AccountName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(136, 60);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(265, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 2;
            this.txtName.Tag = "Name";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(136, 32);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(265, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 4;
            // 
            // cmbTransportType
            // 
            this.cmbTransportType.Location = new System.Drawing.Point(136, 331);
            this.cmbTransportType.Name = "cmbTransportType";
            this.cmbTransportType.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cmbTransportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransportType.Properties.PopupSizeable = true;
            this.cmbTransportType.Size = new System.Drawing.Size(265, 20);
            this.cmbTransportType.StyleController = this.layoutControl1;
            this.cmbTransportType.TabIndex = 14;
            // 
            // cmbSrtpMode
            // 
            this.cmbSrtpMode.Location = new System.Drawing.Point(136, 359);
            this.cmbSrtpMode.Name = "cmbSrtpMode";
            this.cmbSrtpMode.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cmbSrtpMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSrtpMode.Properties.PopupSizeable = true;
            this.cmbSrtpMode.Size = new System.Drawing.Size(265, 20);
            this.cmbSrtpMode.StyleController = this.layoutControl1;
            this.cmbSrtpMode.TabIndex = 15;
            // 
            // cmbNatTraversal
            // 
            this.cmbNatTraversal.Location = new System.Drawing.Point(136, 415);
            this.cmbNatTraversal.Name = "cmbNatTraversal";
            this.cmbNatTraversal.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cmbNatTraversal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNatTraversal.Properties.PopupSizeable = true;
            this.cmbNatTraversal.Size = new System.Drawing.Size(265, 20);
            this.cmbNatTraversal.StyleController = this.layoutControl1;
            this.cmbNatTraversal.TabIndex = 16;
            // 
            // cmbKeepAliveMode
            // 
            this.cmbKeepAliveMode.Location = new System.Drawing.Point(136, 506);
            this.cmbKeepAliveMode.Name = "cmbKeepAliveMode";
            this.cmbKeepAliveMode.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.cmbKeepAliveMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeepAliveMode.Properties.PopupSizeable = true;
            this.cmbKeepAliveMode.Size = new System.Drawing.Size(265, 20);
            this.cmbKeepAliveMode.StyleController = this.layoutControl1;
            this.cmbKeepAliveMode.TabIndex = 15;
            // 
            // spinKeepAliveInterval
            // 
            this.spinKeepAliveInterval.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinKeepAliveInterval.Location = new System.Drawing.Point(136, 534);
            this.spinKeepAliveInterval.Name = "spinKeepAliveInterval";
            this.spinKeepAliveInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinKeepAliveInterval.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinKeepAliveInterval.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinKeepAliveInterval.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinKeepAliveInterval.Properties.IsFloatValue = false;
            this.spinKeepAliveInterval.Properties.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.spinKeepAliveInterval.Properties.MaskSettings.Set("mask", "N00");
            this.spinKeepAliveInterval.Properties.MaxLength = 8;
            this.spinKeepAliveInterval.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinKeepAliveInterval.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinKeepAliveInterval.Size = new System.Drawing.Size(265, 20);
            this.spinKeepAliveInterval.StyleController = this.layoutControl1;
            this.spinKeepAliveInterval.TabIndex = 17;
            this.spinKeepAliveInterval.Tag = "KeepAliveInterval";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.groupGeneral,
            this.groupPhoneLineSettings,
            this.groupCommunicationSettings});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(412, 566);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 565);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(412, 1);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupColumn1});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupGeneral.Size = new System.Drawing.Size(412, 299);
            // 
            // groupColumn1
            // 
            this.groupColumn1.GroupBordersVisible = false;
            this.groupColumn1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemSipProxy,
            this.itemAccountName,
            this.itemDescription,
            this.itemName,
            this.itemID,
            this.itemDomain,
            this.itemLogin,
            this.itemPassword});
            this.groupColumn1.Location = new System.Drawing.Point(0, 0);
            this.groupColumn1.Name = "groupColumn1";
            this.groupColumn1.Size = new System.Drawing.Size(398, 264);
            // 
            // itemSipProxy
            // 
            this.itemSipProxy.Control = this.txtSipProxy;
            this.itemSipProxy.Location = new System.Drawing.Point(0, 152);
            this.itemSipProxy.Name = "itemSipProxy";
            this.itemSipProxy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSipProxy.Size = new System.Drawing.Size(398, 28);
            this.itemSipProxy.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemAccountName
            // 
            this.itemAccountName.Control = this.txtAccountName;
            this.itemAccountName.Location = new System.Drawing.Point(0, 124);
            this.itemAccountName.Name = "itemAccountName";
            this.itemAccountName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAccountName.Size = new System.Drawing.Size(398, 28);
            this.itemAccountName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new System.Drawing.Point(0, 56);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(398, 68);
            this.itemDescription.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(398, 28);
            this.itemName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.Location = new System.Drawing.Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new System.Drawing.Size(398, 28);
            this.itemID.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemDomain
            // 
            this.itemDomain.Control = this.txtDomain;
            this.itemDomain.Location = new System.Drawing.Point(0, 180);
            this.itemDomain.Name = "itemDomain";
            this.itemDomain.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDomain.Size = new System.Drawing.Size(398, 28);
            this.itemDomain.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemLogin
            // 
            this.itemLogin.Control = this.txtLogin;
            this.itemLogin.Location = new System.Drawing.Point(0, 208);
            this.itemLogin.Name = "itemLogin";
            this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogin.Size = new System.Drawing.Size(398, 28);
            this.itemLogin.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemPassword
            // 
            this.itemPassword.Control = this.txtPassword;
            this.itemPassword.Location = new System.Drawing.Point(0, 236);
            this.itemPassword.Name = "itemPassword";
            this.itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassword.Size = new System.Drawing.Size(398, 28);
            this.itemPassword.TextSize = new System.Drawing.Size(113, 13);
            // 
            // groupPhoneLineSettings
            // 
            this.groupPhoneLineSettings.CustomizationFormText = "groupGeneral";
            this.groupPhoneLineSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemKeepAliveMode,
            this.itemKeepAliveInterval});
            this.groupPhoneLineSettings.Location = new System.Drawing.Point(0, 474);
            this.groupPhoneLineSettings.Name = "groupPhoneLineSettings";
            this.groupPhoneLineSettings.OptionsItemText.TextToControlDistance = 3;
            this.groupPhoneLineSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupPhoneLineSettings.Size = new System.Drawing.Size(412, 91);
            // 
            // itemKeepAliveMode
            // 
            this.itemKeepAliveMode.Control = this.cmbKeepAliveMode;
            this.itemKeepAliveMode.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKeepAliveMode.CustomizationFormText = "itemSRTPMode";
            this.itemKeepAliveMode.Location = new System.Drawing.Point(0, 0);
            this.itemKeepAliveMode.Name = "itemKeepAliveMode";
            this.itemKeepAliveMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeepAliveMode.Size = new System.Drawing.Size(398, 28);
            this.itemKeepAliveMode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemKeepAliveInterval
            // 
            this.itemKeepAliveInterval.Control = this.spinKeepAliveInterval;
            this.itemKeepAliveInterval.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemKeepAliveInterval.CustomizationFormText = "itemStunServerAddress";
            this.itemKeepAliveInterval.Location = new System.Drawing.Point(0, 28);
            this.itemKeepAliveInterval.Name = "itemKeepAliveInterval";
            this.itemKeepAliveInterval.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeepAliveInterval.Size = new System.Drawing.Size(398, 28);
            this.itemKeepAliveInterval.TextSize = new System.Drawing.Size(113, 13);
            // 
            // groupCommunicationSettings
            // 
            this.groupCommunicationSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTransportType,
            this.itemSRTPMode,
            this.itemAutoDetectNat,
            this.itemNatTraversal,
            this.itemStunServerAddress});
            this.groupCommunicationSettings.Location = new System.Drawing.Point(0, 299);
            this.groupCommunicationSettings.Name = "groupCommunicationSettings";
            this.groupCommunicationSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.groupCommunicationSettings.Size = new System.Drawing.Size(412, 175);
            // 
            // itemTransportType
            // 
            this.itemTransportType.Control = this.cmbTransportType;
            this.itemTransportType.Location = new System.Drawing.Point(0, 0);
            this.itemTransportType.Name = "itemTransportType";
            this.itemTransportType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTransportType.Size = new System.Drawing.Size(398, 28);
            this.itemTransportType.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemSRTPMode
            // 
            this.itemSRTPMode.Control = this.cmbSrtpMode;
            this.itemSRTPMode.Location = new System.Drawing.Point(0, 28);
            this.itemSRTPMode.Name = "itemSRTPMode";
            this.itemSRTPMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSRTPMode.Size = new System.Drawing.Size(398, 28);
            this.itemSRTPMode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemAutoDetectNat
            // 
            this.itemAutoDetectNat.Control = this.chkAutoDetectNat;
            this.itemAutoDetectNat.Location = new System.Drawing.Point(0, 56);
            this.itemAutoDetectNat.Name = "itemAutoDetectNat";
            this.itemAutoDetectNat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoDetectNat.Size = new System.Drawing.Size(398, 28);
            this.itemAutoDetectNat.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemNatTraversal
            // 
            this.itemNatTraversal.Control = this.cmbNatTraversal;
            this.itemNatTraversal.Location = new System.Drawing.Point(0, 84);
            this.itemNatTraversal.Name = "itemNatTraversal";
            this.itemNatTraversal.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemNatTraversal.Size = new System.Drawing.Size(398, 28);
            this.itemNatTraversal.TextSize = new System.Drawing.Size(113, 13);
            // 
            // itemStunServerAddress
            // 
            this.itemStunServerAddress.Control = this.txtStunServerAddress;
            this.itemStunServerAddress.Location = new System.Drawing.Point(0, 112);
            this.itemStunServerAddress.Name = "itemStunServerAddress";
            this.itemStunServerAddress.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStunServerAddress.Size = new System.Drawing.Size(398, 28);
            this.itemStunServerAddress.TextSize = new System.Drawing.Size(113, 13);
            // 
            // VoipAccountSettingDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "VoipAccountSettingDetailsControl";
            this.Size = new System.Drawing.Size(429, 531);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDetectNat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStunServerAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDomain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSipProxy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSrtpMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNatTraversal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeepAliveMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinKeepAliveInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSipProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPhoneLineSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepAliveMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeepAliveInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommunicationSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSRTPMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoDetectNat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemNatTraversal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStunServerAddress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
