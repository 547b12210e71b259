/*
 * Shows a composite command's name and description as two plain text lines through ShowLines. The
 * label and group caption setters are accepted but ignored.
 */
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>The details of a composite command in their plainest form: its name and description.</summary>
    public class CompositeCommandDetailsView : TextDetailsView, ICompositeCommandDetailsView
    {
        public new ICompositeCommandDetailsViewEvents EventsHandler
        {
            get => base.EventsHandler as ICompositeCommandDetailsViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Ignored because FillControls writes its own fixed "Name:" and "Description:" prefixes.
        /// </summary>
        public string LabelCompositeCommandName { set { } }
        public string LabelDescription { set { } }
        public string GroupGeneralText { set { } }

        public void FillControls(CompositeCommand compositeCommand)
        {
            ShowLines("Name: " + compositeCommand.Name, "Description: " + compositeCommand.Description);
        }
    }
}
