/*
 * A drop-down editor in which a popup edit button hosts a fixed-position chooser. Setting
 * EditValue pushes the value into both the chooser and the button text. Opening the popup focuses
 * the chosen value and hooks the chooser's row-change events. Closing the popup copies the
 * chooser's SelectedValue back into the button text, or the None text if nothing is selected. The
 * chooser's clear button empties the selection and closes the popup, so the Closed handler then
 * shows None.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Presenters.Core;
using Dratara.Presentation.WindowsForms.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Cytabex.Presentation.WindowsForms.Views
{
    public class DepositorKeyPositionPopupEditControl : XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton popupContainerEditOKButton;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private Dratara.Cytabex.Presentation.WindowsForms.Views.KeyDepositorFixedPositionChooserControl keyDepositorFixedPositionChooserControl;

        public DepositorKeyPositionPopupEditControl()
        {
            this.InitializeComponent();
            // Handlers are attached after InitializeComponent because it creates these fields.
            this.popupContainerEditOKButton.Closed += Closed;
            this.popupContainerEditOKButton.AutoSize = true;
            this.popupContainerEditOKButton.Popup += Popup;
            this.keyDepositorFixedPositionChooserControl.ClearButtonEventHandler += clearBtn_Click;
        }

        private void Popup(object sender, EventArgs e)
        {
            keyDepositorFixedPositionChooserControl.FocusSelectedValue();
            keyDepositorFixedPositionChooserControl.AssignRowChangedEvents();
        }
        /// <summary>
        /// Yields 0 when the chooser has no selection.
        /// </summary>
        public short SelectedFixedPosition => keyDepositorFixedPositionChooserControl.SelectedValue ?? 0;
        /// <summary>
        /// Write-only; callers read the result back through SelectedFixedPosition.
        /// </summary>
        public short? EditValue
        {
            set
            {
                // Null, zero and negative values all mean no position: -3 clears the chooser and
                // shows None, while 5 shows "5" and selects 5.
                if (!value.HasValue || value <= 0)
                {
                    keyDepositorFixedPositionChooserControl.ClearSelection();
                    popupContainerEditOKButton.Text = CommonTextLocalization.NoneText;
                    return;
                }
                popupContainerEditOKButton.Text = value.ToString();
                keyDepositorFixedPositionChooserControl.SetSelectedValue(value.Value);
            }
        }

        private void Closed(object sender, ClosedEventArgs e)
        {
            // Runs on every close, including the close triggered by the clear button.
            popupContainerEditOKButton.Text = keyDepositorFixedPositionChooserControl.SelectedValue == null ? CommonTextLocalization.NoneText : keyDepositorFixedPositionChooserControl.SelectedValue.ToString();
        }
        private void clearBtn_Click(object sender, EventArgs e)
        {
            keyDepositorFixedPositionChooserControl.ClearSelection();
            // Closing fires the Closed handler, which shows None for the now-empty chooser.
            this.popupContainerEditOKButton.ClosePopup();
        }

        public string NoneBtnText
        {
            // Write-only pass-through to the chooser.
            set => keyDepositorFixedPositionChooserControl.NoneBtnText = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// popupContainerControl1 is added to this control but is linked as the button's
        /// PopupControl, so it appears only as the drop-down.
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerEditOKButton = new Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.keyDepositorFixedPositionChooserControl = new Dratara.Cytabex.Presentation.WindowsForms.Views.KeyDepositorFixedPositionChooserControl();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popupContainerEditOKButton
            // 
            this.popupContainerEditOKButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupContainerEditOKButton.Location = new System.Drawing.Point(0, 0);
            this.popupContainerEditOKButton.Name = "popupContainerEditOKButton";
            this.popupContainerEditOKButton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditOKButton.Properties.PopupControl = this.popupContainerControl1;
            this.popupContainerEditOKButton.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditOKButton.Size = new System.Drawing.Size(289, 20);
            this.popupContainerEditOKButton.TabIndex = 0;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.keyDepositorFixedPositionChooserControl);
            this.popupContainerControl1.Location = new System.Drawing.Point(314, 3);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(244, 400);
            this.popupContainerControl1.TabIndex = 1;
            // 
            // keyDepositorFixedPositionChooserControl
            // 
            this.keyDepositorFixedPositionChooserControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyDepositorFixedPositionChooserControl.Location = new System.Drawing.Point(0, 0);
            this.keyDepositorFixedPositionChooserControl.Name = "keyDepositorFixedPositionChooserControl";
            this.keyDepositorFixedPositionChooserControl.Size = new System.Drawing.Size(244, 400);
            this.keyDepositorFixedPositionChooserControl.TabIndex = 0;
            // 
            // DepositorKeyPositionPopupEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.popupContainerEditOKButton);
            this.Name = "DepositorKeyPositionPopupEditControl";
            this.Size = new System.Drawing.Size(289, 18);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditOKButton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
