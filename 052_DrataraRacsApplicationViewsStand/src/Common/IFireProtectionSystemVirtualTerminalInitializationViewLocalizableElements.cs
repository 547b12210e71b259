/*
 * Captions for the virtual terminal dialog: group headers and button texts as setters, plus a
 * method taking the fire protection parameters whose names it localizes. There are no terminal
 * address labels.
 */
using Dratara.Infrastructure.Device.FireProtectionSystem;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IFireProtectionSystemVirtualTerminalInitializationViewLocalizableElements
    {
        string GroupDeviceDetailsText { set; }
        string GroupInitializationStatusText { set; }
        void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);
        string ButtonStartText { set; }
        string ButtonCloseText { set; }
    }
}
