/*
 * Declares the read-only details panel for a door group. Values are pushed in through a single
 * fill call and nothing is read back.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorGroupDetailsView : IDetailsView, IView, ICommandSource, IDetailsViewLocalizableElements, IAccessDoorGroupDetailsViewLocalizableElements
	{
		new IAccessDoorGroupDetailsViewEvents EventsHandler { get; set; }

		/// <summary>
		/// Receives the group together with the list of groups, so the view can resolve and show
		/// the parent from that list.
		/// </summary>
		void FillControls(AccessDoorGroup accessDoorGroup, IList<AccessDoorGroup> groups);
	}
}
