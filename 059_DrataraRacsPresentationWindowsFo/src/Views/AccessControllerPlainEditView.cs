// The plainest working form of the access controller add and edit dialogs, which no file holds:
// AccessControllerAddView and AccessControllerEditView are this form.
using System.Windows.Forms;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The fields an access controller's add and edit dialogs share, one row each, and the search for controllers.</summary>
    public class AccessControllerPlainEditView : PlainFieldsEditView
    {
        /// <summary>
        /// Protected so that the add and edit subclasses can reach these fields. Each is created in
        /// the constructor by CheckField or TextField under the key its Label setter later uses.
        /// </summary>
        protected readonly CheckBox disabled;
        protected readonly TextBox name, address, description;
        private readonly Button discovery = new Button { Text = "Discover" };

        public AccessControllerPlainEditView()
        {
            disabled = CheckField("LabelDisabled", "Disabled");
            name = TextField("LabelName", "Name");
            address = TextField("LabelAddress", "Address");
            // The discovery button gets its own row, with an empty label, between the address and
            // the description.
            AddRow("ButtonDiscovery", "", discovery);
            description = TextField("LabelDescription", "Description");
            // Clicks go through the virtual method so that each subclass can forward them to its
            // own events handler; here they do nothing.
            discovery.Click += (s, e) => OnShowControllersDiscoveryViewCommand();
        }

        protected virtual void OnShowControllersDiscoveryViewCommand()
        {
        }

        protected void ShowController(AccessController accessController)
        {
            disabled.Checked = accessController.Disable;
            name.Text = accessController.Name;
            // The address with port is shown when present; the bare address appears only when that
            // is null.
            address.Text = accessController.AddressWithPort ?? accessController.Address;
            description.Text = accessController.Description;
        }

        public bool Disabled => disabled.Checked;
        public string ControllerName => name.Text;
        public string Address => address.Text;
        public string Description => description.Text;

        /// <summary>
        /// Overwrites whatever the operator typed in the address field.
        /// </summary>
        public void SetControllerAddress(string lastSelectedControllerAddress) => address.Text = lastSelectedControllerAddress;

        public string LabelDisabled { set => SetLabel("LabelDisabled", value); }
        public string LabelName { set => SetLabel("LabelName", value); }
        public string LabelAddress { set => SetLabel("LabelAddress", value); }
        public string LabelDescription { set => SetLabel("LabelDescription", value); }
        /// <summary>
        /// Accepts the text and drops it.
        /// </summary>
        public string GroupGeneralText { set { } }
        /// <summary>
        /// A null or empty caption keeps the current text, which starts as Discover.
        /// </summary>
        public string ButtonDiscoveryText { set { if (!string.IsNullOrEmpty(value)) discovery.Text = value; } }
    }
}
