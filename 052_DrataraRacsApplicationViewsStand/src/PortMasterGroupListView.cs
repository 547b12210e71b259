/*
 * Defines the list view for port master groups. FillControls receives the groups as an array, and
 * ShowVirtualControllerColumn and HideVirtualControllerColumn toggle that one column. The caption
 * interface below is also inherited by the optimistic concurrency view, so both grids take the
 * same column captions.
 */
using System.Diagnostics.CodeAnalysis;

using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Controls;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common.Controls.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Core.Constants;
using Dratara.Racs.Domain.MainModule.Core.Messages;
using Dratara.Racs.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IPortMasterGroupListView : IListView, IPortMasterGroupListViewLocalizableElements
	{
		new IPortMasterGroupListViewEvents EventsHandler { get; set; }
		void FillControls(PortMasterGroup[] PortMasterGroups);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Unlike most caption members in these views, both of these have getters as well as setters.
    /// </summary>
    public interface IPortMasterGroupListViewLocalizableElements
    {
        string GridColumnPortNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
