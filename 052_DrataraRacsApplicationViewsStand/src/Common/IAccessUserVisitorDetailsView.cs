/*
 * Declares the read-only visitor details view. FillControls takes the attendant and visit zone as
 * ready-made names rather than ids, and SetLastActivityVisibility shows or hides the last activity
 * part.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserVisitorDetailsView : IDetailsView, IAccessUserVisitorDetailsViewLocalizableElements
	{		
		IAccessUserVisitorDetailsViewEvents EventsHandler { get; set; }
		void FillControls(AccessUserVisitor accessUserVisitor, string attendantPersonName, string visitZoneName);
		void SetLastActivityVisibility(bool isVisible);
	}
}
