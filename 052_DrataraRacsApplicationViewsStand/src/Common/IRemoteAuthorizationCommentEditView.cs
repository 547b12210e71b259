/*
 * Edit-view contract for commenting on a remote authorization request: FillControls loads the
 * request, and the entered comment is read back through a getter.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationCommentEditView: IEditView, IRemoteAuthorizationCommentEditViewLocalizableElements
	{
		IRemoteAuthorizationCommentEditViewEvents EventsHandler { get; set; }

		void FillControls(RemoteAuthorizationRequest remoteAuthorization);

		string Comment { get; }
	}
}
