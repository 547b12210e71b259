/*
 * Edit form for alarm report filters. The presenter fills lookups for object types, severities,
 * devices, operators and objects, then reads the chosen filters back through nullable properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmsReportConfigurationView : IEditView, IEditViewLocalizableElements, IAlarmsReportConfigurationViewLocalizableElements
    {
        IAlarmsReportConfigurationViewEvents EventsHandler { get; set; }

        void FillObjectTypes(IList<ListItem> objectTypes);

        void FillSeverities(IList<ListItem> severities);

        void FillDevices(List<Device> devices);

        void FillOperators(IList<Operator> operators);

        /// <summary>
        /// Objects arrive as a non-generic Hashtable, unlike the typed lists above.
        /// </summary>
        void FillObjects(Hashtable objects);

        /// <summary>
        /// Each filter property is nullable, so it can yield no value.
        /// </summary>
        short? ObjectType { get; }

        short? Severity { get; }

        int? DeviceID { get; }

        int? OperatorID { get; }

        DateTime? MinDateTime { get; }

        DateTime? MaxDateTime { get; }
    }
}
