using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The dialog that shows a randomly generated PIN; the credential and person views show it
    /// modally. The PIN stands in a read-only box, to be copied, above OK.
    /// </summary>
    public class GeneratedRandomPinForm : Form
    {
        public GeneratedRandomPinForm(string pin)
        {
            Text = "PIN";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(240, 70);
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Top = 38, Left = 150 };
            Controls.Add(new TextBox { Name = "Pin", Text = pin, ReadOnly = true, Top = 8, Left = 8, Width = 224 });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
