/*
 * Hardware resources view that turns off the base class's saving of a controller configuration
 * backup on load and its restoring on close. The hosting view's tab Hidden handlers take that
 * snapshot and restore it instead.
 */
using Dratara.Infrastructure.Device;
using Dratara.Vdm.Presentation.MC16.Views.HardwareResources;

namespace Dratara.Presentation.WindowsForms.Common
{
    public class VisoHardwareResourcesView : HardwareResourcesView
    {
        public VisoHardwareResourcesView(IDraneNorice device, bool autoInitialize = false, string[] knownDevicesSerialNumbers = null) : base(device, autoInitialize, knownDevicesSerialNumbers)
        {
        }

        protected override bool SaveControllerConfigurationBackupOnLoad
        {
            get { return false; }
        }

        protected override bool RestoreControllerConfigurationBackupOnClosed
        {
            get { return false; }
        }
    }
}
