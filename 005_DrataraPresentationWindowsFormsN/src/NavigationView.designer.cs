using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.NavigationView.Core
{
    public partial class NavigationView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NavigationView));
            this.navBarControl = new NavBarControl();
            ((ISupportInitialize)(this.navBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(287, 20);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = null;
            this.controlIdExtender.SetControlId(this.navBarControl, null);
            this.navBarControl.Dock = DockStyle.Fill;
            this.navBarControl.HotTrackedItemCursor = Cursors.Default;
            this.navBarControl.Location = new System.Drawing.Point(0, 20);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 287;
            this.navBarControl.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl.PaintStyleKind = NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(287, 611);
            this.navBarControl.StoreDefaultPaintStyleName = true;
            this.navBarControl.TabIndex = 0;
            this.navBarControl.Text = "navBarControl";
            this.navBarControl.CustomDrawGroupCaption += NavBarControlCustomDrawGroupCaption;
            this.navBarControl.ActiveGroupChanged += NavBarControlActiveGroupChanged;
            this.navBarControl.MouseDown += NavBarControlMouseDown;
            // 
            // NavigationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.navBarControl);
            this.Name = "NavigationView";
            this.Size = new System.Drawing.Size(287, 631);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.navBarControl, 0);
            ((ISupportInitialize)(this.navBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraNavBar.NavBarControl navBarControl;
    }
}
