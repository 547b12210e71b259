/*
 * Specifies the read-only map details screen. The view is filled from one ObjectMap plus three
 * ListItem lists and raises test and run-map-editor callbacks through EventsHandler. Unlike the
 * add and edit views it exposes no getters, so nothing shown here flows back through this
 * contract.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
        void OnRunMapEditorCommand();
    }

    public interface IObjectMapDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelBackgroundType { set; }
        string LabelBackgroundRenderMode { set; }
        string LabelMapItemAnimationEffect { set; }

        string GroupGeneralText { set; }
        /// <summary>
        /// GroupPreviewText has no counterpart in the add or edit localizable elements.
        /// </summary>
        string GroupPreviewText { set; }
        string ButtonEditMapText { set; }
    }

    public interface IObjectMapDetailsView 
     : IDetailsView, IObjectMapDetailsViewLocalizableElements
    {
        IObjectMapDetailsViewEvents EventsHandler { get; set; }

        void FillControls(ObjectMap objectMap);
        void FillMapBackgroundTypeList(IList<ListItem> list);
        void FillMapItemAnimationEffectList(IList<ListItem> items);
        void FIllMapBackgroundRenderModeList(IList<ListItem> items);
    }
}
