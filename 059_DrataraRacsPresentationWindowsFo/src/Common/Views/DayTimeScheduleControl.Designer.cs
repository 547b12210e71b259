using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    partial class DayTimeScheduleControl : XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PanelControl mainPanel;
        private LayoutControl layoutControl1;
        private PanelControl tickMarkControl;
        private LayoutControlGroup Root;
        private LayoutControlItem itemMainPanel;
        private LayoutControlItem itemTickMark;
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
            mainPanel = new PanelControl();
            layoutControl1 = new LayoutControl();
            tickMarkControl = new PanelControl();
            Root = new LayoutControlGroup();
            itemMainPanel = new LayoutControlItem();
            itemTickMark = new LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tickMarkControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemMainPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemTickMark).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Location = new System.Drawing.Point(0, 86);
            mainPanel.Margin = new System.Windows.Forms.Padding(0);
            mainPanel.MinimumSize = new System.Drawing.Size(0, 25);
            mainPanel.Name = "mainPanel";
            mainPanel.Padding = new System.Windows.Forms.Padding(4);
            mainPanel.Size = new System.Drawing.Size(1034, 160);
            mainPanel.TabIndex = 0;
            mainPanel.Paint += OnPanelPaint;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(tickMarkControl);
            layoutControl1.Controls.Add(mainPanel);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1034, 246);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // tickMarkControl
            // 
            tickMarkControl.Location = new System.Drawing.Point(0, 0);
            tickMarkControl.Margin = new System.Windows.Forms.Padding(0);
            tickMarkControl.Name = "tickMarkControl";
            tickMarkControl.Size = new System.Drawing.Size(1034, 86);
            tickMarkControl.TabIndex = 0;
            tickMarkControl.Paint += OnTickMarkPaint;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { itemMainPanel, itemTickMark });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            Root.Size = new System.Drawing.Size(1034, 246);
            Root.TextVisible = false;
            // 
            // itemMainPanel
            // 
            itemMainPanel.Control = mainPanel;
            itemMainPanel.Location = new System.Drawing.Point(0, 86);
            itemMainPanel.MinSize = new System.Drawing.Size(5, 5);
            itemMainPanel.Name = "itemMainPanel";
            itemMainPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            itemMainPanel.Size = new System.Drawing.Size(1034, 160);
            itemMainPanel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            itemMainPanel.TextSize = new System.Drawing.Size(0, 0);
            itemMainPanel.TextVisible = false;
            // 
            // itemTickMark
            // 
            itemTickMark.Control = tickMarkControl;
            itemTickMark.Location = new System.Drawing.Point(0, 0);
            itemTickMark.Name = "itemTickMark";
            itemTickMark.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            itemTickMark.Size = new System.Drawing.Size(1034, 86);
            itemTickMark.TextSize = new System.Drawing.Size(0, 0);
            itemTickMark.TextVisible = false;
            // 
            // DayTimeScheduleControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(0);
            MinimumSize = new System.Drawing.Size(0, 30);
            Name = "DayTimeScheduleControl";
            Size = new System.Drawing.Size(1034, 246);

            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tickMarkControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemMainPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemTickMark).EndInit();
            ResumeLayout(false);
        }

        #endregion

    }
}
