#region

using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

#endregion

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    partial class EventActionListView
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(EventActionListView));
			((System.ComponentModel.ISupportInitialize)popupMenu).BeginInit();
			SuspendLayout();
			// 
			// ListControlToolbar
			// 
			controlIdExtender.SetControlId(ListControlToolbar, null);
			ListControlToolbar.Size = new System.Drawing.Size(1366, 30);
			// 
			// lblError
			// 
			lblError.Appearance.BackColor = SystemColors.Info;
			lblError.Appearance.ForeColor = Color.Red;
			lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
			lblError.Size = new System.Drawing.Size(1366, 20);
			// 
			// EventActionListView
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			controlIdExtender.SetControlId(this, null);
			Name = "EventActionListView";
			Size = new System.Drawing.Size(1370, 475);
			((System.ComponentModel.ISupportInitialize)popupMenu).EndInit();
			ResumeLayout(false);

        }

        #endregion
    }
}
