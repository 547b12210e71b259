using System;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Presentation.WindowsForms.Views.Standard.SmtpSetting;

/// <summary>
/// Provides a form dialog interface for sending a test message using SMTP configurations.
/// </summary>
public partial class SmtpTestMailForm : XtraDialogForm
{
  #region Public Properties

  /// <summary>
  /// Sets the caption text for the test form.
  /// </summary>
  public string FormCaptionText { set => this.Text = value; }

  /// <summary>
  /// Sets the text for the label indicating the sender's email address.
  /// </summary>
  public string LabelFrom { set => lblFrom.Text = value; }

  /// <summary>
  /// Sets the text for the label indicating the mail address.
  /// </summary>
  public string LabelMailAddress { set => lblMailAddress.Text = value; }

  /// <summary>
  /// Sets the text for the Cancel button in the test form.
  /// </summary>
  public string ButtonTestFormCancelText { set => btnCancel.Text = value; }

  /// <summary>
  /// Sets the text for the Ok button in the test form.
  /// </summary>
  public string ButtonTestFormOkText { set => btnOk.Text = value; }

  /// <summary>
  /// Gets or sets the last used sender email address.
  /// </summary>
  public string LastFromAddress
  {
    get => txtFrom.Text;
    // Setting the text raises EditValueChanged, which revalidates, so a valid preset address can
    // enable OK before the user types anything.
    set => txtFrom.Text = value;
  }

  /// <summary>
  /// Gets or sets the last used email address.
  /// </summary>
  public string LastMailAddress
  {
    get => txtMailAddress.Text;
    // Enabling OK from a preset also needs a valid sender, because both fields are checked
    // together.
    set => txtMailAddress.Text = value;
  }

  #endregion

  #region Constructors

  /// <summary>
  /// Constructs a new instance of the SmtpTestMailForm class.
  /// </summary>
  public SmtpTestMailForm()
  {
    // The InitializeComponent() call is required for Windows Forms designer support.
    InitializeComponent();
  }

  #endregion

  #region Events

  /// <summary>
  /// Event handler for the "EditValueChanged" event of the mail address input control.
  /// </summary>
  /// <param name="sender">The source of the event.</param>
  /// <param name="e">Additional event arguments.</param>
  private void txtMailAddress_EditValueChanged(object sender, EventArgs e) => ValidateInputFields();

  /// <summary>
  /// Event handler for the "EditValueChanged" event of the sender's email address input control.
  /// </summary>
  /// <param name="sender">The source of the event.</param>
  /// <param name="e">Additional event arguments.</param>
  private void txtFrom_EditValueChanged(object sender, EventArgs e) => ValidateInputFields();

  #endregion

  #region Methods

  /// <summary>
  /// Validates the input values in mailing address and sender's email
  /// And updates the state of the inputs correspondingly.
  /// </summary>
  private void ValidateInputFields()
  {
    // The empty check comes first so DoValidate is never reached for an empty sender; the regex
    // mask alone does not block OK on a blank field.
    bool fromInputIsValid = !txtFrom.Text.IsNullOrEmpty() && txtFrom.DoValidate();
    bool mailAddressIsValid = !txtMailAddress.Text.IsNullOrEmpty() && txtMailAddress.DoValidate();

    // OK starts disabled in the designer and is enabled only here, once both fields are non-empty
    // and pass their masks; clearing either field disables it again.
    btnOk.Enabled = fromInputIsValid && mailAddressIsValid;
  }

  #endregion
}
