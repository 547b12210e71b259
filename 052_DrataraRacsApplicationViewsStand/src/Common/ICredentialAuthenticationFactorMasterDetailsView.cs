/*
 * Describes a screen pairing a factor list with a details part; on top of IMasterDetailsView it
 * adds only an events handler and three captions, for the list header, the details header and the
 * details tab.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorMasterDetailsView : IMasterDetailsView, ICredentialAuthenticationFactorMasterDetailsViewLocalizableElements
	{
		ICredentialAuthenticationFactorMasterDetailsViewEvents EventsHandler { get; set; }
	}
    public interface ICredentialAuthenticationFactorMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
	public interface ICredentialAuthenticationFactorMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }
		string DetailsGroupHeaderText { set; }
		string TabDetailsText { set; }
	}

}
