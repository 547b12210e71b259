/*
 * Specifies the edit screen for a custom map element type. FillControls loads the existing type,
 * and two Fill methods supply object types and animation effects. The getters return the edited
 * name, description, state appearances and alarm animation effect.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementCustomTypeEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapElementCustomTypeEditViewLocalizableElements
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

    public interface IObjectMapElementCustomTypeEditView : IEditView, IObjectMapElementCustomTypeEditViewLocalizableElements
    {
        IObjectMapElementCustomTypeEditViewEvents EventsHandler { get; set; }

        void FillControls(ObjectMapElementCustomType objectMapElementCustomType);
        void FillObjectTypes(IList<ListItem> objectTypes);
        void FillMapItemAnimationEffectList(IList<ListItem> items);

        /// <summary>
        /// Unlike the add view there is no ObjectType or StateType getter here, so those values
        /// cannot be read back from this screen through this contract.
        /// </summary>
        string ObjectName { get; }
        string Description { get; }
        ICollection<ObjectMapElementCustomTypeStateAppearance> StateAppearances { get; }
        byte MapItemAlarmAnimationEffect { get; }
    }
}
