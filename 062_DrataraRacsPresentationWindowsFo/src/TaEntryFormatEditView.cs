/*
 * Provides the edit view for a TA entry format. It places a details control, an items control and
 * a read-only example row in one layout, and exposes their values through the view's properties.
 * The constructor wires many child-control events to one handler. That handler builds a temporary
 * TaEntryFormat from the current property values and formats a fixed sample record into the
 * example box. FillControls loads an entity into both child controls and then refreshes the
 * example. FillLists supplies the combo lists that CardNumberLength and TaNumberLength read
 * through GetColumnValue("Value").
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views.Standard.TaEntryFormat;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Export;
using Dratara.Racs.Presentation.WindowsForms.Views;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Edit view for a TaEntryFormat. The OK/Cancel buttons, error label, error provider and base
    /// layout come from EditView. The two child controls hold the real editors, and this class
    /// mostly forwards to them.
    /// </summary>
    public class TaEntryFormatEditView : EditView, ITaEntryFormatEditView
    {
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private TaEntryFormatDetailsControl taEntryFormatDetailsControl;
        private LayoutControlItem layoutControlItem1;
        private TaEntryFormatEditItemsControl taEntryFormatEditItemsControl;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Layout item that captions the example row. LabelExampleRow sets its text.
        /// </summary>
        private LayoutControlItem exampleRow;
        /// <summary>
        /// Read-only box showing the current format applied to sample data. It is set only by
        /// RefreshExampleTextValue.
        /// </summary>
        private TextEdit exampleRowValue;

        public TaEntryFormatEditView()
        {
            // InitializeComponent creates both child controls, so every call below depends on it
            // running first.
            InitializeComponent();
            taEntryFormatEditItemsControl.FillSecondaryList();
            AssignRefreshEvents();
            taEntryFormatDetailsControl.HidePreviewResultList();
        }

        /// <summary>
        /// Hooks every input that can change the output so the example row follows the user's
        /// edits. The inputs are list drag/drop, context buttons, double clicks, the move buttons'
        /// MouseUp, text changes, combo value changes and the cut-from-left checkbox. A new input
        /// added to either child control needs its own line here, or the example will lag behind
        /// it.
        /// </summary>
        private void AssignRefreshEvents()
        {
            taEntryFormatEditItemsControl.resultList.DragDrop += RefreshExample;
            taEntryFormatEditItemsControl.resultList.ContextButtonClick += RefreshExample;
            taEntryFormatEditItemsControl.downBtn.MouseUp += RefreshExample;
            taEntryFormatEditItemsControl.upBtn.MouseUp += RefreshExample;
            taEntryFormatEditItemsControl.leftoToRightBtn.MouseUp += RefreshExample;
            taEntryFormatEditItemsControl.rightToLeftBtn.MouseUp += RefreshExample;
            taEntryFormatEditItemsControl.primaryList.MouseDoubleClick += RefreshExample;
            taEntryFormatEditItemsControl.secondaryList.MouseDoubleClick += RefreshExample;
            taEntryFormatEditItemsControl.secondaryList.ContextButtonClick += RefreshExample;
            taEntryFormatDetailsControl.delimiterText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.dateTimeText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeTypeEntryText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeTypeExitText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeTypeNoneText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeStatusBusinessText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeStatusNormalText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taModeStatusPrivateText.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.customTextEdit.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.cardNumberLengthSpin.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.taNumberLengthSpin.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.apNameLengthSpin.TextChanged += RefreshExample;
            taEntryFormatDetailsControl.cmbCardNumExportFormat.EditValueChanged += RefreshExample;
            taEntryFormatDetailsControl.cmbPaddingMode.EditValueChanged += RefreshExample;
            taEntryFormatDetailsControl.checkCutFromLeft.CheckedChanged += RefreshExample;
            taEntryFormatDetailsControl.rowCountStartValueSpin.TextChanged += RefreshExample;
        }

        /// <summary>
        /// One handler shared by all the wired events. It ignores the sender and event args and
        /// rebuilds the whole example.
        /// </summary>
        private void RefreshExample(object sender, System.EventArgs e)
        {
            RefreshExampleTextValue();
        }

        public override void OnLoaded()
        {
            // The details control gets tab index 0 before base loading, so it comes first in tab
            // order.
            taEntryFormatDetailsControl.SetTabIndex(0);
            base.OnLoaded();
        }

        public override void SetCommandState(Dratara.Application.Commands.ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 is swallowed: the base is never told, so this view applies no
                // state for that command.
                case 1:
                    break;

                // For code 4 the base applies its state first. Then the ID box is forced enabled
                // but read-only, and the example box is made read-only again. This keeps both
                // non-editable whatever the base changed.
                case 4:
                    base.SetCommandState(command, commandState);
                    taEntryFormatDetailsControl.txtID.Enabled = true;
                    taEntryFormatDetailsControl.txtID.Properties.ReadOnly = true;
                    exampleRowValue.ReadOnly = true;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Only the details control is cleared here. The items list and the example text are
            // left as they are, and base.ClearControls is not called.
            taEntryFormatDetailsControl.ClearControls();
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Maps validation results onto the listed details controls: the name field and the six
            // TA mode type and status text boxes.
            this.ShowErrors(validationResult,
            taEntryFormatDetailsControl.txtName,
            taEntryFormatDetailsControl.taModeTypeEntryText,
            taEntryFormatDetailsControl.taModeTypeExitText,
            taEntryFormatDetailsControl.taModeTypeNoneText,
            taEntryFormatDetailsControl.taModeStatusBusinessText,
            taEntryFormatDetailsControl.taModeStatusNormalText,
            taEntryFormatDetailsControl.taModeStatusPrivateText);

            // Matching is by substring of PropertyName, so any property containing "TaModeStatus"
            // flags the status group icon. For example, a result for "TaModeStatusPrivateValue"
            // would do so. The two checks are independent, so both group icons can be set at once.
            if (validationResult.Any(r => r.PropertyName.Contains("TaModeStatus")))
            {
                taEntryFormatDetailsControl.SetTaStatusValidationGroupIcon();
            }

            if (validationResult.Any(r => r.PropertyName.Contains("TaModeType")))
            {
                taEntryFormatDetailsControl.SetTaModeValidationGroupIcon();
            }
        }

        public override void ClearValidatingErrors()
        {
            // The base clears field errors first, then the group icons set by ShowValidatingErrors
            // are removed.
            base.ClearValidatingErrors();
            taEntryFormatDetailsControl.ClearValidationErrorIcons();
        }

        /// <summary>
        /// Hides the base EventsHandler with a typed version. A null handler casts to null. A
        /// handler that does not implement ITaEntryFormatEditViewEvents makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new ITaEntryFormatEditViewEvents EventsHandler
        {
            get { return (ITaEntryFormatEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(TaEntryFormat taEntryFormat)
        {
            // Details first, then the items list. The example is refreshed last because it reads
            // from both controls.
            taEntryFormatDetailsControl.FillControls(taEntryFormat);
            taEntryFormatEditItemsControl.EditFillControls(taEntryFormat.EntryFormatItems);
            taEntryFormatDetailsControl.SetTabIndex(0);
            RefreshExampleTextValue();
        }

        public void FillLists(IList exportFormatTypes, IList paddingModes)
        {
            // Until these lists are filled, the export-format and padding combos have no row to
            // read. CardNumberLength and TaNumberLength then fall back to "D0".
            taEntryFormatDetailsControl.FillLists(exportFormatTypes, paddingModes);
        }

        /// <summary>
        /// Builds a format code from the details control. A "-" prefix is added when cut-from-left
        /// is checked. Then "D" follows when the export format combo's Value is 1, or "X" for any
        /// other value, and last comes the length. For example, checked, Value 1 and length 10 give
        /// "-D10". With no selection the result is "D0", or "-D0" if checked. A non-numeric Value
        /// makes Convert.ToInt32 throw.
        /// </summary>
        public string CardNumberLength
        {
            get
            {
                var cutFromLeft = string.Empty;
                if (taEntryFormatDetailsControl.checkCutFromLeft.Checked)
                {
                    cutFromLeft = "-";
                }
                var cmbValue = taEntryFormatDetailsControl.cmbCardNumExportFormat.GetColumnValue("Value");
                if (cmbValue == null)
                    return cutFromLeft + "D0";
                if (System.Convert.ToInt32(cmbValue) == 1)
                    return cutFromLeft + "D" + taEntryFormatDetailsControl.CardNumberLength;
                else
                    return cutFromLeft + "X" + taEntryFormatDetailsControl.CardNumberLength;
            }
        }

        /// <summary>
        /// Picks a pattern from the padding mode combo's Value and the TA number length. With
        /// length 8: Value 0 gives "D8", Value 2 gives "{0,-8}", and Value 1 gives "{0,8}". A null
        /// selection or any other value gives "D0". These have the shape of .NET zero-pad and
        /// left/right alignment format strings.
        /// </summary>
        public string TaNumberLength
        {
            get
            {
                var cmbValue = taEntryFormatDetailsControl.cmbPaddingMode.GetColumnValue("Value");
                if (cmbValue == null)
                    return "D0";
                if (System.Convert.ToInt32(cmbValue) == 0)
                    return "D" + taEntryFormatDetailsControl.TaNumberLength;
                if (System.Convert.ToInt32(cmbValue) == 2)
                    return "{0,-" + taEntryFormatDetailsControl.TaNumberLength + "}";
                if (System.Convert.ToInt32(cmbValue) == 1)
                    return "{0," + taEntryFormatDetailsControl.TaNumberLength + "}";
                return "D0";
            }
        }

        /// <summary>
        /// The string properties from here down are pass-throughs to the details control's values.
        /// </summary>
        public string TaModeTypeEntryValue
        {
            get { return taEntryFormatDetailsControl.TaModeTypeEntryValue; }
        }

        public string TaModeTypeExitValue
        {
            get { return taEntryFormatDetailsControl.TaModeTypeExitValue; }
        }

        public string TaModeTypeNoneValue
        {
            get { return taEntryFormatDetailsControl.TaModeTypeNoneValue; }
        }

        public string TaModeStatusBusinessValue
        {
            get { return taEntryFormatDetailsControl.TaModeStatusBusinessValue; }
        }

        public string TaModeStatusNormalValue
        {
            get { return taEntryFormatDetailsControl.TaModeStatusNormalValue; }
        }

        public string TaModeStatusPrivateValue
        {
            get { return taEntryFormatDetailsControl.TaModeStatusPrivateValue; }
        }

        public string DateTimeFormat
        {
            get { return taEntryFormatDetailsControl.DateTimeFormat; }
        }

        public string ApNameLength
        {
            get { return taEntryFormatDetailsControl.ApNameLength; }
        }

        public string CustomTextValue
        {
            get { return taEntryFormatDetailsControl.CustomTextValue; }
        }

        public string DelimiterValue
        {
            get { return taEntryFormatDetailsControl.DelimiterValue; }
        }

        public string RowCounterStartValue
        {
            get { return taEntryFormatDetailsControl.RowCounterStartValue; }
        }

        public string Description
        {
            get { return taEntryFormatDetailsControl.Description; }
        }

        public bool NewLineAtEnd
        {
            get { return taEntryFormatDetailsControl.NewLineAtEnd; }
        }

        public ICollection<TaEntryFormatItem> FormatItems
        {
            // Calls GetResultItems on every read rather than caching. Each access therefore
            // reflects the items control's current list, and RefreshExampleTextValue relies on
            // that.
            get { return taEntryFormatEditItemsControl.GetResultItems(); }
        }

        public string ObjectName
        {
            get { return taEntryFormatDetailsControl.ObjectName; }
        }

        public void OnTestCommand()
        {
            // Forwards to the events handler. When none is set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        /// <summary>
        /// Write-only caption setters, pushed into the child controls so the presenter can set
        /// localized text without reaching into them.
        /// </summary>
        public string LabelName { set => taEntryFormatDetailsControl.LabelName = value; }
        public string LabelCardNumberLength { set => taEntryFormatDetailsControl.LabelCardNumberLength = value; }
        public string LabelTaNumberLength { set => taEntryFormatDetailsControl.LabelTaNumberLength = value; }
        public string LabelTaModeTypeEntry { set => taEntryFormatDetailsControl.LabelTaModeTypeEntry = value; }
        public string LabelTaModeTypeExit { set => taEntryFormatDetailsControl.LabelTaModeTypeExit = value; }
        public string LabelTaModeTypeNone { set => taEntryFormatDetailsControl.LabelTaModeTypeNone = value; }
        public string LabelTaModeStatusBusiness { set => taEntryFormatDetailsControl.LabelTaModeStatusBusiness = value; }
        public string LabelTaModeStatusNormal { set => taEntryFormatDetailsControl.LabelTaModeStatusNormal = value; }
        public string LabelTaModeStatusPrivate { set => taEntryFormatDetailsControl.LabelTaModeStatusPrivate = value; }
        public string LabelDateTimeFormat { set => taEntryFormatDetailsControl.LabelDateTimeFormat = value; }
        public string LabelApNameLength { set => taEntryFormatDetailsControl.LabelApNameLength = value; }
        public string LabelCustomText { set => taEntryFormatDetailsControl.LabelCustomText = value; }
        public string LabelDelimiter { set => taEntryFormatDetailsControl.LabelDelimiter = value; }
        public string LabelDescription { set => taEntryFormatDetailsControl.LabelDescription = value; }


        public string DateFormatTabCaption { set => taEntryFormatDetailsControl.DateFormatTabCaption = value; }
        public string TaModeTypeTabCaption { set => taEntryFormatDetailsControl.TaModeTypeTabCaption = value; }
        public string TaModeStatusTabCaption { set => taEntryFormatDetailsControl.TaModeStatusTabCaption = value; }
        public string LengthLimitersTabCaption { set => taEntryFormatDetailsControl.LengthLimitersTabCaption = value; }
        public string OthersTabCaption { set => taEntryFormatDetailsControl.OthersTabCaption = value; }

        /// <summary>
        /// The example row is owned by this view, so its caption is set on the layout item
        /// directly.
        /// </summary>
        public string LabelExampleRow { set => exampleRow.Text = value; }
        public string GroupGeneralText { set => taEntryFormatDetailsControl.GroupGeneralText = value; }
        public string LabelListParametrs { set => taEntryFormatEditItemsControl.LabelListOfParamsCaption = value; }
        public string LabelListChoosedParameters { set => taEntryFormatEditItemsControl.LabelChoosedParametersCaption = value; }
        public string CutFromLeftLabel { set => taEntryFormatDetailsControl.CutFromLeftLabelCaption = value; }
        public string RowCounterStartValueLabel { set => taEntryFormatDetailsControl.RowCountStartValueLabelCaption = value; }
        public string CardNumberGroupCaption { set => taEntryFormatDetailsControl.CardNumberGroupCaption = value; }
        public string TaNumberGroupCaption { set => taEntryFormatDetailsControl.TaNumberGroupCaption = value; }
        public string ExportFormatLabel { set => taEntryFormatDetailsControl.ExportFormatLabelCaption = value; }
        public string PaddingModeLabel { set => taEntryFormatDetailsControl.PaddingModeLabelCaption = value; }
        public string NewLineAtEndCaption { set => taEntryFormatDetailsControl.NewLineAtEndCaption = value; }
        public string NewLineAtEndAdditionalInfo { set => taEntryFormatDetailsControl.NewLineAtEndAdditionalInfo = value; }

        private void RefreshExampleTextValue()
        {
            // Sample record with fixed values and the current time, so only the format settings
            // vary between refreshes.
            EventLogExportData exampleData = new EventLogExportData(System.DateTime.Now, 0, 2, "47245397791", "exampleTaUserNumber", "exapleAccessPoint", "exampleTaModeCode", "exampleAccessPointId", 0);
            // Temporary format built from the current property getters with empty first two
            // arguments. The TA mode code comes from the sample record rather than from any
            // editor.
            TaEntryFormat taEntryFormat = TaEntryFormat.CreateNew("", "", this.CardNumberLength, this.TaNumberLength, this.TaModeTypeEntryValue, this.TaModeTypeExitValue,
                this.TaModeTypeNoneValue, this.TaModeStatusBusinessValue, this.TaModeStatusNormalValue, this.TaModeStatusPrivateValue, exampleData.TaModeCode, this.DateTimeFormat, this.ApNameLength, this.CustomTextValue, this.DelimiterValue, this.RowCounterStartValue, false);
            // The collection is new, but it holds the same instances FormatItems returned.
            ICollection<TaEntryFormatItem> formatItemsCopy = new Collection<TaEntryFormatItem>();
            foreach (TaEntryFormatItem formatItem in FormatItems)
            {
                // Each item's TaEntryFormat is reassigned to the temporary format before Format
                // runs.
                formatItem.TaEntryFormat = taEntryFormat;
                formatItemsCopy.Add(formatItem);
            }
            taEntryFormat.EntryFormatItems = formatItemsCopy;
            // The formatted sample line becomes the example text.
            exampleRowValue.EditValue = taEntryFormat.Format(exampleData);
        }

        /// <summary>
        /// Standard designer disposal: the component container is released only when disposing,
        /// then the base disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The details control sits at the top, with its layout item
        /// limited to 288–344 pixels high. The items control sits below it at y 320, then the
        /// example row at y 676, and the base OK/Cancel strip at y 724. The whole view is 576 by
        /// 752, and ParentWidth/ParentHeight match that size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaEntryFormatEditView));
            this.layoutControl2 = new LayoutControl();
            this.taEntryFormatEditItemsControl = new TaEntryFormatEditItemsControl();
            this.taEntryFormatDetailsControl = new TaEntryFormatDetailsControl();
            this.exampleRowValue = new TextEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.exampleRow = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.exampleRowValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.exampleRow)).BeginInit();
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
            this.layoutControlBase.Location = new System.Drawing.Point(0, 724);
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
            this.layoutControl2.Size = new System.Drawing.Size(576, 704);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // taEntryFormatEditItemsControl
            // 
            this.taEntryFormatEditItemsControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.taEntryFormatEditItemsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.taEntryFormatEditItemsControl, null);
            this.taEntryFormatEditItemsControl.Location = new System.Drawing.Point(2, 322);
            this.taEntryFormatEditItemsControl.Name = "taEntryFormatEditItemsControl";
            this.taEntryFormatEditItemsControl.Size = new System.Drawing.Size(572, 352);
            this.taEntryFormatEditItemsControl.TabIndex = 5;
            // 
            // taEntryFormatDetailsControl
            // 
            this.taEntryFormatDetailsControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.taEntryFormatDetailsControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.controlIdExtender.SetControlId(this.taEntryFormatDetailsControl, null);
            this.taEntryFormatDetailsControl.Location = new System.Drawing.Point(2, 2);
            this.taEntryFormatDetailsControl.MaximumSize = new System.Drawing.Size(0, 340);
            this.taEntryFormatDetailsControl.Name = "taEntryFormatDetailsControl";
            this.taEntryFormatDetailsControl.RemoveIdField = false;
            this.taEntryFormatDetailsControl.ShowItemsList = false;
            this.taEntryFormatDetailsControl.Size = new System.Drawing.Size(572, 316);
            this.taEntryFormatDetailsControl.TabIndex = 1;
            // 
            // exampleRowValue
            // 
            this.controlIdExtender.SetControlId(this.exampleRowValue, null);
            this.exampleRowValue.Location = new System.Drawing.Point(81, 680);
            this.exampleRowValue.Name = "exampleRowValue";
            this.exampleRowValue.Properties.ReadOnly = true;
            this.exampleRowValue.Size = new System.Drawing.Size(491, 20);
            this.exampleRowValue.StyleController = this.layoutControl2;
            this.exampleRowValue.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.exampleRow});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 704);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.taEntryFormatDetailsControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 344);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(576, 288);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(576, 320);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.taEntryFormatEditItemsControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(576, 356);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // exampleRow
            // 
            this.exampleRow.Control = this.exampleRowValue;
            this.exampleRow.Location = new System.Drawing.Point(0, 676);
            this.exampleRow.Name = "exampleRow";
            this.exampleRow.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 4, 4, 4);
            this.exampleRow.Size = new System.Drawing.Size(576, 28);
            this.exampleRow.TextSize = new System.Drawing.Size(61, 13);
            // 
            // TaEntryFormatEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "TaEntryFormatEditView";
            this.ParentHeight = 752;
            this.ParentWidth = 576;
            this.Size = new System.Drawing.Size(576, 752);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.exampleRowValue.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.exampleRow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
