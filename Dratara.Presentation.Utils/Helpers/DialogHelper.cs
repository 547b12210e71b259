/*
 * Wraps the standard file and folder choosers so a view gets a path string back, or null when the
 * operator cancels or closes the chooser.
 */
using System.Windows.Forms;

namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>The file and folder choosers of the views; each gives the chosen path, or null.</summary>
    public static class DialogHelper
    {
        public static string ShowOpenFileDialog(string filter, string initialDirectory)
        {
            // A null starting folder becomes an empty string, which leaves the choice of folder to
            // the dialog.
            using (var dialog = new OpenFileDialog { Filter = filter, InitialDirectory = initialDirectory ?? string.Empty })
            {
                // The using block disposes the dialog after the chosen file name has been read.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        public static string ShowOpenFolderDialog(string selectedPath)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = selectedPath ?? string.Empty })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }
    }
}
