/*
 * Defines the add form for a port master group. The presenter seeds the form through
 * SetDefaultValues and later reads the typed name, display name and description back through the
 * getter-only properties. Captions arrive through the set-only members of the edit and details
 * localizable interfaces it inherits.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Presentation.WindowsForms.Controls;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortMasterGroupAddView : IAddView, IPortMasterGroupEditViewLocalizableElements, IPortMasterGroupDetailsViewLocalizableElements
    {
        /// <summary>
        /// Hides the inherited EventsHandler with `new` so the presenter receives the port master
        /// group add events type.
        /// </summary>
        new IPortMasterGroupAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(PortMasterGroup PortMasterGroup);
        string PortMasterGroupName { get; }
        string DisplayName { get; }
        string Description { get; }
    }

}
