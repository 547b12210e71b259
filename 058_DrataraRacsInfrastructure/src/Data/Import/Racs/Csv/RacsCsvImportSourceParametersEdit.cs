/*
 * Windows Forms user control, laid out with DevExpress, where the user picks the CSV file and
 * enters the delimiter. The path box is read-only, so a path can only arrive through the browse
 * button's open-file dialog. When the host asks for parameters, the current text of both boxes
 * becomes a RacsCsvImportSourceParameters. Validation checks only that a path was chosen and
 * otherwise marks the path box with a critical error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Infrastructure.Import.Racs.Csv.Localization;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs.Csv
{
    public class RacsCsvImportSourceParametersEdit : ImportSourceParametersEdit
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem itemFilePath;
        private EmptySpaceItem emptySpaceItem1;
        private ButtonEdit txtFilePath;
        private DXErrorProvider errorProvider1;
        private TextEdit txtDelimiter;
        private LayoutControlItem itemDelimiter;

        public RacsCsvImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, after InitializeComponent. It replaces the designer placeholder labels
        /// with localized ones, pre-fills the delimiter with a semicolon and attaches a tooltip to
        /// the first (browse) button of the path box.
        /// </summary>
        private void RcpMaster2ImportSourceParametersEditLoad(object sender, EventArgs e)
        {
            itemFilePath.Text = itemFilePath.CustomizationFormText = ImportParametersEditViewLocalization.LabelFilePath + ":";
            itemDelimiter.Text = itemDelimiter.Text = ImportParametersEditViewLocalization.LabelDelimiter + ":";
            txtDelimiter.Text = ";";

            SuperToolTipSetupArgs toolTipButtonSelect = new SuperToolTipSetupArgs();
            toolTipButtonSelect.Title.Text = ImportParametersEditViewLocalization.ButtonSelectFileTipText;
            txtFilePath.Properties.Buttons[0].SuperTip = new SuperToolTip();
            txtFilePath.Properties.Buttons[0].SuperTip.Setup(toolTipButtonSelect);
        }

        private void TxtDbFilePathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A null or empty result leaves the previous path unchanged.
            string filePath = DialogHelper.ShowOpenFileDialog("Csv Files (*.csv)|*.csv", "");
            if(!filePath.IsNullOrEmpty())
            {
                txtFilePath.Text = filePath;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            string filePath = txtFilePath.Text;
            // A cleared delimiter box falls back to the constructor's default semicolon instead of
            // passing an empty delimiter.
            var parameters = txtDelimiter.Text.IsNullOrEmpty() ? 
                new RacsCsvImportSourceParameters(filePath) : 
                new RacsCsvImportSourceParameters(filePath, txtDelimiter.Text);
            
            return parameters;
        }

        public override void FillParameters(IImportSourceParameters parameters)
        {
        }

        /// <summary>
        /// The delimiter is not checked, because an empty one is replaced with a semicolon when the
        /// parameters are built.
        /// </summary>
        public override bool ValidateParameters()
        {
            return ValidateFilePath();
        }

        private bool ValidateFilePath()
        {
            if (txtFilePath.Text.IsNullOrEmpty())
            {
                ShowEmptyFilePathError();
                return false;
            }
            return true;
        }

        private void ShowEmptyFilePathError()
        {
            errorProvider1.SetError(txtFilePath, ImportParametersEditViewLocalization.EmptyFilePathErrorText, ErrorType.Critical);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the path row at the top, the delimiter row 28 pixels below it and an empty space
        /// item filling the rest of the 379 by 220 area. The BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout pairs bracket the setup so properties are applied without
        /// intermediate relayouts.
        /// </summary>
        private void InitializeComponent()
        {
            errorProvider1 = new DXErrorProvider();
            layoutControl1 = new LayoutControl();
            txtFilePath = new ButtonEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemFilePath = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            txtDelimiter = new TextEdit();
            itemDelimiter = new LayoutControlItem();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtFilePath.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)itemFilePath).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)txtDelimiter.Properties).BeginInit();
            ((ISupportInitialize)itemDelimiter).BeginInit();
            SuspendLayout();

            errorProvider1.ContainerControl = this;

            layoutControl1.Controls.Add(txtDelimiter);
            layoutControl1.Controls.Add(txtFilePath);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(379, 220);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";

            txtFilePath.Location = new Point(78, 4);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtFilePath.Properties.ReadOnly = true;
            txtFilePath.Properties.ButtonClick += TxtDbFilePathPropertiesButtonClick;
            txtFilePath.Size = new Size(297, 20);
            txtFilePath.StyleController = layoutControl1;
            txtFilePath.TabIndex = 4;

            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemFilePath, emptySpaceItem1, itemDelimiter });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(379, 220);
            layoutControlGroup1.TextVisible = false;

            itemFilePath.Control = txtFilePath;
            itemFilePath.CustomizationFormText = "itemDbFilePath";
            itemFilePath.Location = new Point(0, 0);
            itemFilePath.Name = "itemFilePath";
            itemFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFilePath.Size = new Size(379, 28);
            itemFilePath.Text = "itemDbFilePath";
            itemFilePath.TextSize = new Size(71, 13);

            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(0, 56);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(379, 164);
            emptySpaceItem1.TextSize = new Size(0, 0);

            txtDelimiter.Location = new Point(78, 32);
            txtDelimiter.Name = "txtDelimiter";
            txtDelimiter.Size = new Size(297, 20);
            txtDelimiter.StyleController = layoutControl1;
            txtDelimiter.TabIndex = 5;

            itemDelimiter.Control = txtDelimiter;
            itemDelimiter.Location = new Point(0, 28);
            itemDelimiter.Name = "itemDelimiter";
            itemDelimiter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemDelimiter.Size = new Size(379, 28);
            itemDelimiter.TextSize = new Size(71, 13);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "RacsCsvImportSourceParametersEdit";
            Size = new Size(379, 220);
            Load += RcpMaster2ImportSourceParametersEditLoad;

            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtFilePath.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)itemFilePath).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)txtDelimiter.Properties).EndInit();
            ((ISupportInitialize)itemDelimiter).EndInit();
            ResumeLayout(false);
        }
    }
}
