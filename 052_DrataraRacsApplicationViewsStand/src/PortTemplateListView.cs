/*
 * Defines the list view for port templates. FillControls receives the templates as an array, and
 * the show and hide methods toggle the virtual controller column on its own. The optimistic
 * concurrency view inherits the caption interface below, so both grids share the same captions.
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
	public interface IPortTemplateListView : IListView, IPortTemplateListViewLocalizableElements
	{
		new IPortTemplateListViewEvents EventsHandler { get; set; }
		void FillControls(PortTemplate[] PortTemplates);
        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Both captions have getters as well as setters.
    /// </summary>
    public interface IPortTemplateListViewLocalizableElements
    {
        string GridColumnPortNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
    }
}
