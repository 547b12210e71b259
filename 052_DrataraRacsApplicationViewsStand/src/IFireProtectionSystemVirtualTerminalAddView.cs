using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Device.FireProtectionSystem;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Add screen for a fire protection terminal; its parameter controls are built at run time from
    /// the provider.
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalAddView : IAddView, IFireProtectionSystemVirtualTerminalEditViewLocalizableElements, IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// IFireProtectionSystemVirtualTerminalAddViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IFireProtectionSystemVirtualTerminalAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Serves create fire protection system panel control.
        /// </summary>
        /// <param name="fireProtectionSystemProvider"></param>
        void BuildParametersAddControl(FireProtectionSystemProvider fireProtectionSystemProvider);

        /// <summary>
        /// Serves to set localization parameter names.
        /// </summary>
        /// <param name="fireProtectionSystemParameters"></param>
        void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);

        /// <summary>
        /// Serves to set default values.
        /// </summary>
        /// <param name="fpsVirtualTerminal"></param>
        void SetDefaultValues(FireProtectionSystemVirtualTerminal fpsVirtualTerminal);

        /// <summary>
        /// Serves to get modified fire protection system virtual terminal.
        /// </summary>
        /// <returns></returns>
        FireProtectionSystemVirtualTerminal ModifiedFireProtectionSystemVirtualTerminal();

        /// <summary>
        /// Serves to fill file path.
        /// </summary>
        /// <param name="path"></param>
        void FillFilePath(string path);
    }
}
