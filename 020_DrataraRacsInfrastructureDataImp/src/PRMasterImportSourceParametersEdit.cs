/*
 * A DevExpress user control where the user picks the PR Master import file and a photos folder. On
 * Load, the labels and button tooltips are filled from resources. The button handlers write the
 * dialog results into the path boxes. ValidateParameters checks that a file path is present before
 * GetImportSourceParametersFromView packs both box texts into a PRMasterImportSourceParameters.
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
using Dratara.Racs.Infrastructure.Import.PRMaster.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster
{
    /// <summary>
    /// Settings page for the configuration file and the folder of the users' photos. The path boxes
    /// are read-only, so paths only come from the file and folder dialogs.
    /// </summary>
    public class PRMasterImportSourceParametersEdit : ImportSourceParametersEdit
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem itemFilePath;
        private LayoutControlItem itemImagesFolderPath;
        private EmptySpaceItem emptySpaceItem1;
        private ButtonEdit txtFilePath;
        private ButtonEdit txtImagesFolderPath;
        private DXErrorProvider errorProvider1;

        public PRMasterImportSourceParametersEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The files the file dialog offers.
        /// </summary>
        protected virtual string FileFilter
        {
            // The value uses the Windows Forms filter format, "description|pattern". Subclasses
            // can override it to offer other files.
            get { return "XML Files (*.xml)|*.xml"; }
        }

        protected string FilePath
        {
            get { return txtFilePath.Text; }
        }

        protected string ImagesFolderPath
        {
            get { return txtImagesFolderPath.Text; }
        }

        /// <summary>
        /// Texts are set at load rather than in InitializeComponent, so they come from the
        /// resources of the current UI culture. The colon is appended here, not stored in the
        /// resource.
        /// </summary>
        private void PRMasterImportSourceParametersEditLoad(object sender, EventArgs e)
        {
            itemFilePath.Text = itemFilePath.CustomizationFormText = ImportParametersEditViewLocalization.LabelFilePath + ":";
            itemImagesFolderPath.Text = itemImagesFolderPath.CustomizationFormText = ImportParametersEditViewLocalization.LabelImagesFolderPath + ":";
            SetToolTip(txtFilePath, ImportParametersEditViewLocalization.ButtonSelectFileTipText);
            SetToolTip(txtImagesFolderPath, ImportParametersEditViewLocalization.ButtonSelectFolderTipText);
        }

        /// <summary>
        /// Targets Buttons[0], the single button each box gets in InitializeComponent; an edit
        /// without a button would make this index fail.
        /// </summary>
        private static void SetToolTip(ButtonEdit edit, string text)
        {
            var toolTip = new SuperToolTipSetupArgs();
            toolTip.Title.Text = text;
            edit.Properties.Buttons[0].SuperTip = new SuperToolTip();
            edit.Properties.Buttons[0].SuperTip.Setup(toolTip);
        }

        private void TxtFilePathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A null or empty result leaves the current path unchanged.
            string filePath = DialogHelper.ShowOpenFileDialog(FileFilter, "");
            if (!filePath.IsNullOrEmpty())
            {
                txtFilePath.Text = filePath;
            }
        }

        private void TxtImagesFolderPathPropertiesButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The folder dialog opens at the folder already chosen, if any.
            string folderPath = DialogHelper.ShowOpenFolderDialog(txtImagesFolderPath.Text);
            if (!folderPath.IsNullOrEmpty())
            {
                txtImagesFolderPath.Text = folderPath;
            }
        }

        protected override IImportSourceParameters GetImportSourceParametersFromView()
        {
            // The box texts pass through as they are, so the images folder can be an empty string.
            return new PRMasterImportSourceParameters(FilePath, ImagesFolderPath);
        }

        /// <summary>
        /// Only the file is required; without an images folder the photos are looked up where the
        /// file names them.
        /// </summary>
        public override bool ValidateParameters()
        {
            // The error is shown on the file box through errorProvider1, whose container is this
            // control.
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
        /// All init-aware parts get BeginInit, and layout is suspended, before any property is set.
        /// EndInit and ResumeLayout run only after every part is configured, so the layout is
        /// computed once. The button handlers and Load are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            errorProvider1 = new DXErrorProvider();
            layoutControl1 = new LayoutControl();
            txtFilePath = new ButtonEdit();
            txtImagesFolderPath = new ButtonEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            itemFilePath = new LayoutControlItem();
            itemImagesFolderPath = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            ((ISupportInitialize)errorProvider1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)txtFilePath.Properties).BeginInit();
            ((ISupportInitialize)txtImagesFolderPath.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)itemFilePath).BeginInit();
            ((ISupportInitialize)itemImagesFolderPath).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();

            errorProvider1.ContainerControl = this;

            layoutControl1.Controls.Add(txtImagesFolderPath);
            layoutControl1.Controls.Add(txtFilePath);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(379, 220);
            layoutControl1.TabIndex = 0;

            txtFilePath.Location = new Point(108, 4);
            txtFilePath.Name = "txtFilePath";
            txtFilePath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtFilePath.Properties.ReadOnly = true;
            txtFilePath.Properties.ButtonClick += TxtFilePathPropertiesButtonClick;
            txtFilePath.Size = new Size(267, 20);
            txtFilePath.StyleController = layoutControl1;
            txtFilePath.TabIndex = 4;

            txtImagesFolderPath.Location = new Point(108, 32);
            txtImagesFolderPath.Name = "txtImagesFolderPath";
            txtImagesFolderPath.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            txtImagesFolderPath.Properties.ReadOnly = true;
            txtImagesFolderPath.Properties.ButtonClick += TxtImagesFolderPathPropertiesButtonClick;
            txtImagesFolderPath.Size = new Size(267, 20);
            txtImagesFolderPath.StyleController = layoutControl1;
            txtImagesFolderPath.TabIndex = 5;

            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { itemFilePath, itemImagesFolderPath, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(379, 220);
            layoutControlGroup1.TextVisible = false;

            itemFilePath.Control = txtFilePath;
            itemFilePath.Location = new Point(0, 0);
            itemFilePath.Name = "itemFilePath";
            itemFilePath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemFilePath.Size = new Size(379, 28);
            itemFilePath.TextSize = new Size(101, 13);

            itemImagesFolderPath.Control = txtImagesFolderPath;
            itemImagesFolderPath.Location = new Point(0, 28);
            itemImagesFolderPath.Name = "itemImagesFolderPath";
            itemImagesFolderPath.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            itemImagesFolderPath.Size = new Size(379, 28);
            itemImagesFolderPath.TextSize = new Size(101, 13);

            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 56);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(379, 164);
            emptySpaceItem1.TextSize = new Size(0, 0);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "PRMasterImportSourceParametersEdit";
            Size = new Size(379, 220);
            Load += PRMasterImportSourceParametersEditLoad;

            ((ISupportInitialize)errorProvider1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)txtFilePath.Properties).EndInit();
            ((ISupportInitialize)txtImagesFolderPath.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)itemFilePath).EndInit();
            ((ISupportInitialize)itemImagesFolderPath).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
