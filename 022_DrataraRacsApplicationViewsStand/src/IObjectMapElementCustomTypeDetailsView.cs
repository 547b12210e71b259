/*
 * Specifies the read-only details screen for a custom map element type. It is filled from one
 * ObjectMapElementCustomType, an object type list and an animation effect list, and offers only a
 * test callback beyond the inherited details events through EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementCustomTypeDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapElementCustomTypeDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelObjectType { set; }
        string LabelMapItemAlarmAnimationEffect { set; }

        string GroupStatesIconCaption { set; }
        string GroupGeneralCaption { set; }
        string DefaultIconText { set; }

        string StateIconControlLabelColorText { set; }
        string StateIconControlLabelTextColorText { set; }
    }

    public interface IObjectMapElementCustomTypeDetailsView
     : IDetailsView, IObjectMapElementCustomTypeDetailsViewLocalizableElements
    {
        IObjectMapElementCustomTypeDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// No getters follow, so values shown here are never read back through this contract.
        /// </summary>
        void FillControls(ObjectMapElementCustomType objectMapElementCustomType);
        void FillObjectTypes(IList<ListItem> items);
        void FillMapItemAnimationEffectList(IList<ListItem> items);
    }
}
