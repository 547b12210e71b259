// The plainest working form of the open source licences window, which no file holds.
using System.IO;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The licences of the open source parts the program ships, read from the RTF file given (nothing shown when the
    /// file is not there), and a button that closes the window.
    /// </summary>
    public class OpenSourceLicensesView : Form
    {
        private readonly Button btnClose = new Button { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public OpenSourceLicensesView(string licensesFilePath)
        {
            var text = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true };
            if (File.Exists(licensesFilePath))
            {
                text.LoadFile(licensesFilePath);
            }
            Controls.Add(text);
            Controls.Add(btnClose);
            AcceptButton = btnClose;
        }

        public string CloseButtonCaption
        {
            get { return btnClose.Text; }
            set { btnClose.Text = value; }
        }
    }
}
