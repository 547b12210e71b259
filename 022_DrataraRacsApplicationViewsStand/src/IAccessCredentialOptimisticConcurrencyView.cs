/*
 * Conflict contract for credentials. FillControls receives the original, current and stored
 * versions of one credential. The lookup lists for status, users and owner types are filled
 * separately.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessCredentialOptimisticConcurrencyViewLocalizableElements
	{
        IAccessCredentialOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(AccessCredential orginal, AccessCredential current, AccessCredential stored);
        void FillCredentialDisabledList(IList<ListItem> listItems);
        void FillUsers(List<BacNetEntityBase> accessUsers);
        void FillOwnerTypes(IList<ListItem> ownerTypes);
	}
}
