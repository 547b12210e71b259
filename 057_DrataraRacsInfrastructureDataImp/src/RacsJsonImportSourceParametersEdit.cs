/*
 * A settings page for a JSON import file: the user picks the file with the button of a read-only
 * path box, and the chosen path is handed on as RacsJsonImportSourceParameters.
 * InitializeComponent builds the layout and wires the button click and Load handlers. Load puts in
 * the localized label and the button's tool tip. ValidateParameters rejects an empty path by
 * marking the box through the error provider. GetImportSourceParametersFromView wraps whatever
 * text the box holds without checking it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Infrastructure.Import.Racs.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import.Racs
{
    /// <summary>
    /// Settings page for the export file. The path box is read-only, so a path only comes from the
    /// file dialog.
    /// </summary>
    public class RacsJsonImportSourceParametersEdit : ImportSourceParametersEdit
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem itemFilePath;
        private EmptySpaceItem emptySpaceItem1;
        private ButtonEdit txtFilePath;
        private DXErrorProvider errorProvider1;

        public RacsJsonImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This runs on Load, so the texts come from the UI culture current when the page is shown,
        /// not when it was built. The label is written to both Text and CustomizationFormText so
        /// the layout customization form shows the same words. Buttons[0] is the single button that
        /// InitializeComponent adds to the box.
        /// </summary>
        private void RacsJsonImportSourceParametersEditLoad(object sender, EventArgs e)
        {
            itemFilePath.Text = itemFilePath.CustomizationFormText = ImportParametersEditViewLocalization.LabelFilePath + ":";

            var toolTipButtonSelect = new SuperToolTipSetupArgs();
            toolTipButtonSelect.Title.Text = ImportParametersEditViewLocalization.ButtonSelectFileTipText;
            txtFilePath.Properties.Buttons[0].SuperTip = new SuperToolTip();
            txtFilePath.Properties.Buttons[0].SuperTip.Setup(toolTipButtonSelect);
        }

        private void TxtFilePathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog shows only .json files; a null or empty result leaves the path already in
            // the box unchanged.
            string filePath = DialogHelper.ShowOpenFileDialog("Json Files (*.json)|*.json", "");
            if (!filePath.IsNullOrEmpty())
            {
                txtFilePath.Text = filePath;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            // The box's text is passed on as it is, so an empty path gets through unless
            // ValidateParameters was called first.
            return new RacsJsonImportSourceParameters(txtFilePath.Text);
        }

        public override bool ValidateParameters()
        {
            // This marks the box with a critical error icon and the localized message, then
            // reports failure.
            if (txtFilePath.Text.IsNullOrEmpty())
            {
                errorProvider1.SetError(txtFilePath, ImportParametersEditViewLocalization.EmptyFilePathErrorText, ErrorType.Critical);
                return false;
            }
            return true;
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
        /// The BeginInit and SuspendLayout calls are paired with the EndInit and ResumeLayout calls
        /// at the end, so all properties apply together. The box is read-only, so its button is the
        /// only way a path gets in.
        /// </summary>
        private void InitializeComponent()
        {
            errorProvider1 = new DXErrorProvider();
            layoutControl1 = new LayoutControl();
            txtFilePath = new ButtonEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemFilePath = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtFilePath.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)itemFilePath).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();

            errorProvider1.ContainerControl = this;

            layoutControl1.Controls.Add(txtFilePath);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(379, 220);
            layoutControl1.TabIndex = 0;

            txtFilePath.Location = new Point(78, 4);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtFilePath.Properties.ReadOnly = true;
            txtFilePath.Properties.ButtonClick += TxtFilePathPropertiesButtonClick;
            txtFilePath.Size = new Size(297, 20);
            txtFilePath.StyleController = layoutControl1;
            txtFilePath.TabIndex = 4;

            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemFilePath, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(379, 220);
            layoutControlGroup1.TextVisible = false;

            itemFilePath.Control = txtFilePath;
            itemFilePath.Location = new Point(0, 0);
            itemFilePath.Name = "itemFilePath";
            itemFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFilePath.Size = new Size(379, 28);
            itemFilePath.TextSize = new Size(71, 13);

            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 28);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(379, 192);
            emptySpaceItem1.TextSize = new Size(0, 0);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "RacsJsonImportSourceParametersEdit";
            Size = new Size(379, 220);
            Load += RacsJsonImportSourceParametersEditLoad;

            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtFilePath.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)itemFilePath).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
