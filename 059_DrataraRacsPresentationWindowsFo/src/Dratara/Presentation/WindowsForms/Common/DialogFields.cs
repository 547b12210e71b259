/*
 * Builds the labelled rows of the simple dialogs: masked or plain text editors, laid out as label
 * and editor pairs in a two-column table.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The labelled editors of the plain operator and role dialogs, one row each.
    /// </summary>
    internal static class DialogFields
    {
        public static TextEdit Text(string name, bool masked = false)
        {
            var edit = new TextEdit { Name = name, Dock = DockStyle.Fill };
            edit.Properties.UseSystemPasswordChar = masked;
            return edit;
        }

        /// <summary>Puts the rows (label, editor) on the dialog above its buttons.</summary>
        public static void Add(Control dialog, params object[] labelsAndEditors)
        {
            // The arguments alternate label and editor, so 8 arguments give 4 rows; an odd last
            // argument is ignored.
            int rows = labelsAndEditors.Length / 2;
            var fields = new TableLayoutPanel { Name = "fields", Dock = DockStyle.Fill, ColumnCount = 2, RowCount = rows, Padding = new Padding(8) };
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int row = 0; row < rows; row++)
            {
                fields.Controls.Add(new LabelControl { Text = (string)labelsAndEditors[2 * row] }, 0, row);
                fields.Controls.Add((Control)labelsAndEditors[2 * row + 1], 1, row);
            }
            dialog.Controls.Add(fields);
            // Brought to the front so it is docked last and fills only the space the dialog's
            // other docked controls leave.
            fields.BringToFront();
            // The height grows 30 pixels a row: 4 rows give 420 by 220.
            dialog.Size = new System.Drawing.Size(420, 100 + 30 * rows);
        }
    }
}
