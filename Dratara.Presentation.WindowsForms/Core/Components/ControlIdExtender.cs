using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Core.Components
{
    /// <summary>
    /// Gives each control of a view an identifier (for automation and for enabling controls by
    /// identifier); a control without one is known by its name.
    /// </summary>
    [ProvideProperty("ControlId", typeof(Control))]
    public class ControlIdExtender : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, string> _controlIds = new Dictionary<Control, string>();

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public void SetControlId(Control control, string controlId)
        {
            if (control == null)
            {
                return;
            }
            if (controlId == null)
            {
                _controlIds.Remove(control);
            }
            else
            {
                _controlIds[control] = controlId;
            }
        }

        public string GetControlId(Control control)
        {
            return control != null && _controlIds.TryGetValue(control, out var controlId) ? controlId : control?.Name;
        }

        /// <summary>The control of the container (searched through its children) known by the identifier, or null.</summary>
        public Control FindControl(Control container, string controlId)
        {
            foreach (Control child in container.Controls)
            {
                if (GetControlId(child) == controlId)
                {
                    return child;
                }
                var found = FindControl(child, controlId);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
