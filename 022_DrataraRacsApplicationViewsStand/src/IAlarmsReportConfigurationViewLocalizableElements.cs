/*
 * Set-only label texts for the alarm report filter form: the general group, each filter field, and
 * the bounds of the date range.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmsReportConfigurationViewLocalizableElements
    {
        string LabelGroupGeneral { set; }

        string LabelObjectType { set; }

        string LabelEventLevel { set; }

        string LabelMinDateTime { set; }

        string LabelMaxDateTime { set; }

        string LabelDevice { set; }

        string LabelConfirmedBy { set; }
    }
}
