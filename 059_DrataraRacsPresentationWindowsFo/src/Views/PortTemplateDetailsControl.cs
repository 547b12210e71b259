// The plainest working form of the port template's details control, which no file holds: the first-commit port
// profile's details control (the same fields: ID, port name, name, description) under the members the port template
// add and edit dialogs call.
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// A port template's fields: its ID, its name in the port system, the name shown here and its description.
    /// </summary>
    public class PortTemplateDetailsControl : PortProfileDetailsControl
    {
        public void FillControls(PortTemplate portTemplate)
        {
            txtID.Text = portTemplate.ID.ToString();
            txtPortName.Text = portTemplate.PortName;
            txtName.Text = portTemplate.Name;
            txtDescription.Text = portTemplate.Description;
        }

        /// <summary>The template's name in the port system, as entered.</summary>
        public string PortTemplateName
        {
            get { return txtPortName.Text; }
        }
    }
}
