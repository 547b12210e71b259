using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.SmtpSetting;

public partial class SmtpTestMailForm
{
  private IContainer components;
  private TextEdit txtMailAddress;
  private LabelControl lblMailAddress;
  private SimpleButton btnOk;
  private SimpleButton btnCancel;
  private LabelControl lblFrom;
  private TextEdit txtFrom;

  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
    if (disposing && components != null)
    {
      components.Dispose();
    }
    base.Dispose(disposing);
  }

  /// <summary>
  /// Required method for Designer support.
  /// </summary>
  private void InitializeComponent()
  {
    this.txtMailAddress = new TextEdit();
    this.lblMailAddress = new LabelControl();
    this.btnOk = new SimpleButton();
    this.btnCancel = new SimpleButton();
    this.lblFrom = new LabelControl();
    this.txtFrom = new TextEdit();
    ((ISupportInitialize)this.txtMailAddress.Properties).BeginInit();
    ((ISupportInitialize)this.txtFrom.Properties).BeginInit();
    this.SuspendLayout();
    //
    // txtMailAddress
    //
    this.txtMailAddress.Location = new Point(12, 74);
    this.txtMailAddress.Name = "txtMailAddress";
    this.txtMailAddress.Properties.Mask.EditMask = "[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}";
    this.txtMailAddress.Properties.Mask.MaskType = MaskType.RegEx;
    this.txtMailAddress.Properties.Mask.ShowPlaceHolders = false;
    this.txtMailAddress.Size = new Size(286, 20);
    this.txtMailAddress.TabIndex = 1;
    this.txtMailAddress.EditValueChanged += this.txtMailAddress_EditValueChanged;
    //
    // lblMailAddress
    //
    this.lblMailAddress.Location = new Point(12, 58);
    this.lblMailAddress.Name = "lblMailAddress";
    this.lblMailAddress.Size = new Size(67, 13);
    this.lblMailAddress.TabIndex = 2;
    this.lblMailAddress.Text = "Enter address";
    //
    // btnOk
    //
    this.btnOk.Appearance.BackColor = DXSkinColors.FillColors.Success;
    this.btnOk.Appearance.Options.UseBackColor = true;
    this.btnOk.DialogResult = DialogResult.OK;
    this.btnOk.Enabled = false;
    this.btnOk.Location = new Point(122, 105);
    this.btnOk.Name = "btnOk";
    this.btnOk.Size = new Size(85, 23);
    this.btnOk.TabIndex = 3;
    this.btnOk.Text = "OK";
    //
    // btnCancel
    //
    this.btnCancel.DialogResult = DialogResult.Abort;
    this.btnCancel.Location = new Point(213, 105);
    this.btnCancel.Name = "btnCancel";
    this.btnCancel.Size = new Size(85, 23);
    this.btnCancel.TabIndex = 4;
    this.btnCancel.Text = "Cancel";
    //
    // lblFrom
    //
    this.lblFrom.Location = new Point(12, 17);
    this.lblFrom.Name = "lblFrom";
    this.lblFrom.Size = new Size(67, 13);
    this.lblFrom.TabIndex = 6;
    this.lblFrom.Text = "Enter address";
    //
    // txtFrom
    //
    this.txtFrom.Location = new Point(12, 33);
    this.txtFrom.Name = "txtFrom";
    this.txtFrom.Properties.Mask.EditMask = "[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}";
    this.txtFrom.Properties.Mask.MaskType = MaskType.RegEx;
    this.txtFrom.Properties.Mask.ShowPlaceHolders = false;
    this.txtFrom.Size = new Size(286, 20);
    this.txtFrom.TabIndex = 5;
    this.txtFrom.EditValueChanged += this.txtFrom_EditValueChanged;
    //
    // SmtpTestMailForm
    //
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.CancelButton = this.btnCancel;
    this.ClientSize = new Size(310, 140);
    this.Controls.Add(this.lblFrom);
    this.Controls.Add(this.txtFrom);
    this.Controls.Add(this.btnCancel);
    this.Controls.Add(this.btnOk);
    this.Controls.Add(this.lblMailAddress);
    this.Controls.Add(this.txtMailAddress);
    this.FormBorderStyle = FormBorderStyle.FixedDialog;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "SmtpTestMailForm";
    this.Text = "Send test message to";
    ((ISupportInitialize)this.txtMailAddress.Properties).EndInit();
    ((ISupportInitialize)this.txtFrom.Properties).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
