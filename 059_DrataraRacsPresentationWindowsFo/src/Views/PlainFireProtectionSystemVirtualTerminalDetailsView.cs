// The plainest working form of the fire protection terminal details, which the master-details view shows
// (062's FireProtectionSystemVirtualTerminalDetailsView composes a details control that stands nowhere).
using System.Collections.Generic;
using System.Linq;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The details of a fire protection system terminal in their plainest form: its name, description and the
    /// values of its system's parameters (each under its localized caption).
    /// </summary>
    public class PlainFireProtectionSystemVirtualTerminalDetailsView : TextDetailsView, IFireProtectionSystemVirtualTerminalDetailsView
    {
        private IEnumerable<FireProtectionSystemParameter> _parameters = Enumerable.Empty<FireProtectionSystemParameter>();

        public new IFireProtectionSystemVirtualTerminalDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as IFireProtectionSystemVirtualTerminalDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        public string LabelName { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralText { set { } }
        public string GroupParametersText { set { } }

        /// <summary>The parameters are shown as lines of text: no editors to build.</summary>
        public void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider)
        {
        }

        public void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters)
        {
            _parameters = fireProtectionSystemParameters ?? Enumerable.Empty<FireProtectionSystemParameter>();
        }

        public void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal)
        {
            var terminal = fireProtectionSystemVirtualTerminal;
            var lines = new List<string> { "Name: " + terminal.Name, "Description: " + terminal.Description };
            lines.AddRange(_parameters.Select(parameter => parameter.Value + ": " + terminal.GetType().GetProperty(parameter.Name)?.GetValue(terminal)));
            ShowLines(lines.ToArray());
        }
    }
}
