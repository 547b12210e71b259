// The plainest working form of the user event add dialog, which no file holds (see EventPlainEditView).
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A new user-defined event: its code, name and description, then the options of an event.</summary>
    public class UserEventAddView : EventPlainEditView, IUserEventAddView
    {
        private NumericUpDown code;
        private TextBox name, description;

        protected override void AddGeneralRows()
        {
            code = new NumericUpDown { Maximum = short.MaxValue };
            AddRow("LabelCode", "Code", code);
            name = TextField("LabelName", "Name");
            description = TextField("LabelDescription", "Description");
        }

        public new IUserEventAddViewEvents EventsHandler
        {
            get => base.EventsHandler as IUserEventAddViewEvents;
            set => base.EventsHandler = value;
        }

        public short Code => (short)code.Value;
        public string EventName => name.Text;
        public string Description => description.Text;
        public int? DefaultCatagoryID => SelectedID(category);

        public string LabelCode { set => SetLabel("LabelCode", value); }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string ComboDefaultCategoryClearButton { set { } }
    }
}
