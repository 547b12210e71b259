/*
 * Specifies the map edit screen. FillControls loads an existing ObjectMap, the three Fill list
 * methods supply choices, and the getters return the edited values for saving, with EventsHandler
 * receiving the edit events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelBackgroundType { set; }
        string LabelBackgroundRenderMode { set; }
        string LabelMapItemAnimationEffect { set; }

        string GroupGeneralText { set; }

        string GroupMapSourceText { set; }
        string ButtonLoadPictureText { set; }
        string ButtonLoadPictureFromCadFileText { set; }

        string LabelSvgIncompatibilityText { set; }
        string SvgUnsupportedTagsToolTipTitleText { set; }

        string HighEndVideoAdapterRecommendedWaringTitle { set; }
        string HighEndVideoAdapterRecommendedWaringMessage { set; }
    }

    public interface IObjectMapEditView : IEditView, IObjectMapEditViewLocalizableElements
    {
        IObjectMapEditViewEvents EventsHandler { get; set; }

        void FillControls(ObjectMap objectMap);
        void FillMapBackgroundTypeList(IList<ListItem> list);
        void FillMapItemAnimationEffectList(IList<ListItem> list);
        void FIllMapBackgroundRenderModeList(IList<ListItem> list);

        
        string MapName { get; }
        byte Type { get; }
        string Description { get; }        
        /// <summary>
        /// Picture and thumbnail come back as raw byte arrays; the contract sets no size or format.
        /// </summary>
        byte[] Source { get; }
        byte[] Thumbnail { get; }

        /// <summary>
        /// Unlike the add view, this contract exposes no MapBackgroundTypeValue getter, so a
        /// background type chosen here cannot be read through it.
        /// </summary>
        byte MapItemAnimationEffect { get; }
        byte MapBackgroundRenderMode { get; }

    }
}
