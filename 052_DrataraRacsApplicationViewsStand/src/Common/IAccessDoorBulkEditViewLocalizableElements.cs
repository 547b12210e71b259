/*
 * Set-only captions for the bulk edit: three timing labels and the layout group title.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorBulkEditViewLocalizableElements
	{
		string LabelDoorPulseTime { set; }
		string LabelDoorExtendedPulse { set; }
		string LabelDoorOpenTooLongTime { set; }
		string LabelLayoutGroup { set; }
	}
}
