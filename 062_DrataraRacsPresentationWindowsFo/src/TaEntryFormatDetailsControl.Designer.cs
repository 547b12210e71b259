using DevExpress.Data.Mask.Internal;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.Images;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class TaEntryFormatDetailsControl : XtraUserControl
    {
        internal TextEdit txtName;
        internal TaEntryFormatTabbedTextEditor dateTimeText;
        internal TextEdit txtID;
        internal TaEntryFormatTabbedTextEditor delimiterText;
        public TextEdit taModeStatusNormalText;
        public TextEdit taModeTypeEntryText;
        public TextEdit taModeStatusPrivateText;
        public TextEdit customTextEdit;
        public TextEdit taModeStatusBusinessText;
        public TextEdit taModeTypeExitText;
        public TextEdit taModeTypeNoneText;
        public SpinEdit taNumberLengthSpin;
        public SpinEdit apNameLengthSpin;
        public SpinEdit cardNumberLengthSpin;
        public LookUpEdit cmbCardNumExportFormat;
        public LookUpEdit cmbPaddingMode;
        public SpinEdit rowCountStartValueSpin;
        public CheckEdit checkCutFromLeft;
        private MemoEdit descriptionText;
        public TaEntryFormatDetailsControl()
        {
            InitializeComponent();
            cardNumberLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            apNameLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            taNumberLengthSpin.CustomDisplayText += CustomTextOnSpinEdit;
            delimiterText.Font = txtName.Font;
            delimiterText.Views.SimpleView.BackColor = descriptionText.BackColor;
            delimiterText.MaxTextLength = 8;
            dateTimeText.Font = txtName.Font;
            dateTimeText.Views.SimpleView.BackColor = descriptionText.BackColor;
            dateTimeText.MaxTextLength = 40;
        }

        private void CustomTextOnSpinEdit(object sender, CustomDisplayTextEventArgs e)
        {
            if (Convert.ToInt32(e.Value) == 0)
            {
                e.DisplayText = "0 (Auto)";
            }
        }

        public void SetDelimiterEditorToDisable()
        {
            var skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            var element = DevExpress.Skins.CommonColors.ReadOnly;
            Color readOnlyColor = skin.Colors[element];
            dateTimeText.Views.SimpleView.BackColor = readOnlyColor;
            dateTimeText.ReadOnly = true;
            delimiterText.Views.SimpleView.BackColor = readOnlyColor;
            delimiterText.ReadOnly = true;
        }

        public void SetTaModeValidationGroupIcon() => groupTaModeType.CaptionImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["clear_circle"].ToBitmap();

        public void SetTaStatusValidationGroupIcon() => groupTaModeStatus.CaptionImage = Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["clear_circle"].ToBitmap();

        public void ClearValidationErrorIcons()
        {
            groupTaModeStatus.CaptionImage = null;
            groupTaModeType.CaptionImage = null;
        }

        public string LabelName
        {
            set { itemName.Text = value; }
        }

        public string LabelDescription
        {
            set { descriptionLayout.Text = value; }
        }

        public string LabelCardNumberLength
        {
            set { cardNumberLengthLayout.Text = value; }
        }

        public string LabelTaNumberLength
        {
            set { taNumberLengthLayout.Text = value; }
        }

        public string LabelTaModeTypeEntry
        {
            set { taModeTypeEntryLayout.Text = value; }
        }

        public string LabelTaModeTypeExit
        {
            set { taModeTypeExitLayout.Text = value; }
        }

        public string LabelTaModeTypeNone
        {
            set { taModeTypeNoneLayout.Text = value; }
        }

        public string LabelTaModeStatusBusiness
        {
            set { taModeStatusBusinessLayout.Text = value; }
        }

        public string LabelTaModeStatusNormal
        {
            set { taModeStatusNormalLayout.Text = value; }
        }

        public string LabelTaModeStatusPrivate
        {
            set { taModeStatusPrivateLayout.Text = value; }
        }

        public string LabelApNameLength
        {
            set { apNameLengthLayout.Text = value; }
        }

        public string LabelCustomText
        {
            set { customTextLayout.Text = value; }
        }

        public string LabelDelimiter
        {
            set { delimiterLayout.Text = value; }
        }

        public string LabelDateTimeFormat
        {
            set { dateTimeFormatLayout.Text = value; }
        }

        public string DateFormatTabCaption
        {
            set { groupDateFormat.Text = value; }
        }

        public string TaModeTypeTabCaption
        {
            set { groupTaModeType.Text = value; }
        }

        public string TaModeStatusTabCaption
        {
            set { groupTaModeStatus.Text = value; }
        }

        public string GroupGeneralText
        {
            set { groupGeneral.Text = value; }
        }

        public string LengthLimitersTabCaption
        {
            set { groupFieldsFormats.Text = value; }
        }

        public string OthersTabCaption
        {
            set { groupOthers.Text = value; }
        }

        public string CardNumberGroupCaption
        {
            set { CardNumberGroup.Text = value; }
        }

        public string TaNumberGroupCaption
        {
            set { TaNumberGroup.Text = value; }
        }

        public string ExportFormatLabelCaption
        {
            set { layoutExportFormat.Text = value; }
        }

        public string PaddingModeLabelCaption
        {
            set { layoutPaddingMode.Text = value; }
        }

        public string CutFromLeftLabelCaption
        {
            set { layoutControCheckCutFromLeft.Text = value; }
        }

        public string RowCountStartValueLabelCaption
        {
            set { rowCounterStartValueLayout.Text = value; }
        }

        public string ReportColumnsGroupCaption
        {
            set { groupReportColumns.Text = value; }
        }

        public string NewLineAtEndCaption
        {
            set { itenNewLine.Text = value; }
        }

        public string NewLineAtEndAdditionalInfo
        {
            set { chkNewLine.Text = value; }
        }

        public bool ShowItemsList
        {
            get
            {
                return entryFormatListItemsLayout.Visibility == LayoutVisibility.Always;
            }
            set
            {
                entryFormatListItemsLayout.Visibility = value ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        public void HidePreviewResultList()
        {
            groupReportColumns.Visibility = LayoutVisibility.Never;
            Refresh();
        }

        public bool RemoveIdField { get; set; }

        public string ObjectName
        {
            get { return txtName.Text; }
        }

        public string CardNumberLength
        {
            get { return cardNumberLengthSpin.Value.ToString(); }
        }

        public string TaNumberLength
        {
            get { return taNumberLengthSpin.Value.ToString(); }
        }

        public string ApNameLength
        {
            get { return apNameLengthSpin.Value.ToString(); }
        }

        public string RowCounterStartValue
        {
            get { return rowCountStartValueSpin.Value.ToString(); }
        }

        public string TaModeTypeEntryValue
        {
            get { return taModeTypeEntryText.Text; }
        }

        public string TaModeTypeExitValue
        {
            get { return taModeTypeExitText.Text; }
        }

        public string TaModeTypeNoneValue
        {
            get { return taModeTypeNoneText.Text; }
        }

        public string TaModeStatusBusinessValue
        {
            get { return taModeStatusBusinessText.Text; }
        }

        public string TaModeStatusNormalValue
        {
            get { return taModeStatusNormalText.Text; }
        }

        public string TaModeStatusPrivateValue
        {
            get { return taModeStatusPrivateText.Text; }
        }

        public string DateTimeFormat
        {
            get { return dateTimeText.Text; }
        }

        public string CustomTextValue
        {
            get { return customTextEdit.Text; }
        }

        public string DelimiterValue
        {
            get { return delimiterText.Text; }
        }

        public string Description
        {
            get { return descriptionText.Text; }
        }

        public bool NewLineAtEnd
        {
            get
            {
                return chkNewLine.Checked;
            }
        }

        public void ClearControls()
        {
            txtID.Text = string.Empty;
            txtName.Text = string.Empty;
            cardNumberLengthSpin.Text = string.Empty;
            taNumberLengthSpin.Text = string.Empty;
            taModeTypeEntryText.Text = string.Empty;
            taModeTypeExitText.Text = string.Empty;
            taModeTypeNoneText.Text = string.Empty;
            taModeStatusBusinessText.Text = string.Empty;
            taModeStatusNormalText.Text = string.Empty;
            taModeStatusPrivateText.Text = string.Empty;
            dateTimeText.Text = string.Empty;
            apNameLengthSpin.Text = string.Empty;
            customTextEdit.Text = string.Empty;
            delimiterText.Text = string.Empty;
            descriptionText.Text = string.Empty;
        }

        public void FillControls(TaEntryFormat taEntryFormat)
        {
            entryFormatItemsList.Items.Clear();

            if (itemID != null)
            {
                txtID.Text = taEntryFormat.ID.ToString();
            }

            txtName.Text = taEntryFormat.Name;
            taModeTypeEntryText.Text = taEntryFormat.TaModeTypeEntryValue;
            taModeTypeExitText.Text = taEntryFormat.TaModeTypeExitValue;
            taModeTypeNoneText.Text = taEntryFormat.TaModeTypeNoneValue;
            taModeStatusBusinessText.Text = taEntryFormat.TaModeStatusBusinessValue;
            taModeStatusNormalText.Text = taEntryFormat.TaModeStatusNormalValue;
            taModeStatusPrivateText.Text = taEntryFormat.TaModeStatusPrivateValue;
            dateTimeText.Text = taEntryFormat.DateTimeFormat;
            apNameLengthSpin.Value = Convert.ToDecimal(taEntryFormat.ApNameLength);
            customTextEdit.Text = taEntryFormat.CustomTextValue;
            delimiterText.Text = taEntryFormat.DelimiterValue;
            descriptionText.Text = taEntryFormat.Description;
            rowCountStartValueSpin.Value = Convert.ToDecimal(taEntryFormat.ExternalIdentifierLength);
            int index = 0;
            if (taEntryFormat.CardNumberLength.Substring(0, 1) == "-")
            {
                checkCutFromLeft.Checked = true;
                index = 1;
            }
            else
            {
                checkCutFromLeft.Checked = false;
            }

            cardNumberLengthSpin.Value = Convert.ToDecimal(Regex.Match(taEntryFormat.CardNumberLength, @"\d+").ToString());
            if (taEntryFormat.CardNumberLength.Substring(index, 1) == "X")
            {
                cmbCardNumExportFormat.EditValue = Convert.ToInt32(CardNumberFormat.Hexadecimal).ToString();
            }

            if (taEntryFormat.CardNumberLength.Substring(index, 1) == "D")
            {
                cmbCardNumExportFormat.EditValue = Convert.ToInt32(CardNumberFormat.Decimal).ToString();
            }

            if (taEntryFormat.TaNumberLength.Substring(0, 1) == "D")
            {
                taNumberLengthSpin.Value = Convert.ToDecimal(taEntryFormat.TaNumberLength.Substring(1));
                cmbPaddingMode.EditValue = Convert.ToInt32(TaEntryFormatTaNumberPaddingMode.None).ToString();
            }

            if (taEntryFormat.TaNumberLength.Substring(0, 1) == "{")
            {
                if (taEntryFormat.TaNumberLength.Contains("-"))
                {
                    cmbPaddingMode.EditValue = Convert.ToInt32(TaEntryFormatTaNumberPaddingMode.Left).ToString();
                }
                else
                {
                    cmbPaddingMode.EditValue = Convert.ToInt32(TaEntryFormatTaNumberPaddingMode.Right).ToString();
                }

                taNumberLengthSpin.Value = Convert.ToDecimal(Regex.Match(taEntryFormat.TaNumberLength.Substring(2), @"\d+").ToString());
            }
            chkNewLine.Checked = taEntryFormat.NewLineAtEnd;
            foreach (var taFormatItem in taEntryFormat.EntryFormatItems.OrderBy(x => x.OrderIndex))
            {
                entryFormatItemsList.Items.Add(taFormatItem);
            }
        }

        public void FillLists(IList exportFormatTypes, IList paddingModes)
        {
            cmbCardNumExportFormat.Properties.DataSource = exportFormatTypes;
            cmbPaddingMode.Properties.DataSource = paddingModes;
        }

        public void HideFieldId()
        {
            itemID.Dispose();
            txtID.Visible = false;
        }

        private void ClosingEvt(object sender, CancelEventArgs e)
        {
            (sender as XtraDialogForm).DialogResult = DialogResult.OK;
            (sender as XtraDialogForm).Dispose();
        }

        public void SetTabIndex(int index)
        {
            tabbedControlGroup1.SelectedTabPageIndex = index;
        }

        public void SetDefaultDateFormat()
        {
            dateTimeText.Text = "d";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            chkNewLine = new CheckEdit();
            cardNumberLengthSpin = new SpinEdit();
            dateTimeText = new TaEntryFormatTabbedTextEditor();
            taModeStatusNormalText = new TextEdit();
            taModeTypeEntryText = new TextEdit();
            taModeStatusPrivateText = new TextEdit();
            customTextEdit = new TextEdit();
            taModeStatusBusinessText = new TextEdit();
            taModeTypeExitText = new TextEdit();
            taModeTypeNoneText = new TextEdit();
            taNumberLengthSpin = new SpinEdit();
            apNameLengthSpin = new SpinEdit();
            entryFormatItemsList = new ListBoxControl();
            txtID = new TextEdit();
            txtName = new TextEdit();
            cmbCardNumExportFormat = new LookUpEdit();
            cmbPaddingMode = new LookUpEdit();
            checkCutFromLeft = new CheckEdit();
            rowCountStartValueSpin = new SpinEdit();
            descriptionText = new MemoEdit();
            groupFieldsFormats = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            tabbedControlGroup1 = new TabbedControlGroup();
            groupDateFormat = new LayoutControlGroup();
            dateTimeFormatLayout = new LayoutControlItem();
            groupTaModeType = new LayoutControlGroup();
            taModeTypeEntryLayout = new LayoutControlItem();
            taModeTypeExitLayout = new LayoutControlItem();
            taModeTypeNoneLayout = new LayoutControlItem();
            groupTaModeStatus = new LayoutControlGroup();
            taModeStatusBusinessLayout = new LayoutControlItem();
            taModeStatusNormalLayout = new LayoutControlItem();
            taModeStatusPrivateLayout = new LayoutControlItem();
            CardNumberGroup = new LayoutControlGroup();
            layoutExportFormat = new LayoutControlItem();
            cardNumberLengthLayout = new LayoutControlItem();
            layoutControCheckCutFromLeft = new LayoutControlItem();
            TaNumberGroup = new LayoutControlGroup();
            layoutPaddingMode = new LayoutControlItem();
            taNumberLengthLayout = new LayoutControlItem();
            groupOthers = new LayoutControlGroup();
            customTextLayout = new LayoutControlItem();
            apNameLengthLayout = new LayoutControlItem();
            rowCounterStartValueLayout = new LayoutControlItem();
            itenNewLine = new LayoutControlItem();
            groupGeneral = new LayoutControlGroup();
            itemID = new LayoutControlItem();
            itemName = new LayoutControlItem();
            descriptionLayout = new LayoutControlItem();
            groupReportColumns = new LayoutControlGroup();
            entryFormatListItemsLayout = new LayoutControlItem();
            behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            delimiterText = new TaEntryFormatTabbedTextEditor();
            delimiterLayout = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)chkNewLine.Properties).BeginInit();
            ((ISupportInitialize)cardNumberLengthSpin.Properties).BeginInit();
            ((ISupportInitialize)taModeStatusNormalText.Properties).BeginInit();
            ((ISupportInitialize)taModeTypeEntryText.Properties).BeginInit();
            ((ISupportInitialize)taModeStatusPrivateText.Properties).BeginInit();
            ((ISupportInitialize)customTextEdit.Properties).BeginInit();
            ((ISupportInitialize)taModeStatusBusinessText.Properties).BeginInit();
            ((ISupportInitialize)taModeTypeExitText.Properties).BeginInit();
            ((ISupportInitialize)taModeTypeNoneText.Properties).BeginInit();
            ((ISupportInitialize)taNumberLengthSpin.Properties).BeginInit();
            ((ISupportInitialize)apNameLengthSpin.Properties).BeginInit();
            ((ISupportInitialize)entryFormatItemsList).BeginInit();
            ((ISupportInitialize)txtID.Properties).BeginInit();
            ((ISupportInitialize)txtName.Properties).BeginInit();
            ((ISupportInitialize)cmbCardNumExportFormat.Properties).BeginInit();
            ((ISupportInitialize)cmbPaddingMode.Properties).BeginInit();
            ((ISupportInitialize)checkCutFromLeft.Properties).BeginInit();
            ((ISupportInitialize)rowCountStartValueSpin.Properties).BeginInit();
            ((ISupportInitialize)descriptionText.Properties).BeginInit();
            ((ISupportInitialize)groupFieldsFormats).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)tabbedControlGroup1).BeginInit();
            ((ISupportInitialize)groupDateFormat).BeginInit();
            ((ISupportInitialize)dateTimeFormatLayout).BeginInit();
            ((ISupportInitialize)groupTaModeType).BeginInit();
            ((ISupportInitialize)taModeTypeEntryLayout).BeginInit();
            ((ISupportInitialize)taModeTypeExitLayout).BeginInit();
            ((ISupportInitialize)taModeTypeNoneLayout).BeginInit();
            ((ISupportInitialize)groupTaModeStatus).BeginInit();
            ((ISupportInitialize)taModeStatusBusinessLayout).BeginInit();
            ((ISupportInitialize)taModeStatusNormalLayout).BeginInit();
            ((ISupportInitialize)taModeStatusPrivateLayout).BeginInit();
            ((ISupportInitialize)CardNumberGroup).BeginInit();
            ((ISupportInitialize)layoutExportFormat).BeginInit();
            ((ISupportInitialize)cardNumberLengthLayout).BeginInit();
            ((ISupportInitialize)layoutControCheckCutFromLeft).BeginInit();
            ((ISupportInitialize)TaNumberGroup).BeginInit();
            ((ISupportInitialize)layoutPaddingMode).BeginInit();
            ((ISupportInitialize)taNumberLengthLayout).BeginInit();
            ((ISupportInitialize)groupOthers).BeginInit();
            ((ISupportInitialize)customTextLayout).BeginInit();
            ((ISupportInitialize)apNameLengthLayout).BeginInit();
            ((ISupportInitialize)rowCounterStartValueLayout).BeginInit();
            ((ISupportInitialize)itenNewLine).BeginInit();
            ((ISupportInitialize)groupGeneral).BeginInit();
            ((ISupportInitialize)itemID).BeginInit();
            ((ISupportInitialize)itemName).BeginInit();
            ((ISupportInitialize)descriptionLayout).BeginInit();
            ((ISupportInitialize)groupReportColumns).BeginInit();
            ((ISupportInitialize)entryFormatListItemsLayout).BeginInit();
            ((ISupportInitialize)behaviorManager1).BeginInit();
            ((ISupportInitialize)delimiterLayout).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chkNewLine);
            layoutControl1.Controls.Add(cardNumberLengthSpin);
            layoutControl1.Controls.Add(delimiterText);
            layoutControl1.Controls.Add(dateTimeText);
            layoutControl1.Controls.Add(taModeStatusNormalText);
            layoutControl1.Controls.Add(taModeTypeEntryText);
            layoutControl1.Controls.Add(taModeStatusPrivateText);
            layoutControl1.Controls.Add(customTextEdit);
            layoutControl1.Controls.Add(taModeStatusBusinessText);
            layoutControl1.Controls.Add(taModeTypeExitText);
            layoutControl1.Controls.Add(taModeTypeNoneText);
            layoutControl1.Controls.Add(taNumberLengthSpin);
            layoutControl1.Controls.Add(apNameLengthSpin);
            layoutControl1.Controls.Add(entryFormatItemsList);
            layoutControl1.Controls.Add(txtID);
            layoutControl1.Controls.Add(txtName);
            layoutControl1.Controls.Add(cmbCardNumExportFormat);
            layoutControl1.Controls.Add(cmbPaddingMode);
            layoutControl1.Controls.Add(checkCutFromLeft);
            layoutControl1.Controls.Add(rowCountStartValueSpin);
            layoutControl1.Controls.Add(descriptionText);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.HiddenItems.AddRange(new BaseLayoutItem[] { groupFieldsFormats });
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(634, 323);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // chkNewLine
            // 
            chkNewLine.Location = new Point(123, 291);
            chkNewLine.Name = "chkNewLine";
            chkNewLine.Properties.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Italic);
            chkNewLine.Properties.Appearance.Options.UseFont = true;
            chkNewLine.Properties.Caption = "(works only for manual export from event log)";
            chkNewLine.Size = new Size(375, 18);
            chkNewLine.StyleController = layoutControl1;
            chkNewLine.TabIndex = 29;
            // 
            // cardNumberLengthSpin
            // 
            cardNumberLengthSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            cardNumberLengthSpin.Location = new Point(116, 235);
            cardNumberLengthSpin.MaximumSize = new Size(70, 0);
            cardNumberLengthSpin.Name = "cardNumberLengthSpin";
            cardNumberLengthSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cardNumberLengthSpin.Properties.IsFloatValue = false;
            cardNumberLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            cardNumberLengthSpin.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            cardNumberLengthSpin.Size = new Size(70, 20);
            cardNumberLengthSpin.StyleController = layoutControl1;
            cardNumberLengthSpin.TabIndex = 23;
            // 
            // dateTimeText
            // 
            dateTimeText.Location = new Point(102, 207);
            dateTimeText.Name = "dateTimeText";
            dateTimeText.Size = new Size(396, 20);
            dateTimeText.TabIndex = 21;
            // 
            // taModeStatusNormalText
            // 
            taModeStatusNormalText.Location = new Point(133, 235);
            taModeStatusNormalText.Name = "taModeStatusNormalText";
            taModeStatusNormalText.Size = new Size(365, 20);
            taModeStatusNormalText.StyleController = layoutControl1;
            taModeStatusNormalText.TabIndex = 20;
            taModeStatusNormalText.Tag = "TaModeStatusNormalValue";
            // 
            // taModeTypeEntryText
            // 
            taModeTypeEntryText.Location = new Point(111, 207);
            taModeTypeEntryText.Name = "taModeTypeEntryText";
            taModeTypeEntryText.Size = new Size(387, 20);
            taModeTypeEntryText.StyleController = layoutControl1;
            taModeTypeEntryText.TabIndex = 18;
            taModeTypeEntryText.Tag = "TaModeTypeEntryValue";
            // 
            // taModeStatusPrivateText
            // 
            taModeStatusPrivateText.Location = new Point(133, 263);
            taModeStatusPrivateText.Name = "taModeStatusPrivateText";
            taModeStatusPrivateText.Size = new Size(365, 20);
            taModeStatusPrivateText.StyleController = layoutControl1;
            taModeStatusPrivateText.TabIndex = 17;
            taModeStatusPrivateText.Tag = "TaModeStatusPrivateValue";
            // 
            // customTextEdit
            // 
            customTextEdit.Location = new Point(123, 207);
            customTextEdit.MinimumSize = new Size(370, 0);
            customTextEdit.Name = "customTextEdit";
            customTextEdit.Size = new Size(375, 20);
            customTextEdit.StyleController = layoutControl1;
            customTextEdit.TabIndex = 15;
            // 
            // taModeStatusBusinessText
            // 
            taModeStatusBusinessText.Location = new Point(133, 207);
            taModeStatusBusinessText.Name = "taModeStatusBusinessText";
            taModeStatusBusinessText.Size = new Size(365, 20);
            taModeStatusBusinessText.StyleController = layoutControl1;
            taModeStatusBusinessText.TabIndex = 14;
            taModeStatusBusinessText.Tag = "TaModeStatusBusinessValue";
            // 
            // taModeTypeExitText
            // 
            taModeTypeExitText.Location = new Point(111, 235);
            taModeTypeExitText.Name = "taModeTypeExitText";
            taModeTypeExitText.Size = new Size(387, 20);
            taModeTypeExitText.StyleController = layoutControl1;
            taModeTypeExitText.TabIndex = 13;
            taModeTypeExitText.Tag = "TaModeTypeExitValue";
            // 
            // taModeTypeNoneText
            // 
            taModeTypeNoneText.Location = new Point(111, 263);
            taModeTypeNoneText.Name = "taModeTypeNoneText";
            taModeTypeNoneText.Size = new Size(387, 20);
            taModeTypeNoneText.StyleController = layoutControl1;
            taModeTypeNoneText.TabIndex = 12;
            taModeTypeNoneText.Tag = "TaModeTypeNoneValue";
            // 
            // taNumberLengthSpin
            // 
            taNumberLengthSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            taNumberLengthSpin.Location = new Point(123, 235);
            taNumberLengthSpin.MaximumSize = new Size(70, 0);
            taNumberLengthSpin.Name = "taNumberLengthSpin";
            taNumberLengthSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            taNumberLengthSpin.Properties.IsFloatValue = false;
            taNumberLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            taNumberLengthSpin.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            taNumberLengthSpin.Size = new Size(70, 20);
            taNumberLengthSpin.StyleController = layoutControl1;
            taNumberLengthSpin.TabIndex = 11;
            // 
            // apNameLengthSpin
            // 
            apNameLengthSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            apNameLengthSpin.Location = new Point(123, 235);
            apNameLengthSpin.MaximumSize = new Size(70, 0);
            apNameLengthSpin.Name = "apNameLengthSpin";
            apNameLengthSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            apNameLengthSpin.Properties.IsFloatValue = false;
            apNameLengthSpin.Properties.MaskSettings.Set("mask", "N00");
            apNameLengthSpin.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            apNameLengthSpin.Size = new Size(70, 20);
            apNameLengthSpin.StyleController = layoutControl1;
            apNameLengthSpin.TabIndex = 10;
            // 
            // entryFormatItemsList
            // 
            entryFormatItemsList.ItemHeight = 18;
            entryFormatItemsList.Location = new Point(518, 30);
            entryFormatItemsList.Name = "entryFormatItemsList";
            entryFormatItemsList.Size = new Size(107, 284);
            entryFormatItemsList.StyleController = layoutControl1;
            entryFormatItemsList.TabIndex = 9;
            // 
            // txtID
            // 
            txtID.Location = new Point(80, 32);
            txtID.Name = "txtID";
            txtID.Properties.ReadOnly = true;
            txtID.Size = new Size(418, 20);
            txtID.StyleController = layoutControl1;
            txtID.TabIndex = 8;
            // 
            // txtName
            // 
            txtName.Location = new Point(80, 60);
            txtName.Name = "txtName";
            txtName.Size = new Size(418, 20);
            txtName.StyleController = layoutControl1;
            txtName.TabIndex = 4;
            txtName.Tag = "Name";
            // 
            // cmbCardNumExportFormat
            // 
            cmbCardNumExportFormat.EditValue = 1;
            cmbCardNumExportFormat.Location = new Point(116, 207);
            cmbCardNumExportFormat.MaximumSize = new Size(160, 0);
            cmbCardNumExportFormat.MinimumSize = new Size(110, 0);
            cmbCardNumExportFormat.Name = "cmbCardNumExportFormat";
            cmbCardNumExportFormat.Properties.BestFitRowCount = 2;
            cmbCardNumExportFormat.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbCardNumExportFormat.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", ""), new LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            cmbCardNumExportFormat.Properties.DisplayMember = "Name";
            cmbCardNumExportFormat.Properties.DropDownRows = 2;
            cmbCardNumExportFormat.Properties.NullText = "";
            cmbCardNumExportFormat.Properties.PopupWidth = 110;
            cmbCardNumExportFormat.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            cmbCardNumExportFormat.Properties.ShowFooter = false;
            cmbCardNumExportFormat.Properties.ShowHeader = false;
            cmbCardNumExportFormat.Properties.ShowLines = false;
            cmbCardNumExportFormat.Properties.ShowPopupShadow = false;
            cmbCardNumExportFormat.Properties.ValueMember = "Value";
            cmbCardNumExportFormat.Size = new Size(160, 20);
            cmbCardNumExportFormat.StyleController = layoutControl1;
            cmbCardNumExportFormat.TabIndex = 25;
            // 
            // cmbPaddingMode
            // 
            cmbPaddingMode.Location = new Point(123, 207);
            cmbPaddingMode.MaximumSize = new Size(160, 0);
            cmbPaddingMode.MinimumSize = new Size(110, 0);
            cmbPaddingMode.Name = "cmbPaddingMode";
            cmbPaddingMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cmbPaddingMode.Properties.BestFitRowCount = 3;
            cmbPaddingMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbPaddingMode.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", ""), new LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            cmbPaddingMode.Properties.DisplayMember = "Name";
            cmbPaddingMode.Properties.DropDownRows = 3;
            cmbPaddingMode.Properties.NullText = "";
            cmbPaddingMode.Properties.PopupWidth = 110;
            cmbPaddingMode.Properties.PopupWidthMode = PopupWidthMode.ContentWidth;
            cmbPaddingMode.Properties.ShowFooter = false;
            cmbPaddingMode.Properties.ShowHeader = false;
            cmbPaddingMode.Properties.ShowLines = false;
            cmbPaddingMode.Properties.ShowPopupShadow = false;
            cmbPaddingMode.Properties.ValueMember = "Value";
            cmbPaddingMode.Size = new Size(160, 20);
            cmbPaddingMode.StyleController = layoutControl1;
            cmbPaddingMode.TabIndex = 26;
            // 
            // checkCutFromLeft
            // 
            checkCutFromLeft.Location = new Point(116, 263);
            checkCutFromLeft.Name = "checkCutFromLeft";
            checkCutFromLeft.Properties.Caption = "";
            checkCutFromLeft.Size = new Size(382, 18);
            checkCutFromLeft.StyleController = layoutControl1;
            checkCutFromLeft.TabIndex = 27;
            // 
            // rowCountStartValueSpin
            // 
            rowCountStartValueSpin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            rowCountStartValueSpin.Location = new Point(123, 263);
            rowCountStartValueSpin.MaximumSize = new Size(70, 0);
            rowCountStartValueSpin.Name = "rowCountStartValueSpin";
            rowCountStartValueSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            rowCountStartValueSpin.Properties.IsFloatValue = false;
            rowCountStartValueSpin.Properties.MaskSettings.Set("mask", "N00");
            rowCountStartValueSpin.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            rowCountStartValueSpin.Size = new Size(70, 20);
            rowCountStartValueSpin.StyleController = layoutControl1;
            rowCountStartValueSpin.TabIndex = 28;
            // 
            // descriptionText
            // 
            descriptionText.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            descriptionText.Location = new Point(80, 88);
            descriptionText.Name = "descriptionText";
            descriptionText.Size = new Size(418, 42);
            descriptionText.StyleController = layoutControl1;
            descriptionText.TabIndex = 24;
            // 
            // groupFieldsFormats
            // 
            groupFieldsFormats.Location = new Point(0, 0);
            groupFieldsFormats.Name = "groupFieldsFormats";
            groupFieldsFormats.Size = new Size(460, 204);
            groupFieldsFormats.Text = "FieldsFormats";
            // 
            // Root
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { tabbedControlGroup1, groupGeneral, groupReportColumns });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(634, 323);
            layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            tabbedControlGroup1.Location = new Point(0, 175);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            tabbedControlGroup1.SelectedTabPage = groupDateFormat;
            tabbedControlGroup1.Size = new Size(509, 148);
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { groupDateFormat, groupTaModeType, groupTaModeStatus, CardNumberGroup, TaNumberGroup, groupOthers });
            // 
            // groupDateFormat
            // 
            groupDateFormat.Items.AddRange(new BaseLayoutItem[] { dateTimeFormatLayout });
            groupDateFormat.Location = new Point(0, 0);
            groupDateFormat.Name = "groupDateFormat";
            groupDateFormat.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupDateFormat.Size = new Size(495, 113);
            groupDateFormat.Text = "DataFormat";
            // 
            // dateTimeFormatLayout
            // 
            dateTimeFormatLayout.Control = dateTimeText;
            dateTimeFormatLayout.Location = new Point(0, 0);
            dateTimeFormatLayout.Name = "dateTimeFormatLayout";
            dateTimeFormatLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            dateTimeFormatLayout.Size = new Size(495, 113);
            dateTimeFormatLayout.Text = "DateTimeFormat";
            dateTimeFormatLayout.TextSize = new Size(79, 13);
            // 
            // groupTaModeType
            // 
            groupTaModeType.Items.AddRange(new BaseLayoutItem[] { taModeTypeEntryLayout, taModeTypeExitLayout, taModeTypeNoneLayout });
            groupTaModeType.Location = new Point(0, 0);
            groupTaModeType.Name = "groupTaModeType";
            groupTaModeType.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupTaModeType.Size = new Size(495, 113);
            groupTaModeType.Text = "TaModeType";
            // 
            // taModeTypeEntryLayout
            // 
            taModeTypeEntryLayout.Control = taModeTypeEntryText;
            taModeTypeEntryLayout.Location = new Point(0, 0);
            taModeTypeEntryLayout.Name = "taModeTypeEntryLayout";
            taModeTypeEntryLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeTypeEntryLayout.Size = new Size(495, 28);
            taModeTypeEntryLayout.Text = "TaModeTypeEntry";
            taModeTypeEntryLayout.TextSize = new Size(88, 13);
            // 
            // taModeTypeExitLayout
            // 
            taModeTypeExitLayout.Control = taModeTypeExitText;
            taModeTypeExitLayout.Location = new Point(0, 28);
            taModeTypeExitLayout.Name = "taModeTypeExitLayout";
            taModeTypeExitLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeTypeExitLayout.Size = new Size(495, 28);
            taModeTypeExitLayout.Text = "TaModeTypeExit";
            taModeTypeExitLayout.TextSize = new Size(88, 13);
            // 
            // taModeTypeNoneLayout
            // 
            taModeTypeNoneLayout.Control = taModeTypeNoneText;
            taModeTypeNoneLayout.Location = new Point(0, 56);
            taModeTypeNoneLayout.Name = "taModeTypeNoneLayout";
            taModeTypeNoneLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeTypeNoneLayout.Size = new Size(495, 57);
            taModeTypeNoneLayout.Text = "TaModeTypeNone";
            taModeTypeNoneLayout.TextSize = new Size(88, 13);
            // 
            // groupTaModeStatus
            // 
            groupTaModeStatus.Items.AddRange(new BaseLayoutItem[] { taModeStatusBusinessLayout, taModeStatusNormalLayout, taModeStatusPrivateLayout });
            groupTaModeStatus.Location = new Point(0, 0);
            groupTaModeStatus.Name = "groupTaModeStatus";
            groupTaModeStatus.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupTaModeStatus.Size = new Size(495, 113);
            groupTaModeStatus.Text = "TaModeStatus";
            // 
            // taModeStatusBusinessLayout
            // 
            taModeStatusBusinessLayout.Control = taModeStatusBusinessText;
            taModeStatusBusinessLayout.Location = new Point(0, 0);
            taModeStatusBusinessLayout.Name = "taModeStatusBusinessLayout";
            taModeStatusBusinessLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeStatusBusinessLayout.Size = new Size(495, 28);
            taModeStatusBusinessLayout.Text = "TaModeStatusBusiness";
            taModeStatusBusinessLayout.TextSize = new Size(110, 13);
            // 
            // taModeStatusNormalLayout
            // 
            taModeStatusNormalLayout.Control = taModeStatusNormalText;
            taModeStatusNormalLayout.Location = new Point(0, 28);
            taModeStatusNormalLayout.Name = "taModeStatusNormalLayout";
            taModeStatusNormalLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeStatusNormalLayout.Size = new Size(495, 28);
            taModeStatusNormalLayout.Text = "TaModeStatusNormal";
            taModeStatusNormalLayout.TextSize = new Size(110, 13);
            // 
            // taModeStatusPrivateLayout
            // 
            taModeStatusPrivateLayout.Control = taModeStatusPrivateText;
            taModeStatusPrivateLayout.Location = new Point(0, 56);
            taModeStatusPrivateLayout.Name = "taModeStatusPrivateLayout";
            taModeStatusPrivateLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taModeStatusPrivateLayout.Size = new Size(495, 57);
            taModeStatusPrivateLayout.Text = "TaModeStatusPrivate";
            taModeStatusPrivateLayout.TextSize = new Size(110, 13);
            // 
            // CardNumberGroup
            // 
            CardNumberGroup.Items.AddRange(new BaseLayoutItem[] { layoutExportFormat, cardNumberLengthLayout, layoutControCheckCutFromLeft });
            CardNumberGroup.Location = new Point(0, 0);
            CardNumberGroup.Name = "CardNumberGroup";
            CardNumberGroup.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            CardNumberGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            CardNumberGroup.Size = new Size(495, 113);
            // 
            // layoutExportFormat
            // 
            layoutExportFormat.Control = cmbCardNumExportFormat;
            layoutExportFormat.Location = new Point(0, 0);
            layoutExportFormat.MaxSize = new Size(0, 28);
            layoutExportFormat.MinSize = new Size(214, 28);
            layoutExportFormat.Name = "layoutExportFormat";
            layoutExportFormat.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutExportFormat.Size = new Size(495, 28);
            layoutExportFormat.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutExportFormat.Text = "Export Format";
            layoutExportFormat.TextSize = new Size(93, 13);
            // 
            // cardNumberLengthLayout
            // 
            cardNumberLengthLayout.Control = cardNumberLengthSpin;
            cardNumberLengthLayout.Location = new Point(0, 28);
            cardNumberLengthLayout.MaxSize = new Size(0, 28);
            cardNumberLengthLayout.MinSize = new Size(154, 28);
            cardNumberLengthLayout.Name = "cardNumberLengthLayout";
            cardNumberLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            cardNumberLengthLayout.Size = new Size(495, 28);
            cardNumberLengthLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            cardNumberLengthLayout.Text = "CardNumberLength";
            cardNumberLengthLayout.TextSize = new Size(93, 13);
            // 
            // layoutControCheckCutFromLeft
            // 
            layoutControCheckCutFromLeft.Control = checkCutFromLeft;
            layoutControCheckCutFromLeft.Location = new Point(0, 56);
            layoutControCheckCutFromLeft.Name = "layoutControCheckCutFromLeft";
            layoutControCheckCutFromLeft.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutControCheckCutFromLeft.Size = new Size(495, 57);
            layoutControCheckCutFromLeft.Text = "Cut From Left";
            layoutControCheckCutFromLeft.TextSize = new Size(93, 13);
            // 
            // TaNumberGroup
            // 
            TaNumberGroup.Items.AddRange(new BaseLayoutItem[] { layoutPaddingMode, taNumberLengthLayout });
            TaNumberGroup.Location = new Point(0, 0);
            TaNumberGroup.Name = "TaNumberGroup";
            TaNumberGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            TaNumberGroup.Size = new Size(495, 113);
            // 
            // layoutPaddingMode
            // 
            layoutPaddingMode.Control = cmbPaddingMode;
            layoutPaddingMode.Location = new Point(0, 0);
            layoutPaddingMode.MaxSize = new Size(0, 28);
            layoutPaddingMode.MinSize = new Size(221, 28);
            layoutPaddingMode.Name = "layoutPaddingMode";
            layoutPaddingMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutPaddingMode.Size = new Size(495, 28);
            layoutPaddingMode.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutPaddingMode.Text = "Padding Mode";
            layoutPaddingMode.TextSize = new Size(100, 13);
            // 
            // taNumberLengthLayout
            // 
            taNumberLengthLayout.Control = taNumberLengthSpin;
            taNumberLengthLayout.CustomizationFormText = "TaNumberLength";
            taNumberLengthLayout.Location = new Point(0, 28);
            taNumberLengthLayout.MaxSize = new Size(0, 28);
            taNumberLengthLayout.MinSize = new Size(161, 28);
            taNumberLengthLayout.Name = "taNumberLengthLayout";
            taNumberLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            taNumberLengthLayout.Size = new Size(495, 85);
            taNumberLengthLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            taNumberLengthLayout.Text = "TaNumberLength";
            taNumberLengthLayout.TextSize = new Size(100, 13);
            // 
            // groupOthers
            // 
            groupOthers.Items.AddRange(new BaseLayoutItem[] { customTextLayout, apNameLengthLayout, rowCounterStartValueLayout, itenNewLine });
            groupOthers.Location = new Point(0, 0);
            groupOthers.Name = "groupOthers";
            groupOthers.Size = new Size(495, 113);
            groupOthers.Text = "Others";
            // 
            // customTextLayout
            // 
            customTextLayout.Control = customTextEdit;
            customTextLayout.Location = new Point(0, 0);
            customTextLayout.Name = "customTextLayout";
            customTextLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            customTextLayout.Size = new Size(495, 28);
            customTextLayout.Text = "CustomText";
            customTextLayout.TextSize = new Size(100, 13);
            // 
            // apNameLengthLayout
            // 
            apNameLengthLayout.Control = apNameLengthSpin;
            apNameLengthLayout.Location = new Point(0, 28);
            apNameLengthLayout.MaxSize = new Size(0, 28);
            apNameLengthLayout.MinSize = new Size(161, 28);
            apNameLengthLayout.Name = "apNameLengthLayout";
            apNameLengthLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            apNameLengthLayout.Size = new Size(495, 28);
            apNameLengthLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            apNameLengthLayout.Text = "ApNameLength";
            apNameLengthLayout.TextSize = new Size(100, 13);
            // 
            // rowCounterStartValueLayout
            // 
            rowCounterStartValueLayout.Control = rowCountStartValueSpin;
            rowCounterStartValueLayout.Location = new Point(0, 56);
            rowCounterStartValueLayout.MaxSize = new Size(0, 28);
            rowCounterStartValueLayout.MinSize = new Size(161, 28);
            rowCounterStartValueLayout.Name = "rowCounterStartValueLayout";
            rowCounterStartValueLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            rowCounterStartValueLayout.Size = new Size(495, 28);
            rowCounterStartValueLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            rowCounterStartValueLayout.Text = "RowCountStartValue";
            rowCounterStartValueLayout.TextSize = new Size(100, 13);
            // 
            // itenNewLine
            // 
            itenNewLine.Control = chkNewLine;
            itenNewLine.Location = new Point(0, 84);
            itenNewLine.Name = "itenNewLine";
            itenNewLine.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itenNewLine.Size = new Size(495, 29);
            itenNewLine.Text = "NewLineAtEnd";
            itenNewLine.TextSize = new Size(100, 13);
            // 
            // groupGeneral
            // 
            groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemID, itemName, descriptionLayout, delimiterLayout });
            groupGeneral.Location = new Point(0, 0);
            groupGeneral.Name = "groupGeneral";
            groupGeneral.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;
            groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupGeneral.Size = new Size(509, 175);
            groupGeneral.Text = "General";
            // 
            // itemID
            // 
            itemID.AppearanceItemCaption.Options.UseTextOptions = true;
            itemID.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemID.Control = txtID;
            itemID.CustomizationFormText = "ID:";
            itemID.Location = new Point(0, 0);
            itemID.Name = "itemID";
            itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemID.Size = new Size(495, 28);
            itemID.Text = "ID:";
            itemID.TextSize = new Size(57, 13);
            // 
            // itemName
            // 
            itemName.AppearanceItemCaption.Options.UseTextOptions = true;
            itemName.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            itemName.Control = txtName;
            itemName.CustomizationFormText = "itemName";
            itemName.Location = new Point(0, 28);
            itemName.Name = "itemName";
            itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemName.Size = new Size(495, 28);
            itemName.Text = "itemName:";
            itemName.TextSize = new Size(57, 13);
            // 
            // descriptionLayout
            // 
            descriptionLayout.AppearanceItemCaption.Options.UseTextOptions = true;
            descriptionLayout.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            descriptionLayout.Control = descriptionText;
            descriptionLayout.Location = new Point(0, 56);
            descriptionLayout.MaxSize = new Size(0, 50);
            descriptionLayout.MinSize = new Size(87, 45);
            descriptionLayout.Name = "descriptionLayout";
            descriptionLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            descriptionLayout.Size = new Size(495, 50);
            descriptionLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            descriptionLayout.Text = "Description:";
            descriptionLayout.TextLocation = DevExpress.Utils.Locations.Left;
            descriptionLayout.TextSize = new Size(57, 13);
            // 
            // groupReportColumns
            // 
            groupReportColumns.Items.AddRange(new BaseLayoutItem[] { entryFormatListItemsLayout });
            groupReportColumns.Location = new Point(509, 0);
            groupReportColumns.Name = "groupReportColumns";
            groupReportColumns.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            groupReportColumns.Size = new Size(125, 323);
            groupReportColumns.Text = "Report Columns";
            // 
            // entryFormatListItemsLayout
            // 
            entryFormatListItemsLayout.Control = entryFormatItemsList;
            entryFormatListItemsLayout.Location = new Point(0, 0);
            entryFormatListItemsLayout.Name = "entryFormatListItemsLayout";
            entryFormatListItemsLayout.Size = new Size(111, 288);
            entryFormatListItemsLayout.TextSize = new Size(0, 0);
            entryFormatListItemsLayout.TextVisible = false;
            // 
            // delimiterText
            // 
            delimiterText.AcceptsEscape = false;
            delimiterText.AcceptsReturn = false;
            delimiterText.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            delimiterText.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            delimiterText.Location = new Point(80, 138);
            delimiterText.MaximumSize = new Size(0, 26);
            delimiterText.MinimumSize = new Size(0, 26);
            delimiterText.Modified = true;
            delimiterText.Name = "delimiterText";
            delimiterText.Size = new Size(418, 26);
            delimiterText.TabIndex = 22;

            // 
            // delimiterLayout
            // 
            delimiterLayout.AppearanceItemCaption.Options.UseTextOptions = true;
            delimiterLayout.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            delimiterLayout.Control = delimiterText;
            delimiterLayout.Location = new Point(0, 106);
            delimiterLayout.MaxSize = new Size(0, 34);
            delimiterLayout.MinSize = new Size(97, 34);
            delimiterLayout.Name = "delimiterLayout";
            delimiterLayout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            delimiterLayout.Size = new Size(495, 34);
            delimiterLayout.SizeConstraintsType = SizeConstraintsType.Custom;
            delimiterLayout.Text = "Delimiter:";
            delimiterLayout.TextSize = new Size(57, 13);
            // 
            // TaEntryFormatDetailsControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(layoutControl1);
            Name = "TaEntryFormatDetailsControl";
            Size = new Size(634, 323);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)chkNewLine.Properties).EndInit();
            ((ISupportInitialize)cardNumberLengthSpin.Properties).EndInit();
            ((ISupportInitialize)taModeStatusNormalText.Properties).EndInit();
            ((ISupportInitialize)taModeTypeEntryText.Properties).EndInit();
            ((ISupportInitialize)taModeStatusPrivateText.Properties).EndInit();
            ((ISupportInitialize)customTextEdit.Properties).EndInit();
            ((ISupportInitialize)taModeStatusBusinessText.Properties).EndInit();
            ((ISupportInitialize)taModeTypeExitText.Properties).EndInit();
            ((ISupportInitialize)taModeTypeNoneText.Properties).EndInit();
            ((ISupportInitialize)taNumberLengthSpin.Properties).EndInit();
            ((ISupportInitialize)apNameLengthSpin.Properties).EndInit();
            ((ISupportInitialize)entryFormatItemsList).EndInit();
            ((ISupportInitialize)txtID.Properties).EndInit();
            ((ISupportInitialize)txtName.Properties).EndInit();
            ((ISupportInitialize)cmbCardNumExportFormat.Properties).EndInit();
            ((ISupportInitialize)cmbPaddingMode.Properties).EndInit();
            ((ISupportInitialize)checkCutFromLeft.Properties).EndInit();
            ((ISupportInitialize)rowCountStartValueSpin.Properties).EndInit();
            ((ISupportInitialize)descriptionText.Properties).EndInit();
            ((ISupportInitialize)groupFieldsFormats).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)tabbedControlGroup1).EndInit();
            ((ISupportInitialize)groupDateFormat).EndInit();
            ((ISupportInitialize)dateTimeFormatLayout).EndInit();
            ((ISupportInitialize)groupTaModeType).EndInit();
            ((ISupportInitialize)taModeTypeEntryLayout).EndInit();
            ((ISupportInitialize)taModeTypeExitLayout).EndInit();
            ((ISupportInitialize)taModeTypeNoneLayout).EndInit();
            ((ISupportInitialize)groupTaModeStatus).EndInit();
            ((ISupportInitialize)taModeStatusBusinessLayout).EndInit();
            ((ISupportInitialize)taModeStatusNormalLayout).EndInit();
            ((ISupportInitialize)taModeStatusPrivateLayout).EndInit();
            ((ISupportInitialize)CardNumberGroup).EndInit();
            ((ISupportInitialize)layoutExportFormat).EndInit();
            ((ISupportInitialize)cardNumberLengthLayout).EndInit();
            ((ISupportInitialize)layoutControCheckCutFromLeft).EndInit();
            ((ISupportInitialize)TaNumberGroup).EndInit();
            ((ISupportInitialize)layoutPaddingMode).EndInit();
            ((ISupportInitialize)taNumberLengthLayout).EndInit();
            ((ISupportInitialize)groupOthers).EndInit();
            ((ISupportInitialize)customTextLayout).EndInit();
            ((ISupportInitialize)apNameLengthLayout).EndInit();
            ((ISupportInitialize)rowCounterStartValueLayout).EndInit();
            ((ISupportInitialize)itenNewLine).EndInit();
            ((ISupportInitialize)groupGeneral).EndInit();
            ((ISupportInitialize)itemID).EndInit();
            ((ISupportInitialize)itemName).EndInit();
            ((ISupportInitialize)descriptionLayout).EndInit();
            ((ISupportInitialize)groupReportColumns).EndInit();
            ((ISupportInitialize)entryFormatListItemsLayout).EndInit();
            ((ISupportInitialize)behaviorManager1).EndInit();
            ((ISupportInitialize)delimiterLayout).EndInit();
            ResumeLayout(false);
        }
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem delimiterLayout;
        private ListBoxControl entryFormatItemsList;
        private LayoutControlItem entryFormatListItemsLayout;
        private LayoutControlItem itemID;
        private LayoutControlItem itemName;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup groupDateFormat;
        private LayoutControlGroup groupTaModeType;
        private LayoutControlItem taModeTypeEntryLayout;
        private LayoutControlItem taModeTypeExitLayout;
        private LayoutControlItem taModeTypeNoneLayout;
        private LayoutControlGroup groupTaModeStatus;
        private LayoutControlItem taModeStatusBusinessLayout;
        private LayoutControlItem taModeStatusNormalLayout;
        private LayoutControlItem taModeStatusPrivateLayout;
        private LayoutControlGroup groupFieldsFormats;
        private LayoutControlGroup groupGeneral;
        private LayoutControlItem descriptionLayout;
        private LayoutControlGroup TaNumberGroup;
        private LayoutControlItem layoutPaddingMode;
        private LayoutControlItem taNumberLengthLayout;
        private LayoutControlItem dateTimeFormatLayout;
        private LayoutControlGroup CardNumberGroup;
        private LayoutControlItem layoutExportFormat;
        private LayoutControlItem cardNumberLengthLayout;
        private LayoutControlGroup groupOthers;
        private LayoutControlItem customTextLayout;
        private LayoutControlItem apNameLengthLayout;


        private LayoutControlItem layoutControCheckCutFromLeft;


        private LayoutControlItem rowCounterStartValueLayout;
        private LayoutControlGroup groupReportColumns;
        private CheckEdit chkNewLine;
        private LayoutControlItem itenNewLine;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
