using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// View interface for fire protection system virtual terminal discovery
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalDiscoverView : IAddView, IFireProtectionSystemVirtualTerminalDiscoverViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IFireProtectionSystemVirtualTerminalDiscoverViewEvents EventsHandler { get; set; }


        /// <summary>
        /// Builds the discovery controls for the parameters the provider offers. Call it before
        /// FillControls so that the controls exist to take the values.
        /// </summary>
        void BuildParametersDiscoverControl(FireProtectionSystemProvider fireProtectionSystemProvider);

        /// <summary>
        /// Sets the caption of each discovery parameter control.
        /// </summary>
        void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);

        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="data"></param>
        void FillControls(IEnumerable<KeyValuePair<string, string>> data);

        /// <summary>
        /// Returns the parameters as name and value pairs, in the same shape FillControls takes, so
        /// values read back can be passed straight in again.
        /// </summary>
        IEnumerable<KeyValuePair<string, string>> GetModifiedParameters();
    }

    /// <summary>
    /// View events interface for fire protection system virtual terminal discovery
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalDiscoverViewEvents: IAddViewEvents
    {

    }

    /// <summary>
    /// View localizable elements interface for fire protection system virtual terminal discovery
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalDiscoverViewLocalizableElements
    {
    }
}
