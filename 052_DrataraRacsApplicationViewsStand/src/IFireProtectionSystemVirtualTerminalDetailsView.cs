/*
 * Declares what a fire protection system virtual terminal details screen offers its presenter: it
 * builds parameter controls from a provider, names the parameters and fills the controls from a
 * terminal. It reports back through an events interface that adds a test command, and takes
 * write-only captions for localization.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
        public interface IFireProtectionSystemVirtualTerminalDetailsView : IDetailsView, IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// The `new` hides the base handler with a narrower type, so the view can raise
        /// OnTestCommand.
        /// </summary>
        new IFireProtectionSystemVirtualTerminalDetailsViewEvents EventsHandler { get; set; }
        
        void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider);

        void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);

        void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal);
    }

    public interface IFireProtectionSystemVirtualTerminalDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// These are setter-only, so the presenter can push localized text in but cannot read it
        /// back.
        /// </summary>
        string LabelName { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string GroupParametersText { set; }
    }
}
