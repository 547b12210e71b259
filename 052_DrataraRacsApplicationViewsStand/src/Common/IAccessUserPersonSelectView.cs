/*
 * Declares the person picker, whose grid layout can be read out as a byte array by GetListLayout
 * and later fed back to RestoreListLayout. The save and restore layout buttons are enabled
 * separately through their own setters, and ReInitColumns rebuilds the columns.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonSelectView : IAssignView, IAccessUserPersonSelectViewLocalizableElements
	{
		IAccessUserPersonSelectViewEvents EventsHandler { get; set; }

		void FillControls(IList<AccessUserPerson> accessUserPersons);
		void FillGroups(IList<AccessUserGroup> groups);
		void SetSaveLayoutButtonEnabled(bool enabled);
		void SetRestoreLayoutButtonEnabled(bool enabled);
		void ReInitColumns();
		byte[] GetListLayout();
		void RestoreListLayout(byte[] layout);
	}
}
