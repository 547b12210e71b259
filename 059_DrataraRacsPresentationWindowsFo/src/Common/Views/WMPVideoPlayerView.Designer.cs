namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
  public partial class WMPVideoPlayerView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WMPVideoPlayerView));
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			btnDownload = new DevExpress.XtraEditors.SimpleButton();
			btnPersistInDatabase = new DevExpress.XtraEditors.SimpleButton();
			btnClose = new DevExpress.XtraEditors.SimpleButton();
			chkIsPersisted = new DevExpress.XtraEditors.CheckEdit();
			startTime = new DevExpress.XtraEditors.TimeEdit();
			endTime = new DevExpress.XtraEditors.TimeEdit();
			btnSave = new DevExpress.XtraEditors.SimpleButton();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			itemButtonSave = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			itemStartTime = new DevExpress.XtraLayout.LayoutControlItem();
			itemEndTime = new DevExpress.XtraLayout.LayoutControlItem();
			itemButtonDownload = new DevExpress.XtraLayout.LayoutControlItem();
			groupDatabasePersistance = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			itemButtonPersist = new DevExpress.XtraLayout.LayoutControlItem();
			itemButtonClose = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkIsPersisted.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)startTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)endTime.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemButtonSave).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemStartTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemEndTime).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemButtonDownload).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupDatabasePersistance).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemButtonPersist).BeginInit();
			((System.ComponentModel.ISupportInitialize)itemButtonClose).BeginInit();
			SuspendLayout();
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			lblError.Size = new System.Drawing.Size(568, 20);
			// 
			// layoutControl1
			// 
			controlIdExtender.SetControlId(layoutControl1, null);
			layoutControl1.Controls.Add(btnDownload);
			layoutControl1.Controls.Add(btnPersistInDatabase);
			layoutControl1.Controls.Add(btnClose);
			layoutControl1.Controls.Add(chkIsPersisted);
			layoutControl1.Controls.Add(startTime);
			layoutControl1.Controls.Add(endTime);
			layoutControl1.Controls.Add(btnSave);
			layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			layoutControl1.Location = new System.Drawing.Point(2, 22);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(772, 329, 250, 350);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new System.Drawing.Size(568, 600);
			layoutControl1.TabIndex = 1;
			layoutControl1.Text = "layoutControl1";
			// 
			// btnDownload
			// 
			controlIdExtender.SetControlId(btnDownload, null);
			btnDownload.Image = Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.download_16x16;
			btnDownload.Location = new System.Drawing.Point(485, 5);
			btnDownload.Name = "btnDownload";
			btnDownload.Size = new System.Drawing.Size(78, 22);
			btnDownload.StyleController = layoutControl1;
			btnDownload.TabIndex = 11;
			btnDownload.Text = "Download";
			btnDownload.Click += new System.EventHandler(this.BtnDownloadClick);
			// 
			// btnPersistInDatabase
			// 
			controlIdExtender.SetControlId(btnPersistInDatabase, null);
			btnPersistInDatabase.Location = new System.Drawing.Point(184, 539);
			btnPersistInDatabase.Name = "btnPersistInDatabase";
			btnPersistInDatabase.Size = new System.Drawing.Size(357, 22);
			btnPersistInDatabase.StyleController = layoutControl1;
			btnPersistInDatabase.TabIndex = 10;
			btnPersistInDatabase.Text = "Persist";
			btnPersistInDatabase.Click += new System.EventHandler(this.BtnPersistInDatabaseClick);
			// 
			// btnClose
			// 
			controlIdExtender.SetControlId(btnClose, null);
			btnClose.Location = new System.Drawing.Point(477, 573);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(86, 22);
			btnClose.StyleController = layoutControl1;
			btnClose.TabIndex = 6;
			btnClose.Text = "Close";
			btnClose.Click += new System.EventHandler(this.BtnOKClick);
			// 
			// chkIsPersisted
			// 
			controlIdExtender.SetControlId(chkIsPersisted, null);
			chkIsPersisted.Enabled = false;
			chkIsPersisted.Location = new System.Drawing.Point(5, 539);
			chkIsPersisted.Name = "chkIsPersisted";
			chkIsPersisted.Properties.Caption = "Is persisted in RACS database:";
			chkIsPersisted.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			chkIsPersisted.Size = new System.Drawing.Size(175, 15);
			chkIsPersisted.StyleController = layoutControl1;
			chkIsPersisted.TabIndex = 9;
			// 
			// startTime
			// 
			controlIdExtender.SetControlId(startTime, "StartTime");
			startTime.EditValue = null;
			startTime.Location = new System.Drawing.Point(59, 5);
			startTime.Name = "startTime";
			startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			startTime.Properties.DisplayFormat.FormatString = "G";
			startTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			startTime.Properties.EditFormat.FormatString = "d";
			startTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			startTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			startTime.Properties.Mask.EditMask = "G";
			startTime.Size = new System.Drawing.Size(169, 20);
			startTime.StyleController = layoutControl1;
			startTime.TabIndex = 7;
			startTime.Tag = "StartTime";
			// 
			// endTime
			// 
			controlIdExtender.SetControlId(endTime, "EndTime");
			endTime.EditValue = null;
			endTime.Location = new System.Drawing.Point(286, 5);
			endTime.Name = "endTime";
			endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			endTime.Properties.DisplayFormat.FormatString = "G";
			endTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			endTime.Properties.EditFormat.FormatString = "d";
			endTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			endTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			endTime.Properties.Mask.EditMask = "G";
			endTime.Size = new System.Drawing.Size(195, 20);
			endTime.StyleController = layoutControl1;
			endTime.TabIndex = 8;
			endTime.Tag = "EndTime";
			// 
			// btnSave
			// 
			controlIdExtender.SetControlId(btnSave, null);
			btnSave.Location = new System.Drawing.Point(387, 573);
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(86, 22);
			btnSave.StyleController = layoutControl1;
			btnSave.TabIndex = 5;
			btnSave.Text = "Save as...";
			btnSave.Click += new System.EventHandler(this.BtnSaveClick);
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, itemButtonSave, emptySpaceItem1, itemStartTime, itemEndTime, itemButtonDownload, groupDatabasePersistance, itemButtonClose });
			layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			layoutControlGroup1.Size = new System.Drawing.Size(568, 600);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new System.Drawing.Point(0, 26);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new System.Drawing.Size(562, 508);
			layoutControlItem1.Text = "layoutControlItem1";
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextToControlDistance = 0;
			layoutControlItem1.TextVisible = false;
			// 
			// itemButtonSave
			// 
			itemButtonSave.Control = btnSave;
			itemButtonSave.CustomizationFormText = "layoutControlItem2";
			itemButtonSave.Location = new System.Drawing.Point(382, 568);
			itemButtonSave.MaxSize = new System.Drawing.Size(90, 26);
			itemButtonSave.MinSize = new System.Drawing.Size(90, 26);
			itemButtonSave.Name = "itemButtonSave";
			itemButtonSave.Size = new System.Drawing.Size(90, 26);
			itemButtonSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemButtonSave.Text = "itemButtonSave";
			itemButtonSave.TextSize = new System.Drawing.Size(0, 0);
			itemButtonSave.TextToControlDistance = 0;
			itemButtonSave.TextVisible = false;
			itemButtonSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new System.Drawing.Point(0, 575);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new System.Drawing.Size(382, 26);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemStartTime
			// 
			itemStartTime.Control = startTime;
			itemStartTime.CustomizationFormText = "Start time:";
			itemStartTime.Location = new System.Drawing.Point(0, 0);
			itemStartTime.Name = "itemStartTime";
			itemStartTime.Size = new System.Drawing.Size(227, 26);
			itemStartTime.Text = "Start time:";
			itemStartTime.TextSize = new System.Drawing.Size(51, 13);
			itemStartTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemEndTime
			// 
			itemEndTime.Control = endTime;
			itemEndTime.CustomizationFormText = "End time:";
			itemEndTime.Location = new System.Drawing.Point(227, 0);
			itemEndTime.Name = "itemEndTime";
			itemEndTime.Size = new System.Drawing.Size(253, 26);
			itemEndTime.Text = "End time:";
			itemEndTime.TextSize = new System.Drawing.Size(51, 13);
			itemEndTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemButtonDownload
			// 
			itemButtonDownload.Control = btnDownload;
			itemButtonDownload.CustomizationFormText = "layoutControlItem4";
			itemButtonDownload.Location = new System.Drawing.Point(480, 0);
			itemButtonDownload.MaxSize = new System.Drawing.Size(82, 26);
			itemButtonDownload.MinSize = new System.Drawing.Size(82, 26);
			itemButtonDownload.Name = "itemButtonDownload";
			itemButtonDownload.Size = new System.Drawing.Size(82, 26);
			itemButtonDownload.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemButtonDownload.Text = "itemButtonDownload";
			itemButtonDownload.TextSize = new System.Drawing.Size(0, 0);
			itemButtonDownload.TextToControlDistance = 0;
			itemButtonDownload.TextVisible = false;
			itemButtonDownload.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// groupDatabasePersistance
			// 
			groupDatabasePersistance.CaptionImage = Dratara.Racs.Presentation.WindowsForms.Common.Properties.Resources.download_and_save_16x16;
			groupDatabasePersistance.CustomizationFormText = "Database persistance";
			groupDatabasePersistance.ExpandButtonVisible = true;
			groupDatabasePersistance.Expanded = false;
			groupDatabasePersistance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, itemButtonPersist });
			groupDatabasePersistance.Location = new System.Drawing.Point(0, 534);
			groupDatabasePersistance.Name = "groupDatabasePersistance";
			groupDatabasePersistance.Size = new System.Drawing.Size(562, 34);
			groupDatabasePersistance.Text = "Database persistance";
			groupDatabasePersistance.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = chkIsPersisted;
			layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			layoutControlItem6.FillControlToClientArea = false;
			layoutControlItem6.Location = new System.Drawing.Point(0, 0);
			layoutControlItem6.MaxSize = new System.Drawing.Size(179, 26);
			layoutControlItem6.MinSize = new System.Drawing.Size(179, 26);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new System.Drawing.Size(179, 26);
			layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem6.Text = "layoutControlItem6";
			layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem6.TextToControlDistance = 0;
			layoutControlItem6.TextVisible = false;
			// 
			// itemButtonPersist
			// 
			itemButtonPersist.Control = btnPersistInDatabase;
			itemButtonPersist.CustomizationFormText = "layoutControlItem7";
			itemButtonPersist.Location = new System.Drawing.Point(179, 0);
			itemButtonPersist.MaxSize = new System.Drawing.Size(82, 26);
			itemButtonPersist.MinSize = new System.Drawing.Size(82, 26);
			itemButtonPersist.Name = "itemButtonPersist";
			itemButtonPersist.Size = new System.Drawing.Size(361, 26);
			itemButtonPersist.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemButtonPersist.Text = "itemButtonPersist";
			itemButtonPersist.TextSize = new System.Drawing.Size(0, 0);
			itemButtonPersist.TextToControlDistance = 0;
			itemButtonPersist.TextVisible = false;
			itemButtonPersist.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// itemButtonClose
			// 
			itemButtonClose.Control = btnClose;
			itemButtonClose.CustomizationFormText = "layoutControlItem3";
			itemButtonClose.Location = new System.Drawing.Point(472, 568);
			itemButtonClose.MaxSize = new System.Drawing.Size(90, 26);
			itemButtonClose.MinSize = new System.Drawing.Size(90, 26);
			itemButtonClose.Name = "itemButtonClose";
			itemButtonClose.Size = new System.Drawing.Size(90, 26);
			itemButtonClose.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			itemButtonClose.Text = "itemButtonClose";
			itemButtonClose.TextSize = new System.Drawing.Size(0, 0);
			itemButtonClose.TextToControlDistance = 0;
			itemButtonClose.TextVisible = false;
			itemButtonClose.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// WMPVideoPlayerView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Controls.Add(layoutControl1);
			Name = "WMPVideoPlayerView";
			Size = new System.Drawing.Size(572, 624);
			Controls.SetChildIndex(lblError, 0);
			Controls.SetChildIndex(layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chkIsPersisted.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)startTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)endTime.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)itemButtonSave).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)itemStartTime).EndInit();
			((System.ComponentModel.ISupportInitialize)itemEndTime).EndInit();
			((System.ComponentModel.ISupportInitialize)itemButtonDownload).EndInit();
			((System.ComponentModel.ISupportInitialize)groupDatabasePersistance).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)itemButtonPersist).EndInit();
			((System.ComponentModel.ISupportInitialize)itemButtonClose).EndInit();
			ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonSave;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonClose;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraEditors.SimpleButton btnDownload;
		private DevExpress.XtraEditors.SimpleButton btnPersistInDatabase;
		private DevExpress.XtraEditors.CheckEdit chkIsPersisted;
		private DevExpress.XtraEditors.TimeEdit startTime;
		private DevExpress.XtraEditors.TimeEdit endTime;
		private DevExpress.XtraLayout.LayoutControlItem itemStartTime;
		private DevExpress.XtraLayout.LayoutControlItem itemEndTime;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonPersist;
		private DevExpress.XtraLayout.LayoutControlItem itemButtonDownload;
		private DevExpress.XtraLayout.LayoutControlGroup groupDatabasePersistance;
	}
}
