/*
 * Shows a read-only log of save messages above a progress bar, and lets any thread update both.
 * Each public method checks InvokeRequired. Off the UI thread, it runs the same update through a
 * synchronous Invoke and returns, so a worker-thread caller waits until the UI thread has applied
 * the change. The message methods add one line in a chosen colour and then run the editor's
 * vertical caret-visibility command so the view follows the text.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using Dratara.Presentation.Utils.Extensions;
using System;

using System.Drawing;


namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class StoringDataControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarSavingData;
        private DevExpress.XtraRichEdit.RichEditControl richEditStoringDataMessages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public StoringDataControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Error lines are always drawn in red, whatever the editor's own text colour.
        /// </summary>
        public void AppendSavingDataError(string error)
        {
            this.AppendMessageLine(error, Color.Red);
        }
        /// <summary>
        /// Info lines take the editor's current ForeColor, so they look like plain text next to the
        /// red errors.
        /// </summary>
        public void AppendSavingDataInfo(string info)
        {
            this.AppendMessageLine(info, this.richEditStoringDataMessages.ForeColor);
        }
        /// <summary>
        /// Off the UI thread, the append and the caret command run together inside one Invoke, so
        /// no other queued update can land between them. The early return stops the direct path
        /// below from also running on the worker thread.
        /// </summary>
        public void AppendMessageLine(string message, Color foreColor)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.richEditStoringDataMessages.AppendMessageLine(message, foreColor);
                    new EnsureCaretVisibleVerticallyCommand(this.richEditStoringDataMessages).Execute();
                }));
                return;
            }

            this.richEditStoringDataMessages.AppendMessageLine(message, foreColor);
            var commandEnsureCaretVisible = new EnsureCaretVisibleVerticallyCommand(this.richEditStoringDataMessages);
            commandEnsureCaretVisible.Execute();
        }

        public void ShowImportingProgress()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.progressBarSavingData.Visible = true; }));
                return;
            }

            this.progressBarSavingData.Visible = true;
        }
        public void HideImportingProgress()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.progressBarSavingData.Visible = false; }));
                return;
            }

            this.progressBarSavingData.Visible = false;
        }

        /// <summary>
        /// Sets the bar value directly. The setup leaves the bar's default minimum and maximum in
        /// place, so 40, for example, fills 40 of 100.
        /// </summary>
        public void ChangeProgress(int progress)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.progressBarSavingData.EditValue = progress; }));
                return;
            }

            this.progressBarSavingData.EditValue = progress;
        }
        /// <summary>
        /// Only resets the value to zero. It does not hide the bar; HideImportingProgress does that
        /// separately.
        /// </summary>
        public void ClearStoringProgress()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.progressBarSavingData.EditValue = 0; }));
                return;
            }

            this.progressBarSavingData.EditValue = 0;
        }

        /// <summary>
        /// Setting Text to empty drops every logged line, including its colour.
        /// </summary>
        public void ClearStoringMessages()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { this.richEditStoringDataMessages.Text = string.Empty; }));
                return;
            }

            this.richEditStoringDataMessages.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the editor in the top 372 pixels and the progress bar in a 22-pixel row beneath
        /// it, together filling the 394-pixel height. The editor uses the Simple view and is
        /// read-only, so its text changes only through the methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
            this.progressBarSavingData = new global::DevExpress.XtraEditors.ProgressBarControl();
            this.richEditStoringDataMessages = new global::DevExpress.XtraRichEdit.RichEditControl();
            this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.progressBarSavingData.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem3).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.progressBarSavingData);
            this.layoutControl1.Controls.Add(this.richEditStoringDataMessages);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(782, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // progressBarSavingData
            // 
            this.progressBarSavingData.Location = new System.Drawing.Point(3, 375);
            this.progressBarSavingData.Name = "progressBarSavingData";
            this.progressBarSavingData.Properties.ShowTitle = true;
            this.progressBarSavingData.Size = new System.Drawing.Size(776, 16);
            this.progressBarSavingData.StyleController = this.layoutControl1;
            this.progressBarSavingData.TabIndex = 6;
            // 
            // richEditStoringDataMessages
            // 
            this.richEditStoringDataMessages.ActiveViewType = global::DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.richEditStoringDataMessages.Appearance.Text.Font = new System.Drawing.Font("Consolas", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richEditStoringDataMessages.Appearance.Text.Options.UseFont = true;
            this.richEditStoringDataMessages.LayoutUnit = global::DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.richEditStoringDataMessages.Location = new System.Drawing.Point(3, 3);
            this.richEditStoringDataMessages.Name = "richEditStoringDataMessages";
            this.richEditStoringDataMessages.ReadOnly = true;
            this.richEditStoringDataMessages.Size = new System.Drawing.Size(776, 366);
            this.richEditStoringDataMessages.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[]
                { this.layoutControlItem2, this.layoutControlItem3 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new global::DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(782, 394);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.richEditStoringDataMessages;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(782, 372);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.progressBarSavingData;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 372);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(782, 22);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // StoringDataControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "StoringDataControl";
            this.Size = new System.Drawing.Size(782, 394);
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)this.progressBarSavingData.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.layoutControlItem3).EndInit();
            this.ResumeLayout(false);
        }
    }
}
