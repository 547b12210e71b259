using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Components;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Commands;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Collections;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class AccessUserGroupAccessCredentialAssignedListView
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
