/*
 * Builds a WinForms dialog view for adding one step to a security scenario definition and exposes
 * the entered active flag, message, confirmation flag, index, action type, description and action
 * parameters as read-only properties. Changes to the action type combo are passed on to
 * EventsHandler. SetParametersEdit docks a parameters editor into a panel, ClearParametersEdit
 * removes it, and MatchViewHeight resizes and recentres the parent to fit it. MatchViewHeight
 * depends on heights captured in the Load handler, so it gives sensible sizes only after Load has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Actions.Common;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class SecurityScenarioDefinitionStepAddView : AddView, ISecurityScenarioDefinitionStepAddView
    {
        /// <summary>
        /// Parent height captured on Load; it stays 0 until then, so a MatchViewHeight call before
        /// Load would compute from zero.
        /// </summary>
        private int _initialHeight = 0;
        /// <summary>
        /// Designer height of the empty parameters panel, which is subtracted so that only the
        /// editor's own height is added.
        /// </summary>
        private int _initialPanelActionParametersHeight;
        /// <summary>
        /// Pool of selectable step indexes 1 to 16; FillIndexControl removes used ones from it for
        /// the life of this instance.
        /// </summary>
        private readonly List<byte> _indexes;
        /// <summary>
        /// Editor currently docked in the panel; null means no parameters, so Parameters returns an
        /// empty list and ParametersValidated returns true.
        /// </summary>
        private IActionParametersEdit _currentActionParametersEdit;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtMessage;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.LayoutControlItem itemActionType;
        private DevExpress.XtraLayout.LayoutControlItem itemMessage;
        private DevExpress.XtraLayout.LayoutControlGroup groupParameters;
        private DevExpress.XtraEditors.PanelControl panelParametersEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbActionType;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraLayout.LayoutControlItem itemChkActive;
        private DevExpress.XtraEditors.CheckEdit chkConfirmationRequired;
        private DevExpress.XtraLayout.LayoutControlItem itemChkConfirmationRequired;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemIndex;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbIndex;

        public SecurityScenarioDefinitionStepAddView()
        {
            InitializeComponent();
            cmbActionType.EditValueChanged += OnActionTypeEditValueChanged;
            cmbActionType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            // Supplies the SVG images that the HTML-drawn action type items can show.
            cmbActionType.Properties.HtmlImages = SystemImageService.GetEnumListSvgImageCollection(ListType.SecurityScenarioDefinitionStepActionTypes);

            _indexes = new List<byte> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 };
        }

        /// <summary>
        /// Runs once the controls have their designer sizes, which MatchViewHeight later uses as
        /// its baseline.
        /// </summary>
        private void SecurityScenarioDefinitionStepAddViewLoad(object sender, EventArgs e)
        {
            _initialHeight = ParentHeight;
            _initialPanelActionParametersHeight = panelParametersEdit.Height;
        }

        /// <summary>
        /// Adapts the WinForms event signature to the parameterless interface method below.
        /// </summary>
        private void OnActionTypeEditValueChanged(object sender, EventArgs e)
        {
            OnActionTypeEditValueChanged();
        }

        #region Overrides

        /// <summary>
        /// State changes for the Add command are ignored, so this view keeps its own state for that
        /// command; all other commands go to the base view.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != CommandCodes.Add)
                base.SetCommandState(command, commandState);
        }

        /// <summary>
        /// Resets only the action type, the text fields and the panel; the check boxes, the index,
        /// the stored editor and the parameters group visibility keep their values.
        /// </summary>
        public override void ClearControls()
        {
            cmbActionType.EditValue = null;
            txtDescription.Text = string.Empty;
            txtMessage.Text = string.Empty;
            panelParametersEdit.Controls.Clear();
        }

        /// <summary>
        /// Validation errors are shown against the message box.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, txtMessage);
        }

        #endregion

        #region ISecurityScenarioDefinitionStepAddView Members

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the getter casts, so a
        /// handler of another type throws on read.
        /// </summary>
        public new ISecurityScenarioDefinitionStepAddViewEvents EventsHandler
        {
            get { return (ISecurityScenarioDefinitionStepAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Example: initial height 325, panel 5, editor height 120 gives 325 - 5 + 120 + 5 = 445,
        /// or 467 with the extra item. A null editor gives 325, or 347.
        /// </summary>
        public void MatchViewHeight(IActionParametersEdit parametersEdit, bool addPlaceForAdditionalItem)
        {
            var oldHeight = ParentHeight;
            int newHeight;
            if (parametersEdit == null)
            {
                newHeight = _initialHeight;
            }
            else
            {
                var additionHeight = parametersEdit.GetHeight();
                newHeight = _initialHeight - _initialPanelActionParametersHeight + additionHeight + 5;
            }

            if (addPlaceForAdditionalItem)
            {
                newHeight += 22;
            }

            ParentHeight = newHeight;
            // Moving up by half the growth, (467 - 325) / 2 = 71 with integer division, keeps the
            // parent's vertical centre; shrinking moves it down.
            Parent.Location = new System.Drawing.Point(Parent.Location.X, Parent.Location.Y - (newHeight - oldHeight) / 2);
        }

        public void SetParametersEdit(IActionParametersEdit parametersEdit)
        {
            // The editor is stored even when it is not a UserControl; in that case the panel is
            // left as it was, but Parameters and validation still use it.
            _currentActionParametersEdit = parametersEdit;
            var control = parametersEdit as UserControl;
            if (control == null)
                return;
            panelParametersEdit.Controls.Clear();
            groupParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            panelParametersEdit.Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        public IList<ActionParameter> Parameters
        {
            get
            {
                if (_currentActionParametersEdit != null) return _currentActionParametersEdit.Parameters;
                IList<ActionParameter> parameters = new List<ActionParameter>();
                return parameters;
            }
        }

        public string Message
        {
            get { return txtMessage.Text; }
        }

        /// <summary>
        /// Unboxes the selected byte; with no selection EditValue is null and the cast throws.
        /// </summary>
        public byte ActionType
        {
            get { return (byte)cmbActionType.EditValue; }
        }

        public bool ConfirmationRequired
        {
            get { return (bool)chkConfirmationRequired.EditValue; }
        }

        public bool IsActive
        {
            get { return (bool)chkActive.EditValue; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public byte Index
        {
            // If all 16 indexes were used, no value is ever selected and this cast throws.
            get { return (byte)cmbIndex.EditValue; }
        }

        public void ClearParametersEdit()
        {
            groupParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            panelParametersEdit.Controls.Clear();
            _currentActionParametersEdit = null;
        }

        public void SetDefaultValues(SecurityScenarioDefinitionStep securityScenarioDefinitionStep)
        {
            chkActive.EditValue = securityScenarioDefinitionStep.Active;
            // Uses the action type value as a list position, so it matches only while the items
            // are ordered by value starting at 0.
            cmbActionType.SelectedIndex = securityScenarioDefinitionStep.ActionType;
            chkConfirmationRequired.Checked = securityScenarioDefinitionStep.ConfirmationRequired;
            txtMessage.Text = securityScenarioDefinitionStep.Message;
            txtDescription.Text = string.Empty;
        }

        public void FillActionTypes(IList<ListItem> actionTypesList)
        {
            // Values are stored as byte so the ActionType cast can unbox them.
            cmbActionType.AddItemsFromListItems(actionTypesList, typeof(byte), true);
        }

        public void SetDescription(string description)
        {
            txtDescription.Text = description;
        }

        /// <summary>
        /// Example: used {1, 3} leaves items 2 and 4 to 16 with 2 selected; if all are used, the
        /// combo stays empty and unselected.
        /// </summary>
        public void FillIndexControl(List<byte> usedIndexes)
        {
            usedIndexes.ForEach(index => { _indexes.Remove(index); });
            foreach (var i in _indexes)
            {
                cmbIndex.AddItem(i.ToString(), i);
            }

            if (_indexes.Any())
            {
                cmbIndex.EditValue = _indexes.FirstOrDefault();
            }
        }

        /// <summary>
        /// With no editor docked there is nothing to check, so the result is true.
        /// </summary>
        public bool ParametersValidated()
        {
            var isValid = true;
            if (_currentActionParametersEdit != null)
            {
                isValid = _currentActionParametersEdit.ValidateParameters();
            }
            return isValid;
        }

        public void OnActionTypeEditValueChanged()
        {
            // Does nothing when no handler is attached.
            EventsHandler?.OnActionTypeEditValueChanged();
        }

        #endregion

        #region ISecurityScenarioDefinitionStepAddViewLocalizableElements Members

        /// <summary>
        /// Write-only setters that let a localizer set group and item captions.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = value; } }

        public string GroupActionParametersText { set { groupParameters.Text = value; } }

        public string LabelActionType { set { itemActionType.Text = value; } }

        public string LabelMessage { set { itemMessage.Text = value; } }

        public string LabelIndex { set { itemIndex.Text = value; } }

        public string LabelConfirmationRequired { set { itemChkConfirmationRequired.Text = value; } }

        public string LabelIsActive { set { itemChkActive.Text = value; } }

        public string LabelDescription { set { itemDescription.Text = value; } }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer components before the base view releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the parameters group starts hidden with a 5-pixel panel, and the view
        /// starts 325 by 500, which Load records as the baseline height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityScenarioDefinitionStepAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.panelParametersEdit = new DevExpress.XtraEditors.PanelControl();
            this.txtMessage = new DevExpress.XtraEditors.MemoEdit();
            this.cmbActionType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.chkConfirmationRequired = new DevExpress.XtraEditors.CheckEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.cmbIndex = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemChkActive = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemChkConfirmationRequired = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemActionType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupParameters = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametersEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmationRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkConfirmationRequired)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(322, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(412, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 297);
            this.layoutControlBase.Size = new System.Drawing.Size(500, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(320, 28);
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
            this.lblError.Size = new System.Drawing.Size(500, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.chkActive);
            this.layoutControl2.Controls.Add(this.panelParametersEdit);
            this.layoutControl2.Controls.Add(this.txtMessage);
            this.layoutControl2.Controls.Add(this.cmbActionType);
            this.layoutControl2.Controls.Add(this.chkConfirmationRequired);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.cmbIndex);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(500, 277);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // chkActive
            // 
            this.controlIdExtender.SetControlId(this.chkActive, null);
            this.chkActive.EditValue = true;
            this.chkActive.Location = new System.Drawing.Point(161, -27);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "";
            this.chkActive.Size = new System.Drawing.Size(315, 20);
            this.chkActive.StyleController = this.layoutControl2;
            this.chkActive.TabIndex = 15;
            // 
            // panelParametersEdit
            // 
            this.panelParametersEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.controlIdExtender.SetControlId(this.panelParametersEdit, null);
            this.panelParametersEdit.Location = new System.Drawing.Point(3, 269);
            this.panelParametersEdit.Name = "panelParametersEdit";
            this.panelParametersEdit.Size = new System.Drawing.Size(477, 5);
            this.panelParametersEdit.TabIndex = 10;
            // 
            // txtMessage
            // 
            this.controlIdExtender.SetControlId(this.txtMessage, "Message");
            this.txtMessage.Location = new System.Drawing.Point(161, 1);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(315, 42);
            this.txtMessage.StyleController = this.layoutControl2;
            this.txtMessage.TabIndex = 9;
            this.txtMessage.Tag = "Message";
            // 
            // cmbActionType
            // 
            this.controlIdExtender.SetControlId(this.cmbActionType, null);
            this.cmbActionType.Location = new System.Drawing.Point(161, 107);
            this.cmbActionType.Name = "cmbActionType";
            this.cmbActionType.Properties.AllowFocused = false;
            this.cmbActionType.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.cmbActionType.Properties.AutoHeight = false;
            this.cmbActionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbActionType.Properties.DropDownRows = 8;
            this.cmbActionType.Size = new System.Drawing.Size(315, 22);
            this.cmbActionType.StyleController = this.layoutControl2;
            this.cmbActionType.TabIndex = 8;
            this.cmbActionType.Tag = "Name";
            // 
            // chkConfirmationRequired
            // 
            this.controlIdExtender.SetControlId(this.chkConfirmationRequired, null);
            this.chkConfirmationRequired.EditValue = true;
            this.chkConfirmationRequired.Location = new System.Drawing.Point(161, 51);
            this.chkConfirmationRequired.Name = "chkConfirmationRequired";
            this.chkConfirmationRequired.Properties.Caption = "";
            this.chkConfirmationRequired.Size = new System.Drawing.Size(315, 20);
            this.chkConfirmationRequired.StyleController = this.layoutControl2;
            this.chkConfirmationRequired.TabIndex = 15;
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(161, 137);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(315, 101);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Tag = "Description";
            // 
            // cmbIndex
            // 
            this.controlIdExtender.SetControlId(this.cmbIndex, null);
            this.cmbIndex.Location = new System.Drawing.Point(161, 79);
            this.cmbIndex.Name = "cmbIndex";
            this.cmbIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIndex.Properties.PopupSizeable = true;
            this.cmbIndex.Size = new System.Drawing.Size(315, 20);
            this.cmbIndex.StyleController = this.layoutControl2;
            this.cmbIndex.TabIndex = 17;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupParameters});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(483, 332);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupAction";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemChkActive,
            this.itemMessage,
            this.itemChkConfirmationRequired,
            this.itemIndex,
            this.itemActionType,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(483, 300);
            // 
            // itemChkActive
            // 
            this.itemChkActive.Control = this.chkActive;
            this.itemChkActive.CustomizationFormText = "itemChkActive";
            this.itemChkActive.Location = new System.Drawing.Point(0, 0);
            this.itemChkActive.Name = "itemChkActive";
            this.itemChkActive.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChkActive.Size = new System.Drawing.Size(477, 28);
            this.itemChkActive.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemMessage
            // 
            this.itemMessage.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemMessage.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemMessage.Control = this.txtMessage;
            this.itemMessage.CustomizationFormText = "itemMessage";
            this.itemMessage.Location = new System.Drawing.Point(0, 28);
            this.itemMessage.MaxSize = new System.Drawing.Size(0, 50);
            this.itemMessage.MinSize = new System.Drawing.Size(172, 50);
            this.itemMessage.Name = "itemMessage";
            this.itemMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMessage.Size = new System.Drawing.Size(477, 50);
            this.itemMessage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMessage.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemChkConfirmationRequired
            // 
            this.itemChkConfirmationRequired.Control = this.chkConfirmationRequired;
            this.itemChkConfirmationRequired.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemChkConfirmationRequired.CustomizationFormText = "itemChkConfirmationRequired";
            this.itemChkConfirmationRequired.Location = new System.Drawing.Point(0, 78);
            this.itemChkConfirmationRequired.Name = "itemChkConfirmationRequired";
            this.itemChkConfirmationRequired.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemChkConfirmationRequired.Size = new System.Drawing.Size(477, 28);
            this.itemChkConfirmationRequired.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemIndex
            // 
            this.itemIndex.Control = this.cmbIndex;
            this.itemIndex.Location = new System.Drawing.Point(0, 106);
            this.itemIndex.Name = "itemIndex";
            this.itemIndex.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemIndex.Size = new System.Drawing.Size(477, 28);
            this.itemIndex.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemActionType
            // 
            this.itemActionType.Control = this.cmbActionType;
            this.itemActionType.CustomizationFormText = "itemActionType";
            this.itemActionType.Location = new System.Drawing.Point(0, 134);
            this.itemActionType.MaxSize = new System.Drawing.Size(0, 30);
            this.itemActionType.MinSize = new System.Drawing.Size(212, 30);
            this.itemActionType.Name = "itemActionType";
            this.itemActionType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemActionType.Size = new System.Drawing.Size(477, 30);
            this.itemActionType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemActionType.TextSize = new System.Drawing.Size(142, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 164);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 109);
            this.itemDescription.MinSize = new System.Drawing.Size(172, 109);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(477, 109);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.TextSize = new System.Drawing.Size(142, 13);
            // 
            // groupParameters
            // 
            this.groupParameters.CustomizationFormText = "groupParameters";
            this.groupParameters.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.groupParameters.Location = new System.Drawing.Point(0, 300);
            this.groupParameters.Name = "groupParameters";
            this.groupParameters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupParameters.Size = new System.Drawing.Size(483, 32);
            this.groupParameters.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelParametersEdit;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(477, 5);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // SecurityScenarioDefinitionStepAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "SecurityScenarioDefinitionStepAddView";
            this.ParentHeight = 325;
            this.ParentWidth = 500;
            this.Size = new System.Drawing.Size(500, 325);
            this.Load += new System.EventHandler(this.SecurityScenarioDefinitionStepAddViewLoad);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParametersEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbActionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmationRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemChkConfirmationRequired)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemActionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
