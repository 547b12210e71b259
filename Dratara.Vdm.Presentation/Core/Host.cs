using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// The device manager's windows, as its device plug-ins open them: a form of their own, or a
    /// configuration view in a document window.
    /// </summary>
    public static class Host
    {
        public static void ShowForm(Form form)
        {
            form.Show();
        }

        public static void ShowDocumentView(BaseConfigurationView view)
        {
            var document = new XtraForm { Text = view.Text, Size = view.Size };
            view.Dock = DockStyle.Fill;
            document.Controls.Add(view);
            document.Show();
        }
    }
}
