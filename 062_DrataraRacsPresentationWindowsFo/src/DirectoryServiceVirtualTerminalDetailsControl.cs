/*
 * A DevExpress user control for viewing and editing one DirectoryServiceVirtualTerminal, split
 * into two layout groups: general fields (ID, disabled flag, name, description, interval) and
 * connection parameters (hostname, SSL, port, login, password). The host fills it with
 * FillControls and reads edits back through the get-only properties. The test-connect button only
 * forwards its click through ButtonConnectClick, so the host runs the actual test. Caption setters
 * let the host localize labels. AbbreviationMinuteText and AbbreviationHourText must be set before
 * FillControls, because the interval list is built from them at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class DirectoryServiceVirtualTerminalDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Public delegate field that the host assigns; it is invoked with the button as sender.
        /// </summary>
        public EventHandler ButtonConnectClick;

        private IContainer components;
        internal LayoutControl layoutControl2;
        internal TextEdit txtName;
        internal MemoEdit txtDescription;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemName;
        private LayoutControlItem itemDescription;
        internal TextEdit txtID;
        private LayoutControlItem itemID;
        private SimpleButton btnTestConnect;
        private LayoutControlGroup groupParameters;
        private LayoutControlItem itemHostname;
        private LayoutControlItem itemLogin;
        private LayoutControlItem itemButtonConnect;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem itemPassword;
        internal TextEdit txtHostname;
        internal TextEdit txtLogin;
        internal TextEdit txtPassword;
        private CheckEdit checkDisabled;
        private LayoutControlItem itemDisabled;
        private LayoutControlItem itemIntervalTime;
        private LookUpEdit lueIntervalTime;
        private LayoutControlItem itemPort;
        private LayoutControlItem itemSsl;
        internal SpinEdit spinPort;
        internal CheckEdit checkSsl;

        public DirectoryServiceVirtualTerminalDetailsControl()
        {
            this.InitializeComponent();

            // Wired after InitializeComponent, because btnTestConnect does not exist until that
            // call creates it.
            btnTestConnect.Click += this.BtnTestConnectClick;
        }

        private void BtnTestConnectClick(object sender, EventArgs e)
        {
            // With no handler assigned, a click does nothing.
            ButtonConnectClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Leaves lueIntervalTime and spinPort as they are, so they keep their last values.
        /// </summary>
        public void ClearControls()
        {
            txtID.Text = string.Empty;
            this.checkDisabled.Checked = false;
            this.txtName.Text = string.Empty;
            this.txtDescription.Text = string.Empty;
            this.txtHostname.Text = string.Empty;
            this.checkSsl.Checked = false;
            this.txtLogin.Text = string.Empty;
            this.txtPassword.Text = string.Empty;
        }

        public void FillControls(DirectoryServiceVirtualTerminal terminal)
        {
            // The data source is rebuilt first so that the EditValue set below matches a key in
            // the list; each call replaces the list.
            FillDelayPrintingRangeValues();

            // terminal must not be null, since its members are read directly.
            txtID.Text = terminal.ID.ToString();
            this.checkDisabled.Checked = terminal.Disable;
            this.txtName.Text = terminal.Name;
            this.txtDescription.Text = terminal.Description;
            // The value is in seconds and matches a Key from the interval list, for example 300
            // for five minutes.
            this.lueIntervalTime.EditValue = terminal.IntervalTime;
            this.txtHostname.Text = terminal.Hostname;
            this.checkSsl.Checked = terminal.Ssl;
            // Set through Text; the spin editor accepts whole numbers up to 65535 and defaults to
            // 389.
            this.spinPort.Text = terminal.Port.ToString();
            this.txtLogin.Text = terminal.Login;
            this.txtPassword.Text = terminal.Password;
        }

        private void FillDelayPrintingRangeValues()
        {
            // Keys are seconds: 1..59 minutes give 60..3540, then 1..24 hours give 3600..86400, 83
            // entries in all. For example, value 5 gives key 300 with text "5 " followed by
            // AbbreviationMinuteText.
            var pairList = Enumerable.Range(1, 59).Select(value => new KeyValuePair<int, string>(value * 60, $"{value} {AbbreviationMinuteText}")).ToList();
            var timeRange = Enumerable.Range(1, 24).Select(value => new KeyValuePair<int, string>(value * 3600, $"{value} {AbbreviationHourText}")).ToList();
            pairList.AddRange(timeRange);
            // Shows the text but stores the integer key, so EditValue holds seconds.
            lueIntervalTime.Properties.DisplayMember = "Value";
            lueIntervalTime.Properties.ValueMember = "Key";
            lueIntervalTime.Properties.DataSource = pairList;
        }

        public void HideIdField()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void RemoveComboButton()
        {
            // Takes away the drop-down button, so the list cannot be opened with it.
            lueIntervalTime.Properties.Buttons.Clear();
        }

        public void HideButtonConnect()
        {
            // The spacer is hidden too, so the whole button row collapses;
            // SetButtonConnectVisibility changes only the button.
            itemButtonConnect.Visibility = LayoutVisibility.Never;
            emptySpaceItem1.Visibility = LayoutVisibility.Never;
        }

        public void SetButtonConnectVisibility(LayoutVisibility visibility)
        {
            itemButtonConnect.Visibility = visibility;
        }

        public void MakeHorizontal()
        {
            // Places the parameters group to the right of the general group instead of below it.
            groupParameters.Move(this.groupGeneral, InsertType.Right);
        }

        public bool Disable => this.checkDisabled.Checked;

        public string ObjectName => this.txtName.Text;

        public string Description => this.txtDescription.Text;

        public string Hostname => this.txtHostname.Text;

        public bool Ssl => this.checkSsl.Checked;

        /// <summary>
        /// Parses the editor text; empty or non-numeric text throws FormatException.
        /// </summary>
        public int Port => Convert.ToInt32(this.spinPort.Text);

        public string Login => this.txtLogin.Text;

        public string Password => this.txtPassword.Text;
        
        /// <summary>
        /// Unboxes an int, so the value must come from the list filled by FillControls; the
        /// designer's initial empty-string value fails this cast.
        /// </summary>
        public int IntervalTime => (int)this.lueIntervalTime.EditValue;

        /// <summary>
        /// Caption and customization-form text are set together so both show the same label.
        /// </summary>
        public string GroupGeneralText { set => groupGeneral.Text = groupGeneral.CustomizationFormText = value; }

        public string LabelDisable { set => itemDisabled.Text = itemDisabled.CustomizationFormText = value; }

        public string LabelName { set => itemName.Text = itemName.CustomizationFormText = value; }

        public string LabelDescription { set => itemDescription.Text = itemDescription.CustomizationFormText = value; }

        public string LabelIntervalTime { set => itemIntervalTime.Text = itemIntervalTime.CustomizationFormText = value; }

        /// <summary>
        /// Read only when FillDelayPrintingRangeValues builds the list; changing it later does not
        /// update entries already shown.
        /// </summary>
        public string AbbreviationMinuteText { get; set; }

        public string AbbreviationHourText { get; set; }

        public string GroupParametersText { set => groupParameters.Text = groupParameters.CustomizationFormText = value; }

        public string LabelHostname { set => itemHostname.Text = itemHostname.CustomizationFormText = value; }

        public string LabelSsl { set => itemSsl.Text = itemSsl.CustomizationFormText = value; }

        public string LabelPort { set => itemPort.Text = itemPort.CustomizationFormText = value; }

        public string LabelLogin { set => itemLogin.Text = itemLogin.CustomizationFormText = value; }

        public string LabelPassword { set => itemPassword.Text = itemPassword.CustomizationFormText = value; }

        public string ButtonTestConnectText { set => btnTestConnect.Text = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and nests their layout items in groupGeneral and groupParameters
        /// under the root group. The BeginInit/EndInit and Suspend/ResumeLayout pairs bracket the
        /// setup so layout is computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new LayoutControl();
            this.txtID = new TextEdit();
            this.txtName = new TextEdit();
            this.txtDescription = new MemoEdit();
            this.txtHostname = new TextEdit();
            this.txtLogin = new TextEdit();
            this.btnTestConnect = new SimpleButton();
            this.txtPassword = new TextEdit();
            this.checkDisabled = new CheckEdit();
            this.lueIntervalTime = new LookUpEdit();
            this.spinPort = new SpinEdit();
            this.checkSsl = new CheckEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupGeneral = new LayoutControlGroup();
            this.itemName = new LayoutControlItem();
            this.itemID = new LayoutControlItem();
            this.itemDescription = new LayoutControlItem();
            this.itemDisabled = new LayoutControlItem();
            this.itemIntervalTime = new LayoutControlItem();
            this.groupParameters = new LayoutControlGroup();
            this.itemHostname = new LayoutControlItem();
            this.itemLogin = new LayoutControlItem();
            this.itemPassword = new LayoutControlItem();
            this.itemButtonConnect = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.itemPort = new LayoutControlItem();
            this.itemSsl = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.txtID.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((ISupportInitialize)this.txtHostname.Properties).BeginInit();
            ((ISupportInitialize)this.txtLogin.Properties).BeginInit();
            ((ISupportInitialize)this.txtPassword.Properties).BeginInit();
            ((ISupportInitialize)this.checkDisabled.Properties).BeginInit();
            ((ISupportInitialize)this.lueIntervalTime.Properties).BeginInit();
            ((ISupportInitialize)this.spinPort.Properties).BeginInit();
            ((ISupportInitialize)this.checkSsl.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.groupGeneral).BeginInit();
            ((ISupportInitialize)this.itemName).BeginInit();
            ((ISupportInitialize)this.itemID).BeginInit();
            ((ISupportInitialize)this.itemDescription).BeginInit();
            ((ISupportInitialize)this.itemDisabled).BeginInit();
            ((ISupportInitialize)this.itemIntervalTime).BeginInit();
            ((ISupportInitialize)this.groupParameters).BeginInit();
            ((ISupportInitialize)this.itemHostname).BeginInit();
            ((ISupportInitialize)this.itemLogin).BeginInit();
            ((ISupportInitialize)this.itemPassword).BeginInit();
            ((ISupportInitialize)this.itemButtonConnect).BeginInit();
            ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
            ((ISupportInitialize)this.itemPort).BeginInit();
            ((ISupportInitialize)this.itemSsl).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.txtHostname);
            this.layoutControl2.Controls.Add(this.txtLogin);
            this.layoutControl2.Controls.Add(this.btnTestConnect);
            this.layoutControl2.Controls.Add(this.txtPassword);
            this.layoutControl2.Controls.Add(this.checkDisabled);
            this.layoutControl2.Controls.Add(this.lueIntervalTime);
            this.layoutControl2.Controls.Add(this.spinPort);
            this.layoutControl2.Controls.Add(this.checkSsl);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(464, 13, 650, 400);
            this.layoutControl2.OptionsItemText.TextAlignMode = TextAlignMode.AlignInGroups;
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new Size(380, 413);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtID
            // 
            this.txtID.Location = new Point(102, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new Size(271, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 20;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(102, 84);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(271, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 16;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(102, 112);
            this.txtDescription.MinimumSize = new Size(0, 60);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(271, 67);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 15;
            this.txtDescription.Tag = "Description";
            // 
            // txtHostname
            // 
            this.txtHostname.Location = new Point(87, 242);
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.Size = new Size(286, 20);
            this.txtHostname.StyleController = this.layoutControl2;
            this.txtHostname.TabIndex = 16;
            this.txtHostname.Tag = "Hostname";
            // 
            // txtLogin
            // 
            this.txtLogin.Location = new Point(87, 326);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
            this.txtLogin.Size = new Size(286, 20);
            this.txtLogin.StyleController = this.layoutControl2;
            this.txtLogin.TabIndex = 21;
            this.txtLogin.Tag = "Login";
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Location = new Point(264, 382);
            this.btnTestConnect.MinimumSize = new Size(95, 22);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new Size(109, 22);
            this.btnTestConnect.StyleController = this.layoutControl2;
            this.btnTestConnect.TabIndex = 23;
            this.btnTestConnect.Text = "Test Connect";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(87, 354);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new Size(286, 20);
            this.txtPassword.StyleController = this.layoutControl2;
            this.txtPassword.TabIndex = 21;
            this.txtPassword.Tag = "Password";
            // 
            // checkDisabled
            // 
            this.checkDisabled.Location = new Point(102, 56);
            this.checkDisabled.Name = "checkDisabled";
            this.checkDisabled.Properties.Caption = "";
            this.checkDisabled.Size = new Size(271, 20);
            this.checkDisabled.StyleController = this.layoutControl2;
            this.checkDisabled.TabIndex = 24;
            // 
            // lueIntervalTime
            // 
            this.lueIntervalTime.EditValue = "";
            this.lueIntervalTime.Location = new Point(102, 187);
            this.lueIntervalTime.Name = "lueIntervalTime";
            this.lueIntervalTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.lueIntervalTime.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Key", "Key", 20, FormatType.None, "", false, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default),
                new LookUpColumnInfo("Value", "")
            });
            this.lueIntervalTime.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.lueIntervalTime.Properties.ShowHeader = false;
            this.lueIntervalTime.Size = new Size(271, 20);
            this.lueIntervalTime.StyleController = this.layoutControl2;
            this.lueIntervalTime.TabIndex = 17;
            // 
            // spinPort
            // 
            this.spinPort.EditValue = new decimal(new int[] { 389, 0, 0, 0 });
            this.spinPort.Location = new Point(87, 298);
            this.spinPort.Name = "spinPort";
            this.spinPort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.spinPort.Properties.IsFloatValue = false;
            this.spinPort.Properties.MaskSettings.Set("mask", "N00");
            this.spinPort.Properties.MaxValue = new decimal(new int[] { 65535, 0, 0, 0 });
            this.spinPort.Size = new Size(286, 20);
            this.spinPort.StyleController = this.layoutControl2;
            this.spinPort.TabIndex = 4;
            this.spinPort.Tag = "Port";
            // 
            // checkSsl
            // 
            this.checkSsl.Location = new Point(87, 270);
            this.checkSsl.Name = "checkSsl";
            this.checkSsl.Properties.Caption = "";
            this.checkSsl.Size = new Size(286, 20);
            this.checkSsl.StyleController = this.layoutControl2;
            this.checkSsl.TabIndex = 24;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.groupGeneral, this.groupParameters });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(380, 413);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] { this.itemName, this.itemID, this.itemDescription, this.itemDisabled, this.itemIntervalTime });
            this.groupGeneral.Location = new Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new Size(380, 214);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new Point(0, 56);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(374, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(83, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new Size(374, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new Size(83, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new Point(0, 84);
            this.itemDescription.MaxSize = new Size(0, 75);
            this.itemDescription.MinSize = new Size(113, 75);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(374, 75);
            this.itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(83, 13);
            // 
            // itemDisabled
            // 
            this.itemDisabled.Control = this.checkDisabled;
            this.itemDisabled.ControlAlignment = ContentAlignment.TopLeft;
            this.itemDisabled.CustomizationFormText = "itemDisabled";
            this.itemDisabled.Location = new Point(0, 28);
            this.itemDisabled.Name = "itemDisabled";
            this.itemDisabled.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisabled.Size = new Size(374, 28);
            this.itemDisabled.TextSize = new Size(83, 13);
            // 
            // itemIntervalTime
            // 
            this.itemIntervalTime.Control = this.lueIntervalTime;
            this.itemIntervalTime.ControlAlignment = ContentAlignment.TopLeft;
            this.itemIntervalTime.CustomizationFormText = "itemDelaySending";
            this.itemIntervalTime.Location = new Point(0, 159);
            this.itemIntervalTime.Name = "itemIntervalTime";
            this.itemIntervalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIntervalTime.Size = new Size(374, 28);
            this.itemIntervalTime.Text = "itemDelayPrinting";
            this.itemIntervalTime.TextSize = new Size(83, 13);
            // 
            // groupParameters
            // 
            this.groupParameters.CustomizationFormText = "groupParameters";
            this.groupParameters.Items.AddRange(new BaseLayoutItem[] { this.itemHostname, this.itemLogin, this.itemPassword, this.itemButtonConnect, this.emptySpaceItem1, this.itemPort, this.itemSsl });
            this.groupParameters.Location = new Point(0, 214);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupParameters.Size = new Size(380, 199);
            // 
            // itemHostname
            // 
            this.itemHostname.Control = this.txtHostname;
            this.itemHostname.ControlAlignment = ContentAlignment.TopLeft;
            this.itemHostname.CustomizationFormText = "itemDomain";
            this.itemHostname.Location = new Point(0, 0);
            this.itemHostname.Name = "itemHostname";
            this.itemHostname.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHostname.Size = new Size(374, 28);
            this.itemHostname.Tag = "";
            this.itemHostname.TextSize = new Size(68, 13);
            // 
            // itemLogin
            // 
            this.itemLogin.Control = this.txtLogin;
            this.itemLogin.ControlAlignment = ContentAlignment.TopLeft;
            this.itemLogin.CustomizationFormText = "itemLogin";
            this.itemLogin.Location = new Point(0, 84);
            this.itemLogin.Name = "itemLogin";
            this.itemLogin.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLogin.Size = new Size(374, 28);
            this.itemLogin.TextSize = new Size(68, 13);
            // 
            // itemPassword
            // 
            this.itemPassword.Control = this.txtPassword;
            this.itemPassword.ControlAlignment = ContentAlignment.TopLeft;
            this.itemPassword.CustomizationFormText = "itemLogin";
            this.itemPassword.Location = new Point(0, 112);
            this.itemPassword.Name = "itemPassword";
            this.itemPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPassword.Size = new Size(374, 28);
            this.itemPassword.TextSize = new Size(68, 13);
            // 
            // itemButtonConnect
            // 
            this.itemButtonConnect.Control = this.btnTestConnect;
            this.itemButtonConnect.ControlAlignment = ContentAlignment.TopLeft;
            this.itemButtonConnect.CustomizationFormText = "itemButtonDiscover";
            this.itemButtonConnect.Location = new Point(257, 140);
            this.itemButtonConnect.MaxSize = new Size(117, 28);
            this.itemButtonConnect.MinSize = new Size(117, 28);
            this.itemButtonConnect.Name = "itemButtonConnect";
            this.itemButtonConnect.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemButtonConnect.Size = new Size(117, 32);
            this.itemButtonConnect.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemButtonConnect.TextSize = new Size(0, 0);
            this.itemButtonConnect.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 140);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(257, 32);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // itemPort
            // 
            this.itemPort.Control = this.spinPort;
            this.itemPort.ControlAlignment = ContentAlignment.TopLeft;
            this.itemPort.CustomizationFormText = "Port";
            this.itemPort.Location = new Point(0, 56);
            this.itemPort.Name = "itemPort";
            this.itemPort.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemPort.Size = new Size(374, 28);
            this.itemPort.TextSize = new Size(68, 13);
            // 
            // itemSsl
            // 
            this.itemSsl.Control = this.checkSsl;
            this.itemSsl.ControlAlignment = ContentAlignment.TopLeft;
            this.itemSsl.CustomizationFormText = "itemSsl";
            this.itemSsl.Location = new Point(0, 28);
            this.itemSsl.Name = "itemSsl";
            this.itemSsl.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSsl.Size = new Size(374, 28);
            this.itemSsl.TextSize = new Size(68, 13);
            // 
            // DirectoryServiceVirtualTerminalDetailsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "DirectoryServiceVirtualTerminalDetailsControl";
            this.Size = new Size(380, 413);
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.txtID.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((ISupportInitialize)this.txtHostname.Properties).EndInit();
            ((ISupportInitialize)this.txtLogin.Properties).EndInit();
            ((ISupportInitialize)this.txtPassword.Properties).EndInit();
            ((ISupportInitialize)this.checkDisabled.Properties).EndInit();
            ((ISupportInitialize)this.lueIntervalTime.Properties).EndInit();
            ((ISupportInitialize)this.spinPort.Properties).EndInit();
            ((ISupportInitialize)this.checkSsl.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.groupGeneral).EndInit();
            ((ISupportInitialize)this.itemName).EndInit();
            ((ISupportInitialize)this.itemID).EndInit();
            ((ISupportInitialize)this.itemDescription).EndInit();
            ((ISupportInitialize)this.itemDisabled).EndInit();
            ((ISupportInitialize)this.itemIntervalTime).EndInit();
            ((ISupportInitialize)this.groupParameters).EndInit();
            ((ISupportInitialize)this.itemHostname).EndInit();
            ((ISupportInitialize)this.itemLogin).EndInit();
            ((ISupportInitialize)this.itemPassword).EndInit();
            ((ISupportInitialize)this.itemButtonConnect).EndInit();
            ((ISupportInitialize)this.emptySpaceItem1).EndInit();
            ((ISupportInitialize)this.itemPort).EndInit();
            ((ISupportInitialize)this.itemSsl).EndInit();
            this.ResumeLayout(false);
        }
    }
}
