// The plainest working form of the automation point group edit dialog, which no file holds.
using System.Linq;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>A group's name, the group it is under (none: a root group) and description.</summary>
    public class AutomationPointGroupEditView : PlainFieldsEditView, IAutomationPointGroupEditView
    {
        /// <summary>
        /// Each field holds the control returned by its row's field call in the constructor. The
        /// order of those calls is also the order of the rows.
        /// </summary>
        private readonly TextBox name, description;
        private readonly ComboBox parent;

        public AutomationPointGroupEditView()
        {
            name = TextField("LabelName", "Name");
            parent = ChoiceField("LabelParent", "Parent");
            description = TextField("LabelDescription", "Description");
        }

        public new IAutomationPointGroupEditViewEvents EventsHandler
        {
            get => base.EventsHandler as IAutomationPointGroupEditViewEvents;
            set => base.EventsHandler = value;
        }

        public void FillControls(AutomationPointGroup automationPointGroup, AutomationPointGroup[] groups)
        {
            // The group must not be null, and groups must not be null either, because LINQ's Where
            // throws ArgumentNullException on a null source.
            name.Text = automationPointGroup.Name;
            description.Text = automationPointGroup.Description;
            // The group being edited is taken out of the parent choices, so it cannot be picked as
            // its own parent.
            Fill(parent, groups.Where(g => g.ID != automationPointGroup.ID));
            // Selecting after Fill makes sure the parent items are in the box before the group's
            // ParentID is looked for among them.
            Select(parent, automationPointGroup.ParentID);
        }

        public string GroupName => name.Text;
        /// <summary>
        /// The null that SelectedID can return is passed on as it is, not replaced by 0 as the
        /// attendance zone IDs are.
        /// </summary>
        public int? ParentId => SelectedID(parent);
        public string Description => description.Text;

        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelParent { set => SetLabel("LabelParent", value); }
        /// <summary>
        /// The captions for the null text, the root button and the parent column are dropped,
        /// because the plain form has none of those controls.
        /// </summary>
        public string LabelParentNullText { set { } }
        public string LabelParentSetAsRootButtonText { set { } }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        public string GroupGeneralText { set { } }
        public string ComboBoxParentColumnNameCaption { set { } }
    }
}
