/*
 * Set-only captions for the asset details form's labels, groups and hire timeout controls.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserAssetDetailsViewLocalizableElements 
    {
        string LabelName { set; }
        string LabelSerialNumber { set; }
        string LabelType { set; }
        string LabelGroup { set; }
        string LabelDescription { set; }

        string GroupGeneralText { set; }
        string TypeNoneText { set; }
        string NoneImageText { set; }
        /// <summary>
        /// NoneText is the only member here with a getter, so code holding the view can read back
        /// the text it set.
        /// </summary>
        string NoneText { get; set; }

        string GroupAdvancedSettingsText { set; }
        string LabelDefaultIdentificationMode { set; }
        string LabelTwoUserCollectionSchedule { set; }
        string LabelFixedPosition { set; }

        string LabelHireTimeoutMode { set; }
        string LabelTimeEditHireTimeout { set; }
        string LabelPeriodPicker { set; }
    }
}
