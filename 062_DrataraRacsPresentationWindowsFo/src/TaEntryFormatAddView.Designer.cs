using Dratara.Cytabex.Presentation.WindowsForms.Views.Standard.TaEntryFormat;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    using System;
    using System.Drawing;
    using System.Linq;

    using DevExpress.XtraLayout;

    using Dratara.Application.Views.StandardView.Core;
    public class TaEntryFormatAddView : Dratara.Presentation.WindowsForms.StandardView.Core.AddView,
        Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddView,
        Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewLocalizableElements,
        Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewEvents {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private TaEntryFormatDetailsControl taEntryFormatDetailsControl;
        private LayoutControlItem layoutControlItem2;
        private TaEntryFormatEditItemsControl taEntryFormatEditItemsControl;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem exampleRow;
        private DevExpress.XtraEditors.TextEdit exampleRowValue;

        public TaEntryFormatAddView() {
            this.InitializeComponent();

            this.taEntryFormatDetailsControl.HideFieldId();

            this.taEntryFormatEditItemsControl.InitializePrimaryListWithPredefinedItems();
            this.taEntryFormatEditItemsControl.FillSecondaryList();
            this.taEntryFormatDetailsControl.HidePreviewResultList();

            this.AssignRefreshEvents();

            this.taEntryFormatDetailsControl.SetDefaultDateFormat();
        }
        
        
        private void AssignRefreshEvents() {
            this.taEntryFormatEditItemsControl.resultList.DragDrop += RefreshExample;
            this.taEntryFormatEditItemsControl.resultList.ContextButtonClick += RefreshExample;
            this.taEntryFormatEditItemsControl.downBtn.MouseUp += RefreshExample;
            this.taEntryFormatEditItemsControl.upBtn.MouseUp += RefreshExample;
            this.taEntryFormatEditItemsControl.leftoToRightBtn.MouseUp += RefreshExample;
            this.taEntryFormatEditItemsControl.rightToLeftBtn.MouseUp += RefreshExample;
            this.taEntryFormatEditItemsControl.primaryList.MouseDoubleClick += RefreshExample;
            this.taEntryFormatEditItemsControl.secondaryList.MouseDoubleClick += RefreshExample;
            this.taEntryFormatEditItemsControl.secondaryList.ContextButtonClick += RefreshExample;

            this.taEntryFormatDetailsControl.delimiterText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.dateTimeText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeTypeEntryText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeTypeExitText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeTypeNoneText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeStatusBusinessText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeStatusNormalText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taModeStatusPrivateText.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.customTextEdit.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.cardNumberLengthSpin.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.taNumberLengthSpin.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.apNameLengthSpin.TextChanged += RefreshExample;
            this.taEntryFormatDetailsControl.cmbCardNumExportFormat.EditValueChanged += RefreshExample;
            this.taEntryFormatDetailsControl.cmbPaddingMode.EditValueChanged += RefreshExample;
            this.taEntryFormatDetailsControl.checkCutFromLeft.CheckedChanged += RefreshExample;
            this.taEntryFormatDetailsControl.rowCountStartValueSpin.TextChanged += RefreshExample;

        }
        
        /// <summary>
        /// Método que sirve para refrescar el campo Ejemplo de la vista
        /// </summary>
        /// <param name="sender">El objeto que actua como sender</param>
        /// <param name="e">El evento que dispara el refrescado de los campos</param>
        private void RefreshExample(object sender, EventArgs e) {
            this.RefreshExampleTextValue();
        }
        
        /// <summary>
        /// Método que genera el valor del campo Ejemplo a partir de los valores de la vista
        /// </summary>
        private void RefreshExampleTextValue() {
            string exportFormat = CardNumberLength;
            string paddingMode = TaNumberLength;
            string taModeTypeEntry = TaModeTypeEntryValue;
            string taModeTypeExit = TaModeTypeExitValue;
            string taModeTypeNone = TaModeTypeNoneValue;
            string taModeStatusBusiness = TaModeStatusBusinessValue;
            string taModeStatusNormal = TaModeStatusNormalValue;
            string taModeStatusPrivate = TaModeStatusPrivateValue;
            string dateTimeFormat = DateTimeFormat;
            string apNameLength = ApNameLength;
            string customText = CustomTextValue;
            string delimiter = DelimiterValue;
            string rowCounterStartValue = RowCounterStartValue;
            var sampleData = new global::Dratara.Racs.Domain.MainModule.Export.EventLogExportData(DateTime.Now, 0, 2, "47245397791", "exampleTaUserNumber", "exapleAccessPoint", "exampleTaModeCode", "exampleAccessPointId", 0);
            var entryFormat = global::Dratara.Racs.Domain.MainModule.Entities.TaEntryFormat.CreateNew(
                string.Empty, string.Empty, 
                exportFormat, paddingMode,
                taModeTypeEntry, taModeTypeExit, taModeTypeNone,
                taModeStatusBusiness, taModeStatusNormal, taModeStatusPrivate, sampleData.TaModeCode,
                dateTimeFormat, apNameLength, customText, delimiter, rowCounterStartValue, false);

            var formatItems = new System.Collections.ObjectModel.Collection<global::Dratara.Racs.Domain.MainModule.Entities.TaEntryFormatItem>();
            foreach (var formatItem in this.FormatItems) {
                formatItem.TaEntryFormat = entryFormat;
                formatItems.Add(formatItem);
            }
            entryFormat.EntryFormatItems = formatItems;

            this.exampleRowValue.Text = entryFormat.Format(sampleData);
        }
        
        
        

        
        #region Facades of new required methods/properties and overriden members from the Dratara.Application.Views.Core.IBaseView interface
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        public new Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewEvents EventsHandler {
            get { return (Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewEvents)(object)base.EventsHandler; }
            set { base.EventsHandler = (Dratara.Application.Views.StandardView.Core.IAddViewEvents)value; }
        }
        #endregion
        
        
        /// <summary>
        /// Sets the command state, except for the command with code 1.
        /// </summary>
        /// <param name="command">The command</param>
        /// <param name="commandState">The command state</param>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState) {
            int commandId = command.CommandCode;
            if (commandId != 1)
                base.SetCommandState(command, commandState);
        }
        #region Methods from the Dratara.Application.Views.StandardView.Core.IAddView interface
        /// <summary>
        /// Clears the controls.
        /// </summary>
        public override void ClearControls() {
            this.taEntryFormatDetailsControl.ClearControls();
        }
        #endregion
        
        
        #region Methods from the Dratara.Application.Views.Core.IDialog interface
        /// <summary>
        /// Shows the validating errors.
        /// </summary>
        /// <param name="validationResult">The validation result.</param>
        public override void ShowValidatingErrors(global::Dratara.Infrastructure.Data.Validation.ValidationResult validationResult) {

            this.ShowErrors(validationResult,
                            this.taEntryFormatDetailsControl.txtName,
                            this.taEntryFormatDetailsControl.taModeTypeEntryText,
                            this.taEntryFormatDetailsControl.taModeTypeExitText,
                            this.taEntryFormatDetailsControl.taModeTypeNoneText,
                            this.taEntryFormatDetailsControl.taModeStatusBusinessText,
                            this.taEntryFormatDetailsControl.taModeStatusNormalText,
                            this.taEntryFormatDetailsControl.taModeStatusPrivateText);

            if (validationResult.Any(r => r.PropertyName.Contains("TaModeStatus")))
            {
                this.taEntryFormatDetailsControl.SetTaStatusValidationGroupIcon();
            }

            if (validationResult.Any(r => r.PropertyName.Contains("TaModeType")))
            {
                this.taEntryFormatDetailsControl.SetTaModeValidationGroupIcon();
            }
        }

        /// <summary>
        /// Clears the validating errors.
        /// </summary>
        public override void ClearValidatingErrors() {
            base.ClearValidatingErrors();

            this.taEntryFormatDetailsControl.ClearValidationErrorIcons();
        }
        #endregion

        Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewEvents Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddView.EventsHandler {
            get; set;
        }
        
        public void SetDefaultValues(global::Dratara.Racs.Domain.MainModule.Entities.TaEntryFormat TaEntryFormat) {
            this.taEntryFormatDetailsControl.FillControls(TaEntryFormat);
            this.taEntryFormatDetailsControl.dateTimeText.Text = "yyyy.MM.dd.HH:mm";
            this.taEntryFormatDetailsControl.SetTabIndex(0);
        }

        public void FillLists(System.Collections.IList exportFormatTypes, System.Collections.IList paddingModes) {
            this.taEntryFormatDetailsControl.FillLists(exportFormatTypes, paddingModes);
        }
        
        public string CardNumberLength {
            get {
                var result = string.Empty;
                if (taEntryFormatDetailsControl.checkCutFromLeft.Checked)
                {
                    result = "-";
                }

                var radioGroupValueObject = this.taEntryFormatDetailsControl.cmbCardNumExportFormat.GetColumnValue("Value");
                if (radioGroupValueObject == null)
                {
                    return result + "D0";
                }
                var radioGroupValue = Convert.ToInt32(radioGroupValueObject);
                if (radioGroupValue == 1)
                    return result + "D" + this.taEntryFormatDetailsControl.CardNumberLength;
                else
                    return result + "X" + this.taEntryFormatDetailsControl.CardNumberLength;
            }
        }
        
        public string TaNumberLength {
            get {
                var radioGroupValueObject = this.taEntryFormatDetailsControl
                    .cmbPaddingMode.GetColumnValue("Value");
                if (radioGroupValueObject == null)
                {
                    return "D0";
                }
                var radioGroupValue = Convert.ToInt32(radioGroupValueObject);
                if (radioGroupValue == 0)
                    return "D" + this.taEntryFormatDetailsControl.TaNumberLength;
                else if (radioGroupValue == 2)
                    return "{0,-" + this.taEntryFormatDetailsControl.TaNumberLength + "}";
                else if (radioGroupValue == 1)
                    return "{0," + this.taEntryFormatDetailsControl.TaNumberLength + "}";
                else
                    return "D0";
            }
        }
        
        public string TaModeTypeEntryValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeTypeEntryValue;
            }
        }

        public string RowCounterStartValue
        {
            get
            {
                return this.taEntryFormatDetailsControl.RowCounterStartValue;
            }
        }

        public string TaModeTypeExitValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeTypeExitValue;
            }
        }
        
        public string TaModeTypeNoneValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeTypeNoneValue;
            }
        }
        
        public string TaModeStatusBusinessValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeStatusBusinessValue;
            }
        }
        
        public string TaModeStatusNormalValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeStatusNormalValue;
            }
        }
        
        public string TaModeStatusPrivateValue {
            get {
                return this.taEntryFormatDetailsControl.TaModeStatusPrivateValue;
            }
        }
        
        public string DateTimeFormat {
            get {
                return this.taEntryFormatDetailsControl.DateTimeFormat;
            }
        }
        
        public string ApNameLength {
            get {
                return this.taEntryFormatDetailsControl.ApNameLength;
            }
        }
        
        public string CustomTextValue {
            get {
                return this.taEntryFormatDetailsControl.CustomTextValue;
            }
        }
        
        public string DelimiterValue {
            get {
                return this.taEntryFormatDetailsControl.DelimiterValue;
            }
        }

        public bool NewLineAtEnd
        {
            get
            {
                return this.taEntryFormatDetailsControl.NewLineAtEnd;
            }
        }
        
        public System.Collections.Generic.ICollection<global::Dratara.Racs.Domain.MainModule.Entities.TaEntryFormatItem> FormatItems {
            get {
                return this.taEntryFormatEditItemsControl.GetResultItems();
            }
        }
        
        public string ObjectName {
            get {
                return this.taEntryFormatDetailsControl.ObjectName;
            }
        }
        
        public string Description {
            get {
                return this.taEntryFormatDetailsControl.Description;
            }
        }
        public string ShowDesignerBarButtonText { private get; set; }


        #region Methods from the Dratara.Application.Views.StandardView.Common.ITaEntryFormatAddView interface
        /// <summary>
        /// Raises the test event.
        /// </summary>
        public void OnTestCommand() {
            this.EventsHandler?.OnTestCommand();
        }
        #endregion
        #region Properties from the Dratara.Racs.Application.Views.StandardView.Common.ITaEntryFormatAddViewLocalizableElements interface
        
        public string LabelName {
            set {
                this.taEntryFormatDetailsControl.LabelName = value;
            }
        }
        
        public string LabelCardNumberLength {
            set {
                this.taEntryFormatDetailsControl.LabelCardNumberLength = value;
            }
        }
        
        public string LabelTaNumberLength {
            set {
                this.taEntryFormatDetailsControl.LabelTaNumberLength = value;
            }
        }
        
        public string LabelTaModeTypeEntry {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeTypeEntry = value;
            }
        }

        public string LabelTaModeTypeExit {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeTypeExit = value;
            }
        }

        public string LabelTaModeTypeNone {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeTypeNone = value;
            }
        }

        public string LabelTaModeStatusBusiness {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeStatusBusiness = value;
            }
        }

        public string LabelTaModeStatusNormal {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeStatusNormal = value;
            }
        }

        public string LabelTaModeStatusPrivate {
            set {
                this.taEntryFormatDetailsControl.LabelTaModeStatusPrivate = value;
            }
        }

        public string LabelDateTimeFormat {
            set {
                this.taEntryFormatDetailsControl.LabelDateTimeFormat = value;
            }
        }
        
        public string LabelApNameLength {
            set {
                this.taEntryFormatDetailsControl.LabelApNameLength = value;
            }
        }
        
        public string LabelCustomText {
            set {
                this.taEntryFormatDetailsControl.LabelCustomText = value;
            }
        }
        
        public string LabelDelimiter {
            set {
                this.taEntryFormatDetailsControl.LabelDelimiter = value;
            }
        }

        public string LabelDescription {
            set {
                this.taEntryFormatDetailsControl.LabelDescription = value;
            }
        }

        public string DateFormatTabCaption {
            set {
                this.taEntryFormatDetailsControl.DateFormatTabCaption = value;
            }
        }

        public string TaModeTypeTabCaption {
            set {
                this.taEntryFormatDetailsControl.TaModeTypeTabCaption = value;
            }
        }

        public string TaModeStatusTabCaption {
            set {
                this.taEntryFormatDetailsControl.TaModeStatusTabCaption = value;
            }
        }

        public string LengthLimitersTabCaption {
            set {
                this.taEntryFormatDetailsControl.LengthLimitersTabCaption = value;
            }
        }

        public string OthersTabCaption {
            set {
                this.taEntryFormatDetailsControl.OthersTabCaption = value;
            }
        }

        public string LabelExampleRow {
            set {
                this.exampleRow.Text = value;
            }
        }

        public string GroupGeneralText
        {
            set
            {
                taEntryFormatDetailsControl.GroupGeneralText = value;
            }
        }

        public string LabelListParametrs {
            set {
                this.taEntryFormatEditItemsControl.LabelListOfParamsCaption = value;
            }
        }
        
        public string LabelListChoosedParameters {
            set {
                this.taEntryFormatEditItemsControl.LabelChoosedParametersCaption = value;
            }
        }

        public string CardNumberGroupCaption
        {
            set
            {
                taEntryFormatDetailsControl.CardNumberGroupCaption = value;
            }
        }

        public string TaNumberGroupCaption
        {
            set
            {
                taEntryFormatDetailsControl.TaNumberGroupCaption = value;
            }
        }

        public string ExportFormatLabel { 
            set 
            {
                taEntryFormatDetailsControl.ExportFormatLabelCaption = value;
            }
        }

        public string PaddingModeLabel
        {
            set
            {
                taEntryFormatDetailsControl.PaddingModeLabelCaption = value;
            }
        }

        public string CutFromLeftLabel
        {
            set
            {
                taEntryFormatDetailsControl.CutFromLeftLabelCaption = value;
            }
        }

        public string RowCounterStartValueLabel
        {
            set
            {
                taEntryFormatDetailsControl.RowCountStartValueLabelCaption = value;
            }
        }

        public string NewLineAtEndCaption
        {
            set
            {
                taEntryFormatDetailsControl.NewLineAtEndCaption = value;
            }
        }

        public string NewLineAtEndAdditionalInfo
        {
            set
            {
                taEntryFormatDetailsControl.NewLineAtEndAdditionalInfo = value;
            }
        }

        #endregion
        
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Initialize the view available controls and forms.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaEntryFormatAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.exampleRowValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.exampleRow = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.taEntryFormatEditItemsControl = new Dratara.Racs.Presentation.WindowsForms.Views.Standard.TaEntryFormat.TaEntryFormatEditItemsControl();
            this.taEntryFormatDetailsControl = new TaEntryFormatDetailsControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRowValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(398, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(488, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 687);
            this.layoutControlBase.Size = new System.Drawing.Size(576, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(576, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.taEntryFormatEditItemsControl);
            this.layoutControl2.Controls.Add(this.taEntryFormatDetailsControl);
            this.layoutControl2.Controls.Add(this.exampleRowValue);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(576, 667);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // exampleRowValue
            // 
            this.controlIdExtender.SetControlId(this.exampleRowValue, null);
            this.exampleRowValue.Location = new System.Drawing.Point(81, 643);
            this.exampleRowValue.Name = "exampleRowValue";
            this.exampleRowValue.Properties.ReadOnly = true;
            this.exampleRowValue.Size = new System.Drawing.Size(491, 20);
            this.exampleRowValue.StyleController = this.layoutControl2;
            this.exampleRowValue.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.exampleRow});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 667);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // exampleRow
            // 
            this.exampleRow.Control = this.exampleRowValue;
            this.exampleRow.Location = new System.Drawing.Point(0, 639);
            this.exampleRow.Name = "exampleRow";
            this.exampleRow.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 4, 4, 4);
            this.exampleRow.Size = new System.Drawing.Size(576, 28);
            this.exampleRow.TextSize = new System.Drawing.Size(61, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 14);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(368, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // taEntryFormatEditItemsControl
            // 
            this.taEntryFormatEditItemsControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.taEntryFormatEditItemsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.taEntryFormatEditItemsControl, null);
            this.taEntryFormatEditItemsControl.Location = new System.Drawing.Point(2, 290);
            this.taEntryFormatEditItemsControl.Name = "taEntryFormatEditItemsControl";
            this.taEntryFormatEditItemsControl.Size = new System.Drawing.Size(572, 347);
            this.taEntryFormatEditItemsControl.TabIndex = 6;
            // 
            // taEntryFormatDetailsControl
            // 
            this.taEntryFormatDetailsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.taEntryFormatDetailsControl, null);
            this.taEntryFormatDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.taEntryFormatDetailsControl.MaximumSize = new System.Drawing.Size(0, 320);
            this.taEntryFormatDetailsControl.Name = "taEntryFormatDetailsControl";
            this.taEntryFormatDetailsControl.RemoveIdField = false;
            this.taEntryFormatDetailsControl.ShowItemsList = false;
            this.taEntryFormatDetailsControl.Size = new System.Drawing.Size(572, 284);
            this.taEntryFormatDetailsControl.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.taEntryFormatDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 326);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(576, 288);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(576, 288);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.taEntryFormatEditItemsControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(576, 351);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // TaEntryFormatAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "TaEntryFormatAddView";
            this.ParentHeight = 715;
            this.ParentWidth = 576;
            this.Size = new System.Drawing.Size(576, 715);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.exampleRowValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exampleRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
