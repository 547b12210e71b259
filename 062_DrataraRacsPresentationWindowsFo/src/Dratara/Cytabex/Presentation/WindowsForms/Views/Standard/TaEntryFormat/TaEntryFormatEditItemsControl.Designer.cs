#pragma warning disable 1591

namespace Dratara.Cytabex.Presentation.WindowsForms.Views.Standard.TaEntryFormat
{
    partial class TaEntryFormatEditItemsControl
    {
        /// <summary> 
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.ListBoxControl primaryList;
        public DevExpress.XtraEditors.ListBoxControl resultList;
        public DevExpress.XtraEditors.ListBoxControl secondaryList;
        public DevExpress.XtraEditors.SimpleButton upBtn;
        public DevExpress.XtraEditors.SimpleButton downBtn;
        public DevExpress.XtraEditors.SimpleButton leftoToRightBtn;
        public DevExpress.XtraEditors.SimpleButton rightToLeftBtn;

        private System.Windows.Forms.Label labelParametersList;
        private System.Windows.Forms.Label labelChoosedPerametrs;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SimpleContextButton simpleContextButton1 = new DevExpress.Utils.SimpleContextButton();
            DevExpress.Utils.SimpleContextButton simpleContextButton2 = new DevExpress.Utils.SimpleContextButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaEntryFormatEditItemsControl));
            this.primaryList = new DevExpress.XtraEditors.ListBoxControl();
            this.resultList = new DevExpress.XtraEditors.ListBoxControl();
            this.secondaryList = new DevExpress.XtraEditors.ListBoxControl();
            this.upBtn = new DevExpress.XtraEditors.SimpleButton();
            this.downBtn = new DevExpress.XtraEditors.SimpleButton();
            this.leftoToRightBtn = new DevExpress.XtraEditors.SimpleButton();
            this.rightToLeftBtn = new DevExpress.XtraEditors.SimpleButton();
            this.labelParametersList = new System.Windows.Forms.Label();
            this.labelChoosedPerametrs = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.primaryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryList)).BeginInit();
            this.SuspendLayout();
            // 
            // primaryList
            // 
            this.primaryList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.primaryList.ItemHeight = 30;
            this.primaryList.Location = new System.Drawing.Point(0, 89);
            this.primaryList.Name = "primaryList";
            this.primaryList.Size = new System.Drawing.Size(218, 327);
            this.primaryList.TabIndex = 0;
            this.primaryList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.primaryList_MouseDoubleClick);
            this.primaryList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.primaryList_MouseDown);
            this.primaryList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.primaryList_MouseMove);
            // 
            // resultList
            // 
            this.resultList.AllowDrop = true;
            this.resultList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            simpleContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton1.Id = new System.Guid("33865ed9-cdf2-41ee-b8b2-0c4672978ae9");
            simpleContextButton1.ImageOptions.Image = global::Dratara.Cytabex.Presentation.WindowsForms.Properties.Resources.remove_16x16;
            simpleContextButton1.Name = "delete";
            simpleContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.OnHoverPressed;
            this.resultList.ContextButtons.Add(simpleContextButton1);
            this.resultList.ItemHeight = 30;
            this.resultList.Location = new System.Drawing.Point(269, 16);
            this.resultList.Name = "resultList";
            this.resultList.Size = new System.Drawing.Size(218, 400);
            this.resultList.TabIndex = 1;
            this.resultList.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.resultList_ContextButtonClick);
            this.resultList.DragDrop += new System.Windows.Forms.DragEventHandler(this.resultList_DragDrop);
            this.resultList.DragOver += new System.Windows.Forms.DragEventHandler(this.resultList_DragOver);
            this.resultList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resultList_MouseDown);
            this.resultList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.resultList_MouseMove);
            // 
            // secondaryList
            // 
            this.secondaryList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            simpleContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Center;
            simpleContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            simpleContextButton2.Id = new System.Guid("488c8106-8966-4639-9898-92219849ac4b");
            simpleContextButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            simpleContextButton2.Name = "leftToRightSecondary";
            simpleContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.OnHoverPressed;
            this.secondaryList.ContextButtons.Add(simpleContextButton2);
            this.secondaryList.ItemHeight = 30;
            this.secondaryList.Location = new System.Drawing.Point(0, 16);
            this.secondaryList.Name = "secondaryList";
            this.secondaryList.Size = new System.Drawing.Size(218, 67);
            this.secondaryList.TabIndex = 2;
            this.secondaryList.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.secondaryList_ContextButtonClick);
            this.secondaryList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.secondaryList_MouseDoubleClick);
            this.secondaryList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.secondaryList_MouseDown);
            this.secondaryList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.secondaryList_MouseMove);
            // 
            // upBtn
            // 
            this.upBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.upBtn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.upBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("upBtn.ImageOptions.Image")));
            this.upBtn.Location = new System.Drawing.Point(493, 144);
            this.upBtn.Name = "upBtn";
            this.upBtn.Size = new System.Drawing.Size(40, 34);
            this.upBtn.TabIndex = 3;
            this.upBtn.Click += new System.EventHandler(this.upBtn_Click);
            // 
            // downBtn
            // 
            this.downBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.downBtn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.downBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("downBtn.ImageOptions.Image")));
            this.downBtn.ImageOptions.ImageToTextIndent = 0;
            this.downBtn.Location = new System.Drawing.Point(493, 184);
            this.downBtn.Name = "downBtn";
            this.downBtn.Size = new System.Drawing.Size(40, 34);
            this.downBtn.TabIndex = 4;
            this.downBtn.Click += new System.EventHandler(this.downBtn_Click);
            // 
            // leftoToRightBtn
            // 
            this.leftoToRightBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.leftoToRightBtn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.leftoToRightBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("leftoToRightBtn.ImageOptions.Image")));
            this.leftoToRightBtn.Location = new System.Drawing.Point(225, 144);
            this.leftoToRightBtn.Name = "leftoToRightBtn";
            this.leftoToRightBtn.Size = new System.Drawing.Size(40, 34);
            this.leftoToRightBtn.TabIndex = 5;
            this.leftoToRightBtn.Click += new System.EventHandler(this.leftoToRightBtn_Click);
            // 
            // rightToLeftBtn
            // 
            this.rightToLeftBtn.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rightToLeftBtn.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.rightToLeftBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("rightToLeftBtn.ImageOptions.Image")));
            this.rightToLeftBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.rightToLeftBtn.ImageOptions.ImageToTextIndent = 0;
            this.rightToLeftBtn.Location = new System.Drawing.Point(225, 184);
            this.rightToLeftBtn.Name = "rightToLeftBtn";
            this.rightToLeftBtn.Size = new System.Drawing.Size(40, 34);
            this.rightToLeftBtn.TabIndex = 6;
            this.rightToLeftBtn.Click += new System.EventHandler(this.rightToLeftBtn_Click);
            // 
            // labelParametersList
            // 
            this.labelParametersList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelParametersList.AutoSize = true;
            this.labelParametersList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.labelParametersList.Location = new System.Drawing.Point(-2, 0);
            this.labelParametersList.Name = "labelParametersList";
            this.labelParametersList.Size = new System.Drawing.Size(88, 13);
            this.labelParametersList.TabIndex = 7;
            this.labelParametersList.Text = "Parameters List :";
            // 
            // labelChoosedPerametrs
            // 
            this.labelChoosedPerametrs.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelChoosedPerametrs.AutoSize = true;
            this.labelChoosedPerametrs.Location = new System.Drawing.Point(266, 0);
            this.labelChoosedPerametrs.Name = "labelChoosedPerametrs";
            this.labelChoosedPerametrs.Size = new System.Drawing.Size(111, 13);
            this.labelChoosedPerametrs.TabIndex = 8;
            this.labelChoosedPerametrs.Text = "Choosed Parameters:";
            // 
            // TaEntryFormatEditItemsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.labelChoosedPerametrs);
            this.Controls.Add(this.labelParametersList);
            this.Controls.Add(this.rightToLeftBtn);
            this.Controls.Add(this.leftoToRightBtn);
            this.Controls.Add(this.downBtn);
            this.Controls.Add(this.upBtn);
            this.Controls.Add(this.secondaryList);
            this.Controls.Add(this.resultList);
            this.Controls.Add(this.primaryList);
            this.Name = "TaEntryFormatEditItemsControl";
            this.Size = new System.Drawing.Size(537, 417);
            ((System.ComponentModel.ISupportInitialize)(this.primaryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondaryList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
#pragma warning restore 1591
