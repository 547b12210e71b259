/*
 * Extends the scheduler's appointment form controller with two custom fields, an integer Value and
 * a string Color. The form edits them on the controller's working copy of the appointment, and the
 * ApplyCustomFieldsValues override writes them back to the source appointment.
 */
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public class CustomAppointmentFormController : AppointmentFormController
    {
        /// <summary>
        /// Reads and writes the working copy, so form edits leave SourceAppointment unchanged until
        /// the values are applied.
        /// </summary>
        public int CustomValue
        {
            get
            {
                return ConversionHelper.AsIntValue(EditedAppointmentCopy.CustomFields["Value"]);
            }
            set
            {
                EditedAppointmentCopy.CustomFields["Value"] = value;
            }
        }

        /// <summary>
        /// Mirrors CustomValue on the original appointment; it is private and is used only by the
        /// change check and the apply step.
        /// </summary>
        int SourceCustomValue
        {
            get
            {
                return ConversionHelper.AsIntValue(SourceAppointment.CustomFields["Value"]);
            }

            set
            {
                SourceAppointment.CustomFields["Value"] = value;
            }
        }

        public string Color
        {
            get
            {
                return EditedAppointmentCopy.CustomFields["Color"].ToString();
            }
            set
            {
                EditedAppointmentCopy.CustomFields["Color"] = value;
            }
        }

        string SourceColor
        {
            get
            {
                return SourceAppointment.CustomFields["Color"].ToString();
            }

            set
            {
                SourceAppointment.CustomFields["Color"] = value;
            }
        }

        public CustomAppointmentFormController(SchedulerControl control, Appointment appointment) : base(control, appointment)
        {

        }

        public override bool IsAppointmentChanged()
        {
            if (base.IsAppointmentChanged())
            {
                return true;
            } 
            // Only Value is compared here, so a Color difference on its own does not make this
            // return true.
            if (SourceCustomValue != CustomValue)
            {
               
                return true;
            }
            return false;
        }

        protected override void ApplyCustomFieldsValues()
        {
            // Copies both edited fields back onto the source appointment, which is the point where
            // the form's edits take effect.
            SourceCustomValue = CustomValue;
            SourceColor = Color;
        }
    }
}
