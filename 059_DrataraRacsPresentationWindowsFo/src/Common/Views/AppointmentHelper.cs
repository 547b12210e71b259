/*
 * Static helpers that turn a scheduler appointment into display text: a title from the matching
 * schedule mode value, and the stored description.
 */
using DevExpress.XtraScheduler;
using Dratara.Domain.Common.Enumeration;
using Dratara.Infrastructure.Utils.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
	public static class AppointmentHelper
	{
		public static string GetAppointmentTitle(Appointment appointment, IList<ScheduleModeValue> scheduleModeValues)
		{
			// Matches on ID against the integer read from the "Value" custom field; when nothing
			// matches, the title is an empty string.
			var value = scheduleModeValues.FirstOrDefault(stv => stv.ID == appointment.CustomFields["Value"].AsIntValue());
			if (value != null)
			{
				return value.Name;
			}
			return string.Empty;
		}

		public static string GetAppointmentDescription(Appointment appointment)
		{
			return appointment.Description;
		}
	}
}
