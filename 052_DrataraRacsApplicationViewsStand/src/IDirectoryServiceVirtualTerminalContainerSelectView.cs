using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.DirectoryServices;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Picker for a directory service container; it uses the add contract and returns the user's
    /// choice through GetSelectedContainer.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalContainerSelectView : IAddView, IDirectoryServiceVirtualTerminalContainerSelectViewLocalizableElements
    {
        /// <summary>
        /// IDirectoryServiceVirtualTerminalContainerSelectViewEvents interface implementation required to delegate event actions to presenter.
        /// </summary>
        IDirectoryServiceVirtualTerminalContainerSelectViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Serves to fill container.
        /// </summary>
        /// <param name="containers"></param>
        void FillContainers(IList<DirectoryServiceObject> containers);

        /// <summary>
        /// Serves to get selected container.
        /// </summary>
        /// <returns></returns>
        DirectoryServiceObject GetSelectedContainer();
    }
}
