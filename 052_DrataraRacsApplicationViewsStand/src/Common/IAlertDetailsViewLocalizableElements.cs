/*
 * Holds set-only texts for the alert details view, so the presenter pushes localized strings in
 * and never reads them back: Label members caption the fields and TextUnknown members give
 * fallback wording.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	/// <summary>
	/// Interface for localizable Alert list elements.
	/// </summary>
	public interface IAlertDetailsViewLocalizableElements
	{
		string LabelLoggedOn { set; }
		string LabelEventName { set; }
		string LabelSeverity { set; }
		string LabelCommunicationServer { set; }
		string LabelNetwork { set; }
		string LabelController { set; }
		string LabelLocation { set; }
		string LabelSource { set; }
		string LabelPerson { set; }
		string LabelOption { set; }
		string LabelRequiresConfirmation { set; }
		string LabelConfirmed { set; }
		/// <summary>
		/// Each TextUnknown member pairs with one of LabelLocation, LabelSource, LabelPerson,
		/// LabelCommunicationServer, LabelNetwork and LabelController; the other labels have no
		/// such counterpart.
		/// </summary>
		string TextUnknownLocation { set; }
		string TextUnknownSource { set; }
		string TextUnknownPerson { set; }
		string TextUnknownCommunicationServer { set; }
		string TextUnknownNetwork { set; }
		string TextUnknownController { set; }
	}
}
