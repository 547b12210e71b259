// The plainest working form of the event log category add and edit dialogs, which no file holds: the
// category's name, its colour (typed as #RRGGBB, none when empty) and description.
// EventLogEntryCategoryAddView and EventLogEntryCategoryEditView are this form.
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an event log category's add and edit dialogs share, one row each.</summary>
    public class EventLogEntryCategoryPlainEditView : PlainFieldsEditView
    {
        protected readonly TextBox name, color, description;

        public EventLogEntryCategoryPlainEditView()
        {
            Height = 220;
            name = TextField("LabelName", "Name");
            color = TextField("LabelColor", "Colour (#RRGGBB)");
            description = TextField("LabelDescription", "Description");
        }

        protected void ShowColor(int? argb) => color.Text = argb.HasValue ? ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(argb.Value)) : "";

        public string CategoryName => name.Text;
        public string Description => description.Text;

        /// <summary>The typed colour as ARGB; none when the text is empty or no colour.</summary>
        public int? Color
        {
            get
            {
                try
                {
                    return color.Text.Trim().Length == 0 ? (int?)null : ColorTranslator.FromHtml(color.Text.Trim()).ToArgb();
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
        }

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelColor { set => SetLabel("LabelColor", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
    }
}
