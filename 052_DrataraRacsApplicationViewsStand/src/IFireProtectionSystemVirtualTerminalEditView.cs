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
    /// View interface for fire protection system virtual terminal edit
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalEditView : IEditView, IFireProtectionSystemVirtualTerminalEditViewLocalizableElements
    {
        /// <summary>
        /// Sets or gets events handler
        /// </summary>
        new IFireProtectionSystemVirtualTerminalEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Builds the editable parameter controls for the provider. Call it before FillControls,
        /// because the terminal's values are shown in these controls.
        /// </summary>
        void BuildParametersEditControl(FireProtectionSystemProvider fireProtectionSystemProvider);

        /// <summary>
        /// Sets the shown caption of each editable parameter control.
        /// </summary>
        void SetLocalizationParameterNames(IEnumerable<FireProtectionSystemParameter> fireProtectionSystemParameters);

        /// <summary>
        /// Set default values
        /// </summary>
        /// <param name="fireProtectionSystemVirtualTerminal"></param>
        void FillControls(FireProtectionSystemVirtualTerminal fireProtectionSystemVirtualTerminal);

        /// <summary>
        /// Builds a terminal from the values now in the controls, so the presenter can save it or
        /// check it for edit conflicts.
        /// </summary>
        FireProtectionSystemVirtualTerminal ModifiedFireProtectionSystemVirtualTerminal();

        /// <summary>
        /// Shows the path the user picked after the file explorer command.
        /// </summary>
        void FillFilePath(string path);
    }

    /// <summary>
    /// View events interface for fire protection system virtual terminal edit
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalEditViewEvents: IEditViewEvents
    {
        /// <summary>
        /// Raised when the user asks to discover terminals from this edit screen.
        /// </summary>
        void OnDiscoverTerminalCommand();
        /// <summary>
        /// Raised when the user asks to browse for a file. The chosen path comes back through
        /// FillFilePath.
        /// </summary>
        void OnOpenFileExplorerCommand();
        /// <summary>
        /// Raised when the user runs the test command on this screen.
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// View localizable elements interface for fire protection system virtual terminal edit
    /// </summary>
    public interface IFireProtectionSystemVirtualTerminalEditViewLocalizableElements : IFireProtectionSystemVirtualTerminalDetailsViewLocalizableElements
    {
    }
}
