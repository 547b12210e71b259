/*
 * Shows one authentication policy in a details panel of DevExpress editors laid out inside the
 * layout and toolbar inherited from DetailsView. A caller supplies the keypad-shortcut list
 * through FillKeypadShortcutValues, then copies an AuthenticationPolicy into the editors with
 * FillControls, or empties them with ClearControls. The label and group properties push localized
 * captions into the layout items. When the control loads, a helper is asked to make its child
 * editors read-only. Test requests are forwarded to the events handler, which is typed as
 * IAuthenticationPolicyDetailsViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The DetailsView base provides layoutControl1, DetailControlToolbar, lblError and
    /// controlIdExtender, which InitializeComponent configures.
    /// </summary>
    public class AuthenticationPolicyDetailsView : DetailsView, IAuthenticationPolicyDetailsView
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit chkEnable;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.SpinEdit spinTimeout;
        private DevExpress.XtraEditors.CheckEdit checkOrderEnforced;
        private DevExpress.XtraEditors.TextEdit txtAlternative;
        private DevExpress.XtraEditors.ColorEdit colorEdit;
        private DevExpress.XtraEditors.TextEdit txtLcdMessage;
        private DevExpress.XtraLayout.LayoutControlGroup groupAdvanced;
        private DevExpress.XtraLayout.LayoutControlItem itemTimeout;
        private DevExpress.XtraLayout.LayoutControlItem itemOrderEnforced;
        private DevExpress.XtraLayout.LayoutControlItem itemAlternative;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraLayout.LayoutControlItem itemEnable;
        private DevExpress.XtraLayout.LayoutControlItem itemColor;
        private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
        /// <summary>
        /// Lookup editor whose ValueMember is "Value" and DisplayMember is "Name", so an integer
        /// EditValue is shown by the matching entry's Name.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
        private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        public AuthenticationPolicyDetailsView()
        {
            // Wires the Load handler, so edit-mode setup runs when the control first loads, not
            // here.
            InitializeComponent();
        }

        private void AuthenticationPolicyDetailsView_Load(object sender, EventArgs e)
        {
            SetControlsEditMode();
        }

        private void SetControlsEditMode()
        {
            // Covers editors such as txtLcdMessage and checkOrderEnforced, which are not marked
            // ReadOnly at design time.
            ControlPropertiesHelper.SetChildrenReadOnly(this, true);
        }

        #region IDetailsView

        /// <summary>
        /// Overrides command handling for two command codes and passes every other code to the base
        /// class.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Code 1 is ignored: neither this view nor the base applies the given state.
                case 1:
                    break;
                case 7:
                    // Code 7 hides the print button whatever commandState is passed.
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Resets every editor except txtID, which keeps its last value.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = String.Empty;
            chkEnable.Checked = false;
            colorEdit.EditValue = null;
            txtLcdMessage.Text = String.Empty;
            // Uses the integer 0, the same type FillControls writes, so the lookup compares like
            // with like.
            cmbKeypadShortcut.EditValue = 0;
            txtDescription.Text = String.Empty;
            checkOrderEnforced.Checked = false;
            spinTimeout.EditValue = null;
            txtAlternative.EditValue = null;
        }

        /// <summary>
        /// Hides the base property so callers get the policy-specific event interface.
        /// </summary>
        public new IAuthenticationPolicyDetailsViewEvents EventsHandler
        {
            // A null handler casts to null, but a handler of any other type throws
            // InvalidCastException.
            get { return (IAuthenticationPolicyDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IAuthenticationPolicyDetailsView Members

        /// <summary>
        /// A null policy throws NullReferenceException on the first line. Supply the keypad list
        /// through FillKeypadShortcutValues first, so the shortcut value can be shown by name.
        /// </summary>
        public void FillControls(AuthenticationPolicy authenticationPolicy)
        {
            txtID.Text = authenticationPolicy.ID.ToString();
            txtName.Text = authenticationPolicy.DisplayName;
            colorEdit.EditValue = authenticationPolicy.Color;
            txtLcdMessage.Text = authenticationPolicy.LcdMessage;
            // Casts the shortcut to int to match the integer "Value" members of the lookup's data
            // source.
            cmbKeypadShortcut.EditValue = (int)authenticationPolicy.KeypadShortcut;
            
            txtDescription.Text = authenticationPolicy.Description;
            chkEnable.Checked = authenticationPolicy.Enabled;
            checkOrderEnforced.Checked = authenticationPolicy.OrderEnforced;
            spinTimeout.EditValue = authenticationPolicy.Timeout;
            if (authenticationPolicy.AlternativeAuthenticationPolicy == null)
            {
                // A null EditValue makes the editor show its NullText, which
                // NullAlternativPolicyText sets.
                txtAlternative.EditValue = null;
            }
            else
            {
                // Shows the policy's display text as plain text rather than binding the
                // alternative object itself.
                txtAlternative.Text = authenticationPolicy.AlternativeAuthenticationPolicyDisplayText;
            }
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
            this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
            // Also removes the Combo button added in InitializeComponent, so the lookup shows no
            // drop-down button.
            cmbKeypadShortcut.Properties.Buttons.Clear();
        }
        public void OnTestCommand()
        {
            // Does nothing when no handler has been assigned.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        #region IAuthenticationPolicyDetailsViewLocalizableElements

        public string LabelName
        {
            set
            {
                // Sets both the on-screen caption and the name used in the layout customization
                // form.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }

        public string LabelEnabled
        {
            set
            {
                itemEnable.Text = itemEnable.CustomizationFormText = value;
            }
        }

        public string LabelColor
        {
            set
            {
                itemColor.Text = itemColor.CustomizationFormText = value;
            }
        }

        public string LabelAlternativePolicyId
        {
            set
            {
                itemAlternative.Text = itemAlternative.CustomizationFormText = value;
            }
        }

        public string LabelOrderEnforced
        {
            set
            {
                itemOrderEnforced.Text = itemOrderEnforced.CustomizationFormText = value;
            }
        }

        public string LabelTimeout
        {
            set
            {
                itemTimeout.Text = itemTimeout.CustomizationFormText = value;
            }
        }
        public string LabelLcdMessage
        {
            set
            {
                // Only the visible caption changes. CustomizationFormText keeps its designer
                // value.
                itemLcdMessage.Text = value;
            }
        }

        public string LabelKeypadShortcut
        {
            // As with LabelLcdMessage, CustomizationFormText is not updated.
            set { itemKeypadShortcut.Text = value;}
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupAdvancedText
        {
            set
            {
                groupAdvanced.Text = groupAdvanced.CustomizationFormText = value;
            }
        }

        public string NullAlternativPolicyText
        {
            // Shown while txtAlternative has a null EditValue, which happens when FillControls
            // finds no alternative policy.
            set { txtAlternative.Properties.NullText = value; }
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing explicitly, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the General group (ID, name, enable, color, LCD message, keypad shortcut,
        /// description) and the Advanced group (order enforced, timeout, alternative) inside the
        /// inherited layoutControl1. It also subscribes the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationPolicyDetailsView));
            this.chkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.checkOrderEnforced = new DevExpress.XtraEditors.CheckEdit();
            this.spinTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.txtAlternative = new DevExpress.XtraEditors.TextEdit();
            this.groupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOrderEnforced = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlternative = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlternative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl1.Controls.Add(this.txtLcdMessage);
            this.layoutControl1.Controls.Add(this.colorEdit);
            this.layoutControl1.Controls.Add(this.spinTimeout);
            this.layoutControl1.Controls.Add(this.checkOrderEnforced);
            this.layoutControl1.Controls.Add(this.txtID);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.txtDescription);
            this.layoutControl1.Controls.Add(this.chkEnable);
            this.layoutControl1.Controls.Add(this.txtAlternative);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1700, 303);
            this.layoutControl1.Controls.SetChildIndex(this.txtAlternative, 0);
            this.layoutControl1.Controls.SetChildIndex(this.chkEnable, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtDescription, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtName, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtID, 0);
            this.layoutControl1.Controls.SetChildIndex(this.checkOrderEnforced, 0);
            this.layoutControl1.Controls.SetChildIndex(this.spinTimeout, 0);
            this.layoutControl1.Controls.SetChildIndex(this.colorEdit, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            this.layoutControl1.Controls.SetChildIndex(this.txtLcdMessage, 0);
            this.layoutControl1.Controls.SetChildIndex(this.cmbKeypadShortcut, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupAdvanced,
            this.groupGeneral,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1700, 303);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(377, 141);
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 161);
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.Size = new System.Drawing.Size(1696, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1700, 31);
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
            this.lblError.Size = new System.Drawing.Size(1700, 20);
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.chkEnable, null);
            this.chkEnable.Location = new System.Drawing.Point(118, 117);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "";
            this.chkEnable.Properties.ReadOnly = true;
            this.chkEnable.Size = new System.Drawing.Size(18, 18);
            this.chkEnable.StyleController = this.layoutControl1;
            this.chkEnable.TabIndex = 4;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(118, 227);
            this.txtDescription.MaximumSize = new System.Drawing.Size(0, 64);
            this.txtDescription.MinimumSize = new System.Drawing.Size(0, 64);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(250, 64);
            this.txtDescription.StyleController = this.layoutControl1;
            this.txtDescription.TabIndex = 5;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(118, 89);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, null);
            this.txtID.Location = new System.Drawing.Point(118, 61);
            this.txtID.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(250, 20);
            this.txtID.StyleController = this.layoutControl1;
            this.txtID.TabIndex = 9;
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(118, 143);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ReadOnly = true;
            this.colorEdit.Properties.ShowColorDialog = false;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(250, 20);
            this.colorEdit.StyleController = this.layoutControl1;
            this.colorEdit.TabIndex = 13;
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(118, 171);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Size = new System.Drawing.Size(250, 20);
            this.txtLcdMessage.StyleController = this.layoutControl1;
            this.txtLcdMessage.TabIndex = 14;
            // 
            // checkOrderEnforced
            // 
            this.checkOrderEnforced.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkOrderEnforced, null);
            this.checkOrderEnforced.Location = new System.Drawing.Point(495, 61);
            this.checkOrderEnforced.Name = "checkOrderEnforced";
            this.checkOrderEnforced.Properties.Caption = "";
            this.checkOrderEnforced.Size = new System.Drawing.Size(258, 18);
            this.checkOrderEnforced.StyleController = this.layoutControl1;
            this.checkOrderEnforced.TabIndex = 10;
            // 
            // spinTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinTimeout, null);
            this.spinTimeout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTimeout.Location = new System.Drawing.Point(495, 84);
            this.spinTimeout.Name = "spinTimeout";
            this.spinTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTimeout.Properties.IsFloatValue = false;
            this.spinTimeout.Properties.Mask.EditMask = "N00";
            this.spinTimeout.Size = new System.Drawing.Size(258, 20);
            this.spinTimeout.StyleController = this.layoutControl1;
            this.spinTimeout.TabIndex = 11;
            // 
            // txtAlternative
            // 
            this.controlIdExtender.SetControlId(this.txtAlternative, null);
            this.txtAlternative.Location = new System.Drawing.Point(495, 112);
            this.txtAlternative.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtAlternative.Name = "txtAlternative";
            this.txtAlternative.Properties.NullText = "[EditValue is null]";
            this.txtAlternative.Size = new System.Drawing.Size(258, 20);
            this.txtAlternative.StyleController = this.layoutControl1;
            this.txtAlternative.TabIndex = 12;
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.CustomizationFormText = "groupAdvanced";
            this.groupAdvanced.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemTimeout,
            this.itemOrderEnforced,
            this.itemAlternative});
            this.groupAdvanced.Location = new System.Drawing.Point(377, 31);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupAdvanced.Size = new System.Drawing.Size(385, 110);
            // 
            // itemTimeout
            // 
            this.itemTimeout.Control = this.spinTimeout;
            this.itemTimeout.CustomizationFormText = "Timeout:";
            this.itemTimeout.Location = new System.Drawing.Point(0, 23);
            this.itemTimeout.Name = "itemTimeout";
            this.itemTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeout.Size = new System.Drawing.Size(375, 28);
            this.itemTimeout.Text = "Timeout:";
            this.itemTimeout.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemOrderEnforced
            // 
            this.itemOrderEnforced.Control = this.checkOrderEnforced;
            this.itemOrderEnforced.CustomizationFormText = "Order enforced:";
            this.itemOrderEnforced.Location = new System.Drawing.Point(0, 0);
            this.itemOrderEnforced.MaxSize = new System.Drawing.Size(0, 23);
            this.itemOrderEnforced.MinSize = new System.Drawing.Size(124, 23);
            this.itemOrderEnforced.Name = "itemOrderEnforced";
            this.itemOrderEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOrderEnforced.Size = new System.Drawing.Size(375, 23);
            this.itemOrderEnforced.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemOrderEnforced.Text = "Order enforced:";
            this.itemOrderEnforced.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemAlternative
            // 
            this.itemAlternative.Control = this.txtAlternative;
            this.itemAlternative.CustomizationFormText = "Alternative:";
            this.itemAlternative.Location = new System.Drawing.Point(0, 51);
            this.itemAlternative.Name = "itemAlternative";
            this.itemAlternative.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlternative.Size = new System.Drawing.Size(375, 28);
            this.itemAlternative.Text = "Alternative:";
            this.itemAlternative.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemDescription,
            this.itemName,
            this.itemEnable,
            this.itemColor,
            this.itemLcdMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 31);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(377, 269);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(367, 28);
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemDescription.AppearanceItemCaption.Options.UseFont = true;
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 166);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(367, 72);
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(367, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.chkEnable;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new System.Drawing.Point(0, 56);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(367, 26);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemColor
            // 
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 82);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(367, 28);
            this.itemColor.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 110);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(367, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 138);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(367, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(118, 199);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(250, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl1;
            this.cmbKeypadShortcut.TabIndex = 15;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 300);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(377, 2);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 302);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1700, 1);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(762, 31);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(938, 271);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AuthenticationPolicyDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Name = "AuthenticationPolicyDetailsView";
            this.Size = new System.Drawing.Size(1700, 323);
            this.Load += new System.EventHandler(this.AuthenticationPolicyDetailsView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlternative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
