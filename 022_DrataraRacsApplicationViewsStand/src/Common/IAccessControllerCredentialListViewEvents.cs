/*
 * Extends the shared list view events with one more command, OnTestCommand, for the credential
 * list screen.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessControllerCredentialListViewEvents : IListViewEvents
	{
        void OnTestCommand();
	}
}
