/*
 * Device list for synchronization. The caller fills it with process DTOs and mode items, pushes
 * later changes through RefreshListData, enables or disables buttons and selection, and reads back
 * the enabled process ids, the chosen mode and two options. GetView hands out a view per device
 * type.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;
using System.Drawing;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationDeviceListView : IListView, ISynchronizationDeviceListViewLocalizableElements
    {
        ISynchronizationDeviceListViewEvents EventsHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Filled with SynchronizationProcesDTO items, while RefreshListData takes the separate
        /// SynchronizationProcesUpdateDTO type.
        /// </summary>
        void FillControls(IList<SynchronizationProcesDTO> synchronizationProcesses);

        /// <summary>
        /// defaultMode is a byte, the same type the SynchronizationMode getter returns.
        /// </summary>
        void FillSynchronizationModes(IList<ListItem> modes, byte defaultMode);

        void EnableCopyDynamicDataFromOldConfiguration(bool copyDynamicDataFromOldConfiguration);

        void EnablePreserveStatesOfObjects(bool preserveStatesOfObjects);

        void RefreshListData(IList<SynchronizationProcesUpdateDTO> synchronizationProcesses, bool beginDataUpdate);

        /// <summary>
        /// Returned as a list of System.Guid, written out in full because System is not imported
        /// here.
        /// </summary>
        IList<System.Guid> EnabledProcesses { get; }

        void EnableStartAndSyncSettingsButtons();

        void DisableStartAndSyncSettingsButtons();

        /// <summary>
        /// Takes a short device type and returns the core IView, the same type
        /// ISynchronizationMasterDetailsView.SetCurrentDetailsView accepts.
        /// </summary>
        IView GetView(short deviceType);

        void DisableSelection();

        void EnableSelection();

        byte SynchronizationMode { get; }

        bool CopyDynamicDataFromOldConfiguration { get; }

        bool PreserveStatesOfObjects { get; }

        void ShowAccessControllerSynchronizationSpecifiedOptions(bool preservingOldConfigurationOptionsShouldDisplay);

        /// <summary>
        /// Takes a System.Drawing.Bitmap, which is why that namespace is imported.
        /// </summary>
        void SetSynchronizeIcon(Bitmap synchronizeIcon);
    }
}
