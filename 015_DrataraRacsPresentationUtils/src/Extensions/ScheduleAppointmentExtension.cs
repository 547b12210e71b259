/*
 * Reads a custom field from a scheduler Appointment. It gives null when the appointment is missing
 * or the field holds no value.
 */
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Enumeration;

namespace Dratara.Racs.Presentation.Utils.Extensions
{
    public static class ScheduleAppointmentExtension
    {
        public static object GetCustomFieldValue(this Appointment appointment, string fieldName)
        {
            // A null appointment yields null instead of throwing.
            if (appointment == null)
                return null;

            if (appointment.CustomFields[fieldName] == null)
                return null;

            return appointment.CustomFields[fieldName];
        }
    }
}
