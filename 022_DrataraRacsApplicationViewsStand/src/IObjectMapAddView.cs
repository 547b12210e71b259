/*
 * Specifies the add-map screen. The view exposes EventsHandler for its add events and is primed
 * with SetDefaultValues and three ListItem lists. It exposes the entered name, description, byte
 * codes and raw picture bytes for whoever builds the new ObjectMap.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelBackgroundType { set; }
        string LabelBackgroundRenderMode { set; }

        string GroupGeneralText { set; }

        string LabelMapItemAnimationEffect { set; }

        string GroupMapSourceText { set; }
        string ButtonLoadPictureText { set; }
        string ButtonLoadPictureFromCadFileText { set; }

        string LabelSvgIncompatibilityText { set; }
        string SvgUnsupportedTagsToolTipTitleText { set; }

        string HighEndVideoAdapterRecommendedWaringTitle { set; }
        string HighEndVideoAdapterRecommendedWaringMessage { set; }
    }

    public interface IObjectMapAddView : IAddView, IObjectMapAddViewLocalizableElements
    {
        IObjectMapAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(ObjectMap objectMap);
        void FillMapBackgroundTypeList(IList<ListItem> items);
        void FillMapItemAnimationEffectList(IList<ListItem> items);
        void FIllMapBackgroundRenderModeList(IList<ListItem> items);


        string MapName { get; }
        byte Type { get; }
        string Description { get; }
        /// <summary>
        /// Source and Thumbnail are plain byte arrays; this contract fixes neither their format nor
        /// their size.
        /// </summary>
        byte[] Source { get; }
        byte[] Thumbnail { get; }

        /// <summary>
        /// These selections come back as byte rather than ListItem, so callers get only the code
        /// and not its caption.
        /// </summary>
        byte MapBackgroundTypeValue { get; }
        byte MapBackgroundRenderMode { get; }
        byte MapItemAnimationEffect { get; }

    }
}
