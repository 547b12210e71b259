/*
 * Display contract for one input. FillControls shows the Input, and FillKeypadShortcutValues
 * supplies the shortcut values. The device object area is either filled from a DeviceObject or
 * cleared. Unlike the add and edit forms, it exposes no getters for entered values.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputDetailsView : IDetailsView,
                                         IInputDetailsViewLocalizableElements
    {
        IInputDetailsViewEvents EventsHandler { get; set; }

        void FillControls(Input input);        
        void ClearDeviceObjectInformation();
        void FillDeviceObjectInformation(DeviceObject deviceObject);
		void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues);
    }
}
