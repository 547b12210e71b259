// The plainest working form of an add or edit dialog that no file holds: one labelled editor a row.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// An add or edit dialog in its plainest form: a label and an editor a row, above OK and Cancel. An editor is
    /// named after its label's key without "Label"; a choice list's first choice is none (null).
    /// </summary>
    public class PlainFieldsEditView : BaseEditView
    {
        private readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
        private readonly Dictionary<string, Label> labels = new Dictionary<string, Label>();

        public PlainFieldsEditView()
        {
            Width = 560;
            Height = 400;
            Controls.Add(fields);
            fields.BringToFront();
        }

        protected void AddRow(string key, string text, Control editor)
        {
            var label = new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top };
            editor.Width = 340;
            editor.Name = key.StartsWith("Label") ? key.Substring(5) : key;
            labels[key] = label;
            fields.Controls.Add(label);
            fields.Controls.Add(editor);
        }

        protected TextBox TextField(string key, string text)
        {
            var box = new TextBox();
            AddRow(key, text, box);
            return box;
        }

        protected ComboBox ChoiceField(string key, string text)
        {
            var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            AddRow(key, text, box);
            return box;
        }

        protected CheckBox CheckField(string key, string text)
        {
            var box = new CheckBox();
            AddRow(key, text, box);
            return box;
        }

        protected void SetLabel(string key, string text)
        {
            if (!string.IsNullOrEmpty(text)) labels[key].Text = text;
        }

        /// <summary>A choice of an id and the text shown for it; the first choice of a list is none (null).</summary>
        private class Item
        {
            public int? ID;
            public string Text;
            public override string ToString() => Text;
        }

        protected static void Fill(ComboBox box, IEnumerable<NamedEntityBase> entities)
        {
            var selected = box.Tag as int?;
            box.Items.Clear();
            box.Items.Add(new Item { Text = "" });
            foreach (var entity in entities ?? Enumerable.Empty<NamedEntityBase>()) box.Items.Add(new Item { ID = entity.ID, Text = entity.Name });
            Select(box, selected);
        }

        /// <summary>Selects the choice of the id, now or once the list is filled.</summary>
        protected static void Select(ComboBox box, int? id)
        {
            box.Tag = id;
            box.SelectedItem = box.Items.Cast<Item>().FirstOrDefault(i => i.ID == id);
        }

        /// <summary>Fills a choice list of things that are no named entities, each shown by its text and keyed by its id.</summary>
        protected static void Fill<T>(ComboBox box, IEnumerable<T> items, System.Func<T, int?> id, System.Func<T, string> text)
        {
            var selected = box.Tag as int?;
            box.Items.Clear();
            box.Items.Add(new Item { Text = "" });
            foreach (var item in items ?? Enumerable.Empty<T>()) box.Items.Add(new Item { ID = id(item), Text = text(item) });
            Select(box, selected);
        }

        protected static int? SelectedID(ComboBox box) => (box.SelectedItem as Item)?.ID;

        protected void SetRowVisible(Control editor, bool isVisible)
        {
            editor.Visible = isVisible;
            fields.Controls[fields.Controls.GetChildIndex(editor) - 1].Visible = isVisible;
        }
    }
}
