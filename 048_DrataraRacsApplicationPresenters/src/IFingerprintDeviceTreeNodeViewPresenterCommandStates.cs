/*
 * Adds two settable command states for a fingerprint device node: one for sending a configuration
 * dump and one for configuring the device.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface IFingerprintDeviceTreeNodeViewPresenterCommandStates : 
        ITreeNodeViewPresenterCommandStates
    {
         CommandState SendingConfigurationDumpCommandState { get; set; }

         CommandState ConfigureDeviceCommandState { get; set; }
    }
}
