/*
 * Serves as the add form for an authentication policy. A presenter fills it with lookup data and
 * defaults, sets its localized captions through write-only properties, and reads the entered
 * values back through typed read-only properties. Choosing objects for login steps 1 to 4 is
 * handed to the embedded steps selector control. The constructor builds the designer controls
 * before attaching the extra delete-button handler, and OnViewLoad runs the base load before
 * passing the inner layout control to the base class.
 */
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views.Standard.AuthenticationPolicy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Domain.Core;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class AuthenticationPolicyAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView, Application.Views.StandardView.IAuthenticationPolicyAddView
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.MemoEdit txtDescription;
		private DevExpress.XtraEditors.CheckEdit checkEnable;
		private DevExpress.XtraLayout.LayoutControlItem itemEnable;
		private DevExpress.XtraLayout.LayoutControlItem itemDescription;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraLayout.LayoutControlItem itemName;
		private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
		private DevExpress.XtraEditors.LookUpEdit lueAlternative;
		private DevExpress.XtraEditors.SpinEdit spinTimeout;
		private DevExpress.XtraEditors.CheckEdit checkOrderEnforced;
		private DevExpress.XtraEditors.ColorEdit colorEdit;
		private DevExpress.XtraLayout.LayoutControlItem itemColor;
		private DevExpress.XtraEditors.TextEdit txtLcdMessage;
		private DevExpress.XtraLayout.LayoutControlItem itemLcdMessage;
		private LoginStepsSelector loginStepsSelector1;
		private DevExpress.XtraLayout.LayoutControlGroup groupAdvanced;
		private DevExpress.XtraLayout.LayoutControlItem itemOrderEnforced;
		private DevExpress.XtraLayout.LayoutControlItem itemTimeout;
		private DevExpress.XtraLayout.LayoutControlItem itemAlternative;
		private DevExpress.XtraLayout.LayoutControlGroup GroupStepSelector;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
		private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;

		public AuthenticationPolicyAddView()
		{
			InitializeComponent();
			// Attached after InitializeComponent because lueAlternative exists only once the
			// designer code has run. The KeyDown handler is wired inside the designer code
			// instead.
			lueAlternative.ButtonClick += LueAlternativeButtonClick;
		}

		protected override void OnViewLoad()
		{
			base.OnViewLoad();
			// Receives layoutControl2, which holds groupGeneral and the groupAdvanced group that
			// the designer sets to start collapsed.
			MatchViewToLayoutControlGroupsStates(layoutControl2);
		}

		void LueAlternativeButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Reacts only to the Delete button, which the designer adds as the second button of
			// lueAlternative. Setting EditValue to null makes the editor show the text assigned
			// through NullAlternativePolicyText.
			if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
			{
				lueAlternative.EditValue = null;
			}
		}

		void LueAlternativeKeyDown(object sender, KeyEventArgs e)
		{
			// Clears the value only when the whole text is selected. For example, with "Default"
			// and all 7 characters selected, Backspace sets EditValue to null. With only 3
			// characters selected, the key edits the text normally. Empty text also matches,
			// because the length and the selection are both 0.
			if (lueAlternative.SelectionLength == lueAlternative.Text.Length)
			{
				if (e.KeyData == Keys.Back ||
					e.KeyData == Keys.Delete)
				{
					lueAlternative.EditValue = null;
				}
			}
		}

		public override void SetCommandState(ICommand command, CommandState commandState)
		{
			// Commands with CommandCode 1 never reach the base class, so their state stays as it
			// is on this view.
			if (command.CommandCode != 1)
			{
				base.SetCommandState(command, commandState);
			}			
		}

		/// <summary>
		/// Resets every value editor but leaves the login steps selector untouched. Timeout and
		/// color become null here rather than the designer defaults of 15 and Color.Empty.
		/// </summary>
		public override void ClearControls()
		{
			txtName.Text = string.Empty;
			checkEnable.Checked = false;
			colorEdit.EditValue = null;
			txtLcdMessage.Text = string.Empty;
			cmbKeypadShortcut.EditValue = null;
			txtDescription.Text = string.Empty;
			checkOrderEnforced.Checked = false;
			spinTimeout.EditValue = null;
			lueAlternative.EditValue = null;
		}

		public override void ShowValidatingErrors(ValidationResult validationResult)
		{
			// Passes the editors whose Tag names a policy field, plus the four popup editors of
			// the selector. The color, alternative and check editors are not passed.
			ShowErrors(validationResult, this.txtName, this.spinTimeout, this.txtDescription, this.txtLcdMessage, this.cmbKeypadShortcut, this.loginStepsSelector1.popupContainerEditOKButtonStep1, this.loginStepsSelector1.popupContainerEditOKButtonStep2, this.loginStepsSelector1.popupContainerEditOKButtonStep3, this.loginStepsSelector1.popupContainerEditOKButtonStep4);
		}

		#region IAuthenticationPolicyAddViewEvents members
		public new IAuthenticationPolicyAddViewEvents EventsHandler
		{
			// The explicit cast throws InvalidCastException if the base handler is set to a
			// different type, while null passes through.
			get { return (IAuthenticationPolicyAddViewEvents)base.EventsHandler; }
			set { base.EventsHandler = value; }
		}			
		#endregion

		#region IAuthenticationPolicyAddView members
		public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
		{
			// The items must expose the ID and DisplayName members, which the designer sets as the
			// ValueMember and DisplayMember of this lookup.
			lueAlternative.Properties.DataSource = authenticationPolicies;
		}

		public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
		{
			// The items are matched through the Value member and shown through the Name member, as
			// configured in the designer.
			this.cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
		}

		/// <summary>
		/// Sets only the name, the two flags, the timeout, the LCD message and the keypad shortcut.
		/// Color, description and alternative policy keep their current values.
		/// </summary>
		public void SetDefaultValues(AuthenticationPolicy authenticationPolicy)
		{
			this.txtName.Text = authenticationPolicy.Name;
			this.checkEnable.Checked = authenticationPolicy.Enabled;
			this.checkOrderEnforced.Checked = authenticationPolicy.OrderEnforced;
			this.spinTimeout.EditValue = authenticationPolicy.Timeout;
			this.txtLcdMessage.Text = authenticationPolicy.LcdMessage;
			// The shortcut is boxed as an int so that the lookup can compare it with the Value
			// members of the shortcut list.
			this.cmbKeypadShortcut.EditValue = (int)authenticationPolicy.KeypadShortcut;
		}
		#endregion

		#region IAuthenticationPolicyAddView login steps members
		public int[] SelectedObjectsIdentifiers { get; private set; }

		public void ClearSelectedObjectsText()
		{
		}
		public void ClearSelectedObjectsText(int step)
		{
		}

		public void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false)
		{
			this.loginStepsSelector1.FillObjects(objects, selectAll);            
		}

		/// <summary>
		/// Steps 1 to 4 are forwarded to the selector. Any other number, such as 0 or 5, returns
		/// null, so callers must handle a null list.
		/// </summary>
		public List<int> GetAssignedPoliciesIds(int step)
		{
			switch (step)
			{
				case 1:
					return loginStepsSelector1.GetSelectedIDsByStep(1);
				case 2:
					return loginStepsSelector1.GetSelectedIDsByStep(2);
				case 3:
					return loginStepsSelector1.GetSelectedIDsByStep(3);
				case 4:
					return loginStepsSelector1.GetSelectedIDsByStep(4);
				default:
					return null;
			}
		}
		#endregion

		#region IAuthenticationPolicyAddView value members
		public string PolicyName
		{
			get { return txtName.Text; }
		}
		public bool Enabled
		{
			get { return checkEnable.Checked; }
		}
		public int? Color
		{
			// Because the designer sets StoreColorAsInteger, EditValue holds an integer color
			// value rather than a Color struct.
			get { return colorEdit.EditValue.AsNullableIntValue(); }
		}
		public int? AlternativePolicyId
		{
			get { return lueAlternative.EditValue.AsNullableIntValue(); }
		}
		public bool OrderEnforced
		{
			get { return checkOrderEnforced.Checked; }
		}
		public int Timeout
		{
			// The designer limits the spin editor to whole numbers from 3 to 99 and starts it at
			// 15.
			get { return spinTimeout.EditValue.AsIntValue(); }
		}
		public string LcdMessage
		{
			get { return txtLcdMessage.Text; }
		}
		public short KeypadShortcut
		{
			get { return cmbKeypadShortcut.EditValue.AsShortValue(); }
		}
		public string Description
		{
			get { return txtDescription.Text; }
		}
		#endregion

		#region IAuthenticationPolicyAddViewEvents Members
		public void OnTestCommand()
		{
			// Does nothing when no events handler is attached.
			EventsHandler?.OnTestCommand();
		}
		#endregion

		#region IAuthenticationPolicyAddViewLocalizableElements Members
		public string LabelName
		{
			set { this.itemName.Text = this.itemName.CustomizationFormText = value; }
		}
		public string LabelEnabled
		{
			set { this.itemEnable.Text = this.itemEnable.CustomizationFormText = value; }
		}
		public string LabelColor
		{
			set { this.itemColor.Text = this.itemColor.CustomizationFormText = value; }
		}
		public string LabelAlternativePolicyId
		{
			set { this.itemAlternative.Text = this.itemAlternative.CustomizationFormText = value; }
		}
		public string LabelOrderEnforced
		{
			set { this.itemOrderEnforced.Text = this.itemOrderEnforced.CustomizationFormText = value; }
		}		
		public string LabelTimeout
		{
			set { this.itemTimeout.Text = this.itemTimeout.CustomizationFormText = value; }
		}
		public string LabelLcdMessage
		{
			// Unlike most labels, this one and the keypad shortcut label set only Text and leave
			// CustomizationFormText unchanged.
			set { this.itemLcdMessage.Text = value; }
		}

		public string LabelKeypadShortcut
		{
			set { this.itemKeypadShortcut.Text = value; }
		}
		
		public string LabelDescription
		{
			set { this.itemDescription.Text = this.itemDescription.CustomizationFormText = value; }
		}
		public string GroupLoginStepsLabel
		{
			set { this.GroupStepSelector.Text = value; }
		}		
		public string GroupGeneralText
		{
			set { this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value; }
		}
		public string GroupAdvancedText
		{
			set { this.groupAdvanced.Text = this.groupAdvanced.CustomizationFormText = value; }
		}
		public string NullAlternativePolicyText
		{
			set { this.lueAlternative.Properties.NullText = value; }
		}
		public string ClearButtonText
		{
			// Index 1 is the Delete button, because the designer adds the Combo button first.
			// Reordering those buttons would change which one gets this caption.
			set { this.lueAlternative.Properties.Buttons[1].Caption = this.lueAlternative.Properties.Buttons[1].ToolTip = value; }
		}
		public string ComboBoxAlternativePolicyColumnNameCaption
		{
			set
            {
                // The guard skips the caption when the columns are missing. With the designer's
                // two columns, ID and DisplayName, index 1 is the name column.
                if (this.lueAlternative.Properties.Columns.Count > 1)
                {
                    this.lueAlternative.Properties.Columns[1].Caption = value;
                }
			}
		}

        /// <summary>
        /// Passes the caption straight to the selector control, as do the step label setters that
        /// follow.
        /// </summary>
        public string ButtonSelectAllText
        {
            set { loginStepsSelector1.ButtonSelectAllText = value; }
        }

        public string ButtonUnselectAllText
        {
            set { loginStepsSelector1.ButtonUnselectAllText = value; }
        }

        public string LabelStep1
        {
            set { loginStepsSelector1.LabelStep1 = value; }
        }

        public string LabelStep2
        {
            set { loginStepsSelector1.LabelStep2 = value; }
        }

        public string LabelStep3
        {
            set { loginStepsSelector1.LabelStep3 = value; }
        }

        public string LabelStep4
        {
            set { loginStepsSelector1.LabelStep4 = value; }
        }

        #endregion
        private void loginStepsSelector1_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only when disposing explicitly, then
            // lets the base class release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Příprava grafického návrhu - pro podporu Designeru nemodifikujte
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthenticationPolicyAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.loginStepsSelector1 = new Dratara.Racs.Presentation.WindowsForms.Views.Standard.AuthenticationPolicy.LoginStepsSelector();
            this.txtLcdMessage = new DevExpress.XtraEditors.TextEdit();
            this.colorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.lueAlternative = new DevExpress.XtraEditors.LookUpEdit();
            this.spinTimeout = new DevExpress.XtraEditors.SpinEdit();
            this.checkOrderEnforced = new DevExpress.XtraEditors.CheckEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.checkEnable = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLcdMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupAdvanced = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemOrderEnforced = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAlternative = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.GroupStepSelector = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAlternative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupStepSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 426);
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
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.loginStepsSelector1);
            this.layoutControl2.Controls.Add(this.txtLcdMessage);
            this.layoutControl2.Controls.Add(this.colorEdit);
            this.layoutControl2.Controls.Add(this.lueAlternative);
            this.layoutControl2.Controls.Add(this.spinTimeout);
            this.layoutControl2.Controls.Add(this.checkOrderEnforced);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.checkEnable);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 406);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 140);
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
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(277, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 14;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // loginStepsSelector1
            // 
            this.loginStepsSelector1.ButtonSelectAllText = null;
            this.loginStepsSelector1.ButtonUnselectAllText = null;
            this.controlIdExtender.SetControlId(this.loginStepsSelector1, null);
            this.loginStepsSelector1.GroupLoginStepsLabel = null;
            this.loginStepsSelector1.Location = new System.Drawing.Point(6, 267);
            this.loginStepsSelector1.Margin = new System.Windows.Forms.Padding(0);
            this.loginStepsSelector1.Name = "loginStepsSelector1";
            this.loginStepsSelector1.Size = new System.Drawing.Size(388, 103);
            this.loginStepsSelector1.TabIndex = 13;
            this.loginStepsSelector1.Load += new System.EventHandler(this.loginStepsSelector1_Load);
            // 
            // txtLcdMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLcdMessage, null);
            this.txtLcdMessage.Location = new System.Drawing.Point(116, 112);
            this.txtLcdMessage.Name = "txtLcdMessage";
            this.txtLcdMessage.Properties.MaxLength = 32;
            this.txtLcdMessage.Size = new System.Drawing.Size(277, 20);
            this.txtLcdMessage.StyleController = this.layoutControl2;
            this.txtLcdMessage.TabIndex = 11;
            this.txtLcdMessage.Tag = "LcdMessage";
            // 
            // colorEdit
            // 
            this.controlIdExtender.SetControlId(this.colorEdit, null);
            this.colorEdit.EditValue = System.Drawing.Color.Empty;
            this.colorEdit.Location = new System.Drawing.Point(116, 84);
            this.colorEdit.Name = "colorEdit";
            this.colorEdit.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEdit.Properties.ContextImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.colorEdit.Properties.ShowSystemColors = false;
            this.colorEdit.Properties.ShowWebColors = false;
            this.colorEdit.Properties.StoreColorAsInteger = true;
            this.colorEdit.Size = new System.Drawing.Size(277, 20);
            this.colorEdit.StyleController = this.layoutControl2;
            this.colorEdit.TabIndex = 10;
            // 
            // lueAlternative
            // 
            this.controlIdExtender.SetControlId(this.lueAlternative, null);
            this.lueAlternative.Location = new System.Drawing.Point(116, 432);
            this.lueAlternative.Name = "lueAlternative";
            this.lueAlternative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueAlternative.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueAlternative.Properties.DisplayMember = "DisplayName";
            this.lueAlternative.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueAlternative.Properties.ValueMember = "ID";
            this.lueAlternative.Size = new System.Drawing.Size(271, 20);
            this.lueAlternative.StyleController = this.layoutControl2;
            this.lueAlternative.TabIndex = 9;
            this.lueAlternative.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueAlternativeKeyDown);
            // 
            // spinTimeout
            // 
            this.controlIdExtender.SetControlId(this.spinTimeout, null);
            this.spinTimeout.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinTimeout.Location = new System.Drawing.Point(116, 404);
            this.spinTimeout.Name = "spinTimeout";
            this.spinTimeout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTimeout.Properties.IsFloatValue = false;
            this.spinTimeout.Properties.MaskSettings.Set("mask", "N00");
            this.spinTimeout.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinTimeout.Properties.MinValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.spinTimeout.Size = new System.Drawing.Size(271, 20);
            this.spinTimeout.StyleController = this.layoutControl2;
            this.spinTimeout.TabIndex = 8;
            this.spinTimeout.Tag = "Timeout";
            // 
            // checkOrderEnforced
            // 
            this.checkOrderEnforced.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkOrderEnforced, null);
            this.checkOrderEnforced.Location = new System.Drawing.Point(116, 377);
            this.checkOrderEnforced.Name = "checkOrderEnforced";
            this.checkOrderEnforced.Properties.Caption = "";
            this.checkOrderEnforced.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkOrderEnforced.Size = new System.Drawing.Size(271, 20);
            this.checkOrderEnforced.StyleController = this.layoutControl2;
            this.checkOrderEnforced.TabIndex = 7;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(116, 28);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(277, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 6;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(116, 168);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(277, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 5;
            this.txtDescription.Tag = "Description";
            // 
            // checkEnable
            // 
            this.checkEnable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkEnable, null);
            this.checkEnable.Location = new System.Drawing.Point(116, 56);
            this.checkEnable.Name = "checkEnable";
            this.checkEnable.Properties.Caption = "";
            this.checkEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.checkEnable.Size = new System.Drawing.Size(20, 20);
            this.checkEnable.TabIndex = 4;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 406);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemEnable,
            this.itemDescription,
            this.itemColor,
            this.itemLcdMessage,
            this.groupAdvanced,
            this.GroupStepSelector,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 406);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Object Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemEnable
            // 
            this.itemEnable.AppearanceItemCaption.Options.UseFont = true;
            this.itemEnable.Control = this.checkEnable;
            this.itemEnable.CustomizationFormText = "Enable:";
            this.itemEnable.Location = new System.Drawing.Point(0, 28);
            this.itemEnable.Name = "itemEnable";
            this.itemEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEnable.Size = new System.Drawing.Size(394, 28);
            this.itemEnable.Text = "Enable:";
            this.itemEnable.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "layoutControlItem2";
            this.itemDescription.Location = new System.Drawing.Point(0, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(99, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemColor
            // 
            this.itemColor.Control = this.colorEdit;
            this.itemColor.CustomizationFormText = "itemColor";
            this.itemColor.Location = new System.Drawing.Point(0, 56);
            this.itemColor.Name = "itemColor";
            this.itemColor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColor.Size = new System.Drawing.Size(394, 28);
            this.itemColor.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLcdMessage
            // 
            this.itemLcdMessage.Control = this.txtLcdMessage;
            this.itemLcdMessage.CustomizationFormText = "itemLcdMessage";
            this.itemLcdMessage.Location = new System.Drawing.Point(0, 84);
            this.itemLcdMessage.Name = "itemLcdMessage";
            this.itemLcdMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLcdMessage.Size = new System.Drawing.Size(394, 28);
            this.itemLcdMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupAdvanced
            // 
            this.groupAdvanced.CustomizationFormText = "groupAdvanced";
            this.groupAdvanced.ExpandButtonVisible = true;
            this.groupAdvanced.Expanded = false;
            this.groupAdvanced.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupAdvanced.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemOrderEnforced,
            this.itemTimeout,
            this.itemAlternative});
            this.groupAdvanced.Location = new System.Drawing.Point(0, 349);
            this.groupAdvanced.Name = "groupAdvanced";
            this.groupAdvanced.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupAdvanced.Size = new System.Drawing.Size(394, 30);
            // 
            // itemOrderEnforced
            // 
            this.itemOrderEnforced.Control = this.checkOrderEnforced;
            this.itemOrderEnforced.CustomizationFormText = "Order enforced:";
            this.itemOrderEnforced.Location = new System.Drawing.Point(0, 0);
            this.itemOrderEnforced.Name = "itemOrderEnforced";
            this.itemOrderEnforced.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOrderEnforced.Size = new System.Drawing.Size(388, 27);
            this.itemOrderEnforced.Text = "Order enforced:";
            this.itemOrderEnforced.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemTimeout
            // 
            this.itemTimeout.Control = this.spinTimeout;
            this.itemTimeout.CustomizationFormText = "Timeout:";
            this.itemTimeout.Location = new System.Drawing.Point(0, 27);
            this.itemTimeout.Name = "itemTimeout";
            this.itemTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTimeout.Size = new System.Drawing.Size(388, 28);
            this.itemTimeout.Text = "Timeout:";
            this.itemTimeout.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemAlternative
            // 
            this.itemAlternative.Control = this.lueAlternative;
            this.itemAlternative.CustomizationFormText = "Alternative:";
            this.itemAlternative.Location = new System.Drawing.Point(0, 55);
            this.itemAlternative.Name = "itemAlternative";
            this.itemAlternative.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAlternative.Size = new System.Drawing.Size(388, 28);
            this.itemAlternative.Text = "Alternative:";
            this.itemAlternative.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 112);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(394, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // GroupStepSelector
            // 
            this.GroupStepSelector.CustomizationFormText = "GroupStepSelector";
            this.GroupStepSelector.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.GroupStepSelector.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.GroupStepSelector.Location = new System.Drawing.Point(0, 210);
            this.GroupStepSelector.Name = "GroupStepSelector";
            this.GroupStepSelector.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 9, 0);
            this.GroupStepSelector.Size = new System.Drawing.Size(394, 139);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.loginStepsSelector1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(388, 103);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AuthenticationPolicyAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AuthenticationPolicyAddView";
            this.ParentHeight = 454;
            this.ParentWidth = 400;
            this.Size = new System.Drawing.Size(400, 454);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLcdMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAlternative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkOrderEnforced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLcdMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvanced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOrderEnforced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAlternative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupStepSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
	}
}
