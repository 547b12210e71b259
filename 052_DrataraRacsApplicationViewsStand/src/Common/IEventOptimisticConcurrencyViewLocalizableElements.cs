/*
 * Grid column captions for the event conflict view, each both readable and writable unlike the
 * set-only captions elsewhere, plus the default-category combo box's null text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IEventOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnCodeCaption
		{
			get;
			set;
		}
		string GridColumnIconCaption
		{
			get;
			set;
		}
		string GridColumnSeverityCaption
		{
			get;
			set;
		}
		string GridColumnDefaultCategoryCaption
		{
			get;
			set;
		}
		string GridColumnSoundCaption
		{
			get;
			set;
		}
		string GridColumnAlarmCaption
		{
			get;
			set;
		}
		string ComboBoxDefaultCategoryNullText
		{
			get;
			set;
		}
	}
}
