/*
 * A DevExpress user control for showing and editing one SMS gate: its ID, name, provider and
 * description, plus a panel of provider-specific parameters. The constructor builds two parameter
 * editors once, and SetProviderEditControl swaps one of them into panelControl1. FillControls,
 * ClearControls, GetParameters and the view customizations act only on whichever editor is current
 * at the time of the call. Before the test dialog opens, the editor values are written back into
 * the parameters of the gate last passed to FillControls(SmsGate), so that call must come first.
 * The label setters send display text either to the layout items or to named labels inside the
 * editors.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SmsGateDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Set only by FillControls(SmsGate). UpdateParametersBeforeTest reads it with no null
        /// check, so it fails with a NullReferenceException until a gate has been filled in.
        /// </summary>
        private SmsGate _smsGate;

        /// <summary>
        /// Passed into the test form as its starting number. It is replaced by the form's value
        /// only when the dialog closes with OK.
        /// </summary>
        internal string LastPhoneNumber;
        /// <summary>
        /// Both editors live as long as this control does, whether or not they are shown, so the
        /// label setters can reach either one at any time.
        /// </summary>
        private SmsApiGateParametersEditControl _smsApiEditControl;
        private SmsRci6ParametersEditControl _smsRci6EditControl;
        private BaseSmsGateParametersEditControl _currentParametersEditControl;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        internal TextEdit txtID;
        internal TextEdit txtName;
        private LayoutControlItem itemID;
        private LayoutControlItem itemName;
        private LayoutControlItem itemProvider;
        private LayoutControlGroup groupGeneral;
        private LayoutControlGroup groupParameters;
        private MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem1;
        internal ImageComboBoxEdit CmbProvider;
        private EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The setter clears the panel before adding the new editor, so the panel holds at most one
        /// editor. The detached editor stays in its field and keeps whatever values it had.
        /// </summary>
        internal BaseSmsGateParametersEditControl CurrentParametersEditControl
        {
            get => _currentParametersEditControl;
            set
            {
                panelControl1.Controls.Clear();
                panelControl1.Controls.Add(value);
                _currentParametersEditControl = value;
            }
        }

        public SmsGateDetailsControl()
        {
            // Must run before BuildSmsGateParametersEditControls, because the
            // CurrentParametersEditControl setter uses panelControl1, which is created here.
            InitializeComponent();

            BuildSmsGateParametersEditControls();
        }

        private void BuildSmsGateParametersEditControls()
        {
            _smsApiEditControl = new SmsApiGateParametersEditControl
            {
                Dock = DockStyle.Fill
            };
            // Only the API editor is subscribed; the Rci6 editor has no such event here.
            _smsApiEditControl.CheckOAuthCheckedChangedEvent += CheckOAuthCheckedChanged;

            _smsRci6EditControl = new SmsRci6ParametersEditControl
            {
                Dock = DockStyle.Fill
            };

            // The API editor is the default until SetProviderEditControl picks another one.
            CurrentParametersEditControl = _smsApiEditControl;
        }

        private void CheckOAuthCheckedChanged(object sender, EventArgs e)
        {
            // Re-raised with this control as sender and null event args, so subscribers never see
            // the inner editor.
            CheckOAuthCheckedChangedEvent?.Invoke(this, null);
        }

        /// <summary>
        /// Provider 0 selects the API editor and 1 selects the Rci6 editor. Any other value throws
        /// before the setter runs, so the current editor stays as it was.
        /// </summary>
        internal void SetProviderEditControl(byte smsProvider)
        {
            switch (smsProvider)
            {
                case 0:
                    CurrentParametersEditControl = _smsApiEditControl;
                    break;
                case 1:
                    CurrentParametersEditControl = _smsRci6EditControl;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(smsProvider));
            }
        }

        public string ObjectName => txtName.Text;
        /// <summary>
        /// The combo items are added with type byte in FillSmsGateProviders, so EditValue is
        /// normally already a byte when it is read here.
        /// </summary>
        public byte Provider => ConversionHelper.AsByteValue(CmbProvider.EditValue);
        public string Description => txtDescription.Text;

        public void MakeHorizontal()
        {
            // The designer stacks the parameters group below the general group; this moves it to
            // the right of the general group instead.
            groupParameters.Move(groupGeneral, InsertType.Right);
        }

        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            CmbProvider.Text = string.Empty;

            // Only the editor on display is cleared; the detached one keeps its values.
            CurrentParametersEditControl.ClearControls();
        }

        public void FillControls(SmsGate smsGate)
        {
            _smsGate = smsGate;
            txtID.Text = smsGate.ID.ToString();
            txtName.Text = smsGate.Name;
            // Setting the combo does not switch editors. The parameters below go to whichever
            // editor is current, so SetProviderEditControl must match the provider beforehand.
            CmbProvider.EditValue = smsGate.Provider;
            txtDescription.Text = smsGate.Description;
            FillControls(smsGate.Parameters.ToList());
        }

        public void HideFieldId()
        {
            itemID.Visibility = LayoutVisibility.Never;
        }

        public void UseSystemPasswordCharForToken(bool isActive)
        {
            // Has no effect unless the API editor is the one on display.
            if (CurrentParametersEditControl is SmsApiGateParametersEditControl smsGateParametersEditControl)
            {
                smsGateParametersEditControl.IsSystemPasswordCharForToken = isActive;
            }
        }


        private void UpdateParametersBeforeTest()
        {
            // Switches on the provider stored in the filled-in gate, not on the combo, so a
            // provider picked in the combo but not saved is ignored. Values other than 0 and 1
            // leave the parameters unchanged.
            switch (_smsGate.Provider)
            {
                case 0:
                    UpdateSmsApiParameters();
                    break;
                case 1:
                    UpdateSmsRci6Parameters();
                    break;
            }
        }

        private void UpdateSmsApiParameters()
        {
            // Changes the gate's own parameter objects in place, matched by name. Parameters with
            // other names are left as they are, and names missing from the collection are not
            // added.
            foreach (var param in _smsGate.Parameters)
            {
                switch (param.Name)
                {
                    case "ServerAddress":
                        param.Value = _smsApiEditControl.txtServerAddress.Text;
                        break;
                    case "Login":
                        param.Value = _smsApiEditControl.txtLogin.Text;
                        break;
                    case "0Auth":
                        // The checkbox is stored as the text "1" or "0".
                        param.Value = _smsApiEditControl.checkOAuth.Checked ? "1" : "0";
                        break;
                    case "Password":
                        param.Value = _smsApiEditControl.txtTokenPassword.Text;
                        break;
                }
            }
        }

        private void UpdateSmsRci6Parameters()
        {
            foreach (var param in _smsGate.Parameters)
            {
                switch (param.Name)
                {
                    case "IpAddress":
                        param.Value = _smsRci6EditControl.txtIpAddress.Text;
                        break;
                    case "Port":
                        param.Value = _smsRci6EditControl.txtPort.Text;
                        break;
                }
            }
        }

        public void CustomizeToDetailsView()
        {
            // Removing the combo's buttons also removes its drop-down, so the provider cannot be
            // picked from the list in this view.
            CmbProvider.Properties.Buttons.Clear();

            // The type checks apply to the editor current at call time. Calling
            // SetProviderEditControl later shows an editor that has not been customized.
            if (CurrentParametersEditControl is SmsRci6ParametersEditControl smsRci6ParametersEditControl)
            {
                smsRci6ParametersEditControl.txtPort.Properties.Buttons.Clear();
            }

            if (CurrentParametersEditControl is SmsApiGateParametersEditControl smsApiGateParametersEditControl)
            {
                smsApiGateParametersEditControl.HideHelpToolTipButtons();
            }
        }

        public void CustomizeToEditView()
        {
            CmbProvider.Properties.Buttons.Clear();
        }

        public void FillControls(IList<SmsGateParameter> parameters)
        {
            CurrentParametersEditControl.FillControls(parameters);
        }

        public IList<SmsGateParameter> GetParameters()
        {
            // Reads from the editor on display only, so the result depends on the last
            // SetProviderEditControl call.
            return CurrentParametersEditControl.GetParameters();
        }


        public void FillSmsGateProviders(IList<ListItem> providers)
        {
            // The item type byte makes EditValue a byte, which the Provider property then
            // converts.
            CmbProvider.AddItemsFromListItems(providers, typeof(byte), false);
        }

        #region Labels

        public string LabelGroupGeneral
        {
            set => groupGeneral.Text = value;
        }

        public string LabelGroupParameters
        {
            set => groupParameters.Text = value;
        }

        public string LabelName
        {
            set => itemName.Text = value;
        }

        public string LabelProvider
        {
            set => itemProvider.Text = value;
        }

        public string LabelDescription
        {
            set => itemDescription.Text = value;
        }

        public string LabelServerAddress
        {
            set => _smsApiEditControl.SetLabelText("ServerAddress", value);
        }

        public string LabelLogin
        {
            set => _smsApiEditControl.SetLabelText("Login", value);
        }

        public string Label0Auth
        {
            set => _smsApiEditControl.SetLabelText("0Auth", value);
        }

        public string LabelToken
        {
            set => _smsApiEditControl.SetLabelText("ZeroAuthToken", value);
        }

        public string LabelPassword
        {
            set => _smsApiEditControl.SetLabelText("Password", value);
        }

        public string LabelSenderName
        {
            set => _smsApiEditControl.SetLabelText("SenderName", value);
        }

        public string Button0AuthToolTipText
        {
            set => _smsApiEditControl.SetLabelText("0AuthToolTipText", value);
        }

        public string ButtonSenderNameToolTipText
        {
            set => _smsApiEditControl.SetLabelText("SenderNameToolTipText", value);
        }

        public string LabelHyperlink
        {
            set => _smsApiEditControl.SetLabelText("Hyperlink", value);
        }

        public string LabelIpAddress
        {
            set => _smsRci6EditControl.SetLabelText("IpAddress", value);
        }

        public string LabelPort
        {
            set => _smsRci6EditControl.SetLabelText("Port", value);
        }

        #endregion

        #region Test Form texts

        /// <summary>
        /// Raised whenever the API editor reports a change to its OAuth checkbox.
        /// </summary>
        public event EventHandler CheckOAuthCheckedChangedEvent;

        /// <summary>
        /// These texts are copied onto each new test form in ShowSendTestSmsDialog.
        /// </summary>
        public string FormTestFormText { get; set; }
        public string ButtonTestFormCancelText { get; set; }
        public string ButtonTestFormOkText { get; set; }
        public string LabelPhoneNumber { get; set; }

        #endregion

        /// <summary>
        /// Returns true only if the dialog closes with OK and the number it returns is neither null
        /// nor empty.
        /// </summary>
        public bool ShowSendTestSmsDialog()
        {
            // Writes the edited values into _smsGate first, so the test runs with what is on
            // screen rather than the last saved values.
            UpdateParametersBeforeTest();

            var form = new SmsGateTestForm
            {
                FormTestFormText = FormTestFormText,
                ButtonTestFormCancelText = ButtonTestFormCancelText,
                ButtonTestFormOkText = ButtonTestFormOkText,
                LabelPhoneNumber = LabelPhoneNumber,
                LastPhoneNumber = LastPhoneNumber,
                StartPosition = FormStartPosition.CenterParent
            };

            // On cancel, LastPhoneNumber keeps its previous value.
            if (form.ShowDialog(this) != DialogResult.OK) return false;

            // Stored even when empty, so the next dialog opens with that empty value.
            LastPhoneNumber = form.LastPhoneNumber;
            return form.LastPhoneNumber != null && LastPhoneNumber != "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The root group stacks the general group (y 0, height 195), a 1-pixel empty space item (y
        /// 195) and the parameters group (y 196). MakeHorizontal later rearranges this.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.panelControl1 = new PanelControl();
            this.txtDescription = new MemoEdit();
            this.txtID = new TextEdit();
            this.txtName = new TextEdit();
            this.CmbProvider = new ImageComboBoxEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.groupGeneral = new LayoutControlGroup();
            this.itemName = new LayoutControlItem();
            this.itemID = new LayoutControlItem();
            this.itemDescription = new LayoutControlItem();
            this.itemProvider = new LayoutControlItem();
            this.groupParameters = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.CmbProvider.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((ISupportInitialize)(this.itemName)).BeginInit();
            ((ISupportInitialize)(this.itemID)).BeginInit();
            ((ISupportInitialize)(this.itemDescription)).BeginInit();
            ((ISupportInitialize)(this.itemProvider)).BeginInit();
            ((ISupportInitialize)(this.groupParameters)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.CmbProvider);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(400, 262);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Location = new Point(7, 224);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(386, 31);
            this.panelControl1.TabIndex = 19;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new Point(78, 114);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(313, 72);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 17;
            // 
            // txtID
            // 
            this.txtID.Location = new Point(78, 30);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new Size(313, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 8;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(78, 58);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(313, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 4;
            this.txtName.Tag = "Name";
            // 
            // CmbProvider
            // 
            this.CmbProvider.Location = new Point(78, 86);
            this.CmbProvider.Name = "CmbProvider";
            this.CmbProvider.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.CmbProvider.Size = new Size(313, 20);
            this.CmbProvider.StyleController = this.layoutControl1;
            this.CmbProvider.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.groupGeneral,
            this.groupParameters,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(400, 262);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new BaseLayoutItem[] {
            this.itemName,
            this.itemID,
            this.itemDescription,
            this.itemProvider});
            this.groupGeneral.Location = new Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new Size(400, 195);
            this.groupGeneral.Text = "General";
            // 
            // itemName
            // 
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "itemName";
            this.itemName.Location = new Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new Size(390, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new Size(57, 13);
            // 
            // itemID
            // 
            this.itemID.Control = this.txtID;
            this.itemID.CustomizationFormText = "ID:";
            this.itemID.Location = new Point(0, 0);
            this.itemID.Name = "itemID";
            this.itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemID.Size = new Size(390, 28);
            this.itemID.Text = "ID:";
            this.itemID.TextSize = new Size(57, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.Location = new Point(0, 84);
            this.itemDescription.MaxSize = new Size(0, 80);
            this.itemDescription.MinSize = new Size(78, 80);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new Size(390, 80);
            this.itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new Size(57, 13);
            // 
            // itemProvider
            // 
            this.itemProvider.Control = this.CmbProvider;
            this.itemProvider.CustomizationFormText = "Provider:";
            this.itemProvider.Location = new Point(0, 56);
            this.itemProvider.Name = "itemProvider";
            this.itemProvider.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemProvider.Size = new Size(390, 28);
            this.itemProvider.Text = "Provider:";
            this.itemProvider.TextSize = new Size(57, 13);
            // 
            // groupParameters
            // 
            this.groupParameters.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupParameters.Location = new Point(0, 196);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupParameters.Size = new Size(400, 66);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(390, 35);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 195);
            this.emptySpaceItem1.MinSize = new Size(1, 1);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(400, 1);
            this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // SmsGateDetailsControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "SmsGateDetailsControl";
            this.Size = new Size(400, 262);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            ((ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.CmbProvider.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.groupGeneral)).EndInit();
            ((ISupportInitialize)(this.itemName)).EndInit();
            ((ISupportInitialize)(this.itemID)).EndInit();
            ((ISupportInitialize)(this.itemDescription)).EndInit();
            ((ISupportInitialize)(this.itemProvider)).EndInit();
            ((ISupportInitialize)(this.groupParameters)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
