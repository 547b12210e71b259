/*
 * Declares the dialog for a credential concurrency conflict. The presenter fills it with
 * credential versions, a disabled-status list, users and owner types, and handles its events
 * through the narrowed handler type.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialOptimisticConcurrencyView : IOptimisticConcurrencyView, IDialog, ICommandSource, IDialogLocalizableElements, IOptimisticConcurrencyViewLocalizableElements, IAccessCredentialOptimisticConcurrencyViewLocalizableElements
	{
		new IAccessCredentialOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		/// <summary>
		/// All three arguments are AccessCredential, so a swapped order compiles silently. Callers
		/// must pass them as original, current, stored.
		/// </summary>
		void FillControls(AccessCredential orginal, AccessCredential current, AccessCredential stored);
		void FillCredentialDisabledList(IList<ListItem> listItems);
		/// <summary>
		/// Takes a concrete List of BacNetEntityBase rather than an IList, unlike the other fill
		/// methods here.
		/// </summary>
		void FillUsers(List<BacNetEntityBase> accessUsers);
		void FillOwnerTypes(IList<ListItem> ownerTypes);
	}
}
