/*
 * Defines a view that synchronizes an access controller's configuration, built on a device-details
 * view. Settings are pushed in through the fill, set and enable calls and read back through the
 * getters; the mode is a byte both ways. SetProgress and ClearSynchronizationStatus drive the
 * status area, and HideSynchronizationSettings hides the settings part.
 */
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;
using Dratara.Cytabex.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IControllerConfigurationSynchronizationView : ISynchronizationDeviceDetailsView, IControllerConfigurationSynchronizationViewLocalizableElements
	{
		IControllerConfigurationSynchronizationViewEvents EventsHandler { get; set; }
		void FillSynchronizationModes(IList<ListItem> modes);
		void SetSynchronizationMode(byte mode);
		void EnableCopyDynamicDataFromOldConfiguration(bool copyDynamicDataFromOldConfiguration);
		void EnablePreserveStatesOfObjects(bool preserveStatesOfObjects);
		void SetProgress(int progress);
		void ClearSynchronizationStatus();
        byte SynchronizationMode { get; }
		bool CopyDynamicDataFromOldConfiguration { get; }
		bool PreserveStatesOfObjects { get; }
        void HideSynchronizationSettings();
    }
}
