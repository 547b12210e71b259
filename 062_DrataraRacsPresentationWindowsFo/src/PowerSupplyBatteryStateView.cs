/*
 * Read-only dialog that shows a power supply's name and voltage in two text boxes and closes
 * through a single button. The presenter fills the boxes with FillControlPowerSupplyName and
 * FillControlVoltage and sets captions through the write-only localizable properties. A click on
 * the button is passed to the events handler's OnCloseCommand. Most of the assign-view members are
 * empty or return null, so selection, validation display and command state have no effect in this
 * view.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Views.StandardView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class PowerSupplyBatteryStateView : DialogView, IPowerSupplyBatteryStateView
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit txtPowerSupplyName;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem itemPowerSupplyName;
        private TextEdit txtVoltage;
        private LayoutControlItem itemVoltage;
        private SimpleButton btnClose;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;

        #region Construcors
        public PowerSupplyBatteryStateView()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Wired to btnClose.Click in InitializeComponent; it goes through OnCloseCommand so the
        /// events handler decides what closing means.
        /// </summary>
        private void BtnCloseOnClick(object sender, System.EventArgs e)
        {
            OnCloseCommand();
        }
        #endregion

        #region IView implementation

        /// <summary>
        /// Does nothing, so command states sent to this view never change the close button.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
        }
        #endregion

        #region PresentationUnitView implementation
        public override void ClearControls()
        {
        }
        #endregion

        #region IAssignView implementation
        /// <summary>
        /// This view has no grid, so both selection getters always return null.
        /// </summary>
        public object GetSelectedRowId()
        {
            return null;
        }

        public object[] GetSelectedRowIds()
        {
            return null;
        }

        public void ShowContextMenu()
        {
        }

        public void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        public void UpdateSelectedRow(object data)
        {
        }

        public void ShowValidatingErrors(ValidationResult validationResult)
        {
        }

        public void ClearValidatingErrors()
        {
        }

        public void SelectAllRows()
        {
        }

        public void DeselectAllRows()
        {
        }

        public void SetFirstRowFocused()
        {
        }

        public void EnableSelectAll(bool enable)
        {
        }

        public void EnableDeselectAll(bool enable)
        {
        }

        /// <summary>
        /// Explicit implementation so IAssignView callers share the handler exposed by the typed
        /// EventsHandler; the setter casts, so assigning an IAssignViewEvents that is not an
        /// IPowerSupplyBatteryStateViewEvents throws InvalidCastException.
        /// </summary>
        IAssignViewEvents IAssignView.EventsHandler
        {
            get { return EventsHandler; }
            set { EventsHandler = (IPowerSupplyBatteryStateViewEvents)value; }
        }
        public void FillControlPowerSupplyName(string powerSupplyName)
        {
            txtPowerSupplyName.Text = powerSupplyName;
            // Keeps focus on the close button after filling, since both text boxes are read-only
            // and have AllowFocused turned off.
            btnClose.Select();
        }

        public void FillControlVoltage(string voltage)
        {
            txtVoltage.Text = voltage;
            btnClose.Select();
        }
        #endregion

        #region IPowerSupplyBatteryStateView implementation

        /// <summary>
        /// Hides the base property with a typed view of the same stored handler; the getter casts,
        /// so a handler of another type stored through the base throws on read.
        /// </summary>
        public new IPowerSupplyBatteryStateViewEvents EventsHandler
        {
            get { return (IPowerSupplyBatteryStateViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        public void OnAssignCommand()
        {
            // Null-conditional call: with no handler attached, the command is ignored.
            EventsHandler?.OnAssignCommand();
        }

        public void OnCancelCommand()
        {
        }

        public void OnSelectAllCommand()
        {
        }

        public void OnDeselectAllCommand()
        {
        }

        public void OnSelectedRowChanged()
        {
        }

        public void OnCloseCommand()
        {
            EventsHandler?.OnCloseCommand();
        }
        #endregion

        #region IPowerSupplyBatteryStateViewLocalizableElements implementation

        /// <summary>
        /// Write-only; sets the visible caption and the layout customization form text to the same
        /// value.
        /// </summary>
        public string GroupGeneralText
        {
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string LabelPowerSupplyName
        {
            set { itemPowerSupplyName.Text = itemPowerSupplyName.CustomizationFormText = value; }
        }

        public string LabelVoltageCaption
        {
            set { itemVoltage.Text = itemVoltage.CustomizationFormText = value; }
        }

        public string ButtonCloseText
        {
            set { btnClose.Text = value; }
        }


        #endregion

        #region IAssignViewLocalizableElements implementation

        /// <summary>
        /// Plain auto-properties that only store values; no control in this view shows them.
        /// </summary>
        public string ButtonApplyText { get; set; }

        public string ButtonCancelText { get; set; }

        public string ButtonSelectAllText { get; set; }

        public string ButtonDeselectAllText { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        public string ToolTipObjectDeletedText { get; set; }

        public string ButtonSelectFocusedText { get; set; }

        public string ButtonDeselectFocusedText { get; set; }

        public string NoSlectedRowToAssignWarningMessage { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Disposes the designer components only on an explicit Dispose, not from a finalizer, then
        /// lets the base release its own resources.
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
        /// Designer layout: a borderless root group holds the General group with the two read-only
        /// editors, and below it an empty space item beside the close button; lblError,
        /// errorProvider and controlIdExtender are not declared here and come from DialogView.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyBatteryStateView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.txtPowerSupplyName = new DevExpress.XtraEditors.TextEdit();
            this.txtVoltage = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemPowerSupplyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemVoltage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerSupplyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPowerSupplyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Size = new System.Drawing.Size(312, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.btnClose);
            this.layoutControl2.Controls.Add(this.txtPowerSupplyName);
            this.layoutControl2.Controls.Add(this.txtVoltage);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(319, 48, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(312, 83);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnClose
            // 
            this.controlIdExtender.SetControlId(this.btnClose, null);
            this.btnClose.Location = new System.Drawing.Point(208, 81);
            this.btnClose.MaximumSize = new System.Drawing.Size(85, 22);
            this.btnClose.MinimumSize = new System.Drawing.Size(85, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 22);
            this.btnClose.StyleController = this.layoutControl2;
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.BtnCloseOnClick);
            // 
            // txtPowerSupplyName
            // 
            this.controlIdExtender.SetControlId(this.txtPowerSupplyName, null);
            this.txtPowerSupplyName.Location = new System.Drawing.Point(128, 28);
            this.txtPowerSupplyName.Name = "txtPowerSupplyName";
            this.txtPowerSupplyName.Properties.AllowFocused = false;
            this.txtPowerSupplyName.Properties.ReadOnly = true;
            this.txtPowerSupplyName.Size = new System.Drawing.Size(160, 20);
            this.txtPowerSupplyName.StyleController = this.layoutControl2;
            this.txtPowerSupplyName.TabIndex = 15;
            this.txtPowerSupplyName.Tag = "Name";
            // 
            // txtVoltage
            // 
            this.controlIdExtender.SetControlId(this.txtVoltage, null);
            this.txtVoltage.Location = new System.Drawing.Point(128, 52);
            this.txtVoltage.Name = "txtVoltage";
            this.txtVoltage.Properties.AllowFocused = false;
            this.txtVoltage.Properties.ReadOnly = true;
            this.txtVoltage.Size = new System.Drawing.Size(160, 20);
            this.txtVoltage.StyleController = this.layoutControl2;
            this.txtVoltage.TabIndex = 15;
            this.txtVoltage.Tag = "Name";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(295, 105);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "General";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemPowerSupplyName,
            this.itemVoltage});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.groupGeneral.Size = new System.Drawing.Size(295, 79);
            this.groupGeneral.Text = "General";
            // 
            // itemPowerSupplyName
            // 
            this.itemPowerSupplyName.AppearanceItemCaption.Options.UseFont = true;
            this.itemPowerSupplyName.Control = this.txtPowerSupplyName;
            this.itemPowerSupplyName.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemPowerSupplyName.CustomizationFormText = "Object Name:";
            this.itemPowerSupplyName.Location = new System.Drawing.Point(0, 0);
            this.itemPowerSupplyName.Name = "itemPowerSupplyName";
            this.itemPowerSupplyName.Size = new System.Drawing.Size(285, 24);
            this.itemPowerSupplyName.TextSize = new System.Drawing.Size(109, 13);
            // 
            // itemVoltage
            // 
            this.itemVoltage.Control = this.txtVoltage;
            this.itemVoltage.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemVoltage.CustomizationFormText = "Object Name:";
            this.itemVoltage.Location = new System.Drawing.Point(0, 24);
            this.itemVoltage.Name = "itemVoltage";
            this.itemVoltage.Size = new System.Drawing.Size(285, 24);
            this.itemVoltage.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(206, 79);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(89, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 79);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(206, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // PowerSupplyBatteryStateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "PowerSupplyBatteryStateView";
            this.ParentHeight = 103;
            this.ParentWidth = 312;
            this.Size = new System.Drawing.Size(312, 103);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPowerSupplyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemPowerSupplyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
