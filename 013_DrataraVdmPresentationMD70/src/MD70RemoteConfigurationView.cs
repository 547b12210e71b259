/*
 * Reuses the MD70 grid view but hands device input and output to subscribers. Reading raises
 * DoReadDeviceConfiguration and sending raises DoSendDeviceConfiguration, both with
 * EventArgs.Empty, and with no subscriber each call does nothing.
 */
using System;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Device;
using DevExpress.XtraVerticalGrid.Events;
using Dratara.Infrastructure.Utils;
using Dratara.Vdm.Presentation.Core;
using System.Windows.Forms;

namespace Dratara.Vdm.Presentation.MD70
{
    public class MD70RemoteConfigurationView : MD70ConfigurationView
    {
        public MD70RemoteConfigurationView(IDraneNorice device) 
            : base(device)
        {
        }

        protected override void DoReadFromDevice()
        {
            DoReadDeviceConfiguration?.Invoke(this, EventArgs.Empty);
        }

        protected override void DoSendToDevice()
        {
            DoSendDeviceConfiguration?.Invoke(this, EventArgs.Empty);
        }
    }
}
