using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// The dialog that shows a randomly generated PIN; the credential and person views show it
    /// modally.
    /// </summary>
    public class GeneratedRandomPinForm : Form
    {
    }
}
