/*
 * Set-only texts for the asset return control zone details form: name, schedule and description
 * labels and a group caption.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneDetailsViewLocalizableElements
    {
        #region Label texts

        string LabelName { set; }

        string LabelSchedule { set; }

        string LabelDescription { set; }

        #endregion

        string GroupGeneralText { set; }
    }
}
