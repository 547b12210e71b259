/*
 * Specifies the screen for adding a custom map element type. The view is seeded with defaults,
 * object types, state appearances and animation effects, and it raises OnObjectTypeChanged when
 * the object type changes. It returns the entered values plus a collection of per-state
 * appearances.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementCustomTypeAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnObjectTypeChanged();
    }

    public interface IObjectMapElementCustomTypeAddViewLocalizableElements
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

    public interface IObjectMapElementCustomTypeAddView : IAddView, IObjectMapElementCustomTypeAddViewLocalizableElements
    {
        IObjectMapElementCustomTypeAddViewEvents EventsHandler { get; set; }

        void SetDefaultValues(ObjectMapElementCustomType objectMap);
        void FillObjectTypes(IList<ListItem> objectTypes);
        /// <summary>
        /// The appearances go in as an IList but StateAppearances returns an ICollection, so
        /// callers reading them back cannot index into the result.
        /// </summary>
        void FIllStateValueAppearances(IList<ObjectMapElementCustomTypeStateAppearance> stateAppearances);
        void FillMapItemAnimationEffectList(IList<ListItem> items);
        /// <summary>
        /// ObjectType is a short and StateType an int, unlike the byte alarm animation effect
        /// below.
        /// </summary>
        short ObjectType { get; }
        int StateType { get; }
        string ObjectName { get; }
        string Description { get; }
        byte MapItemAlarmAnimationEffect { get; }
        ICollection<ObjectMapElementCustomTypeStateAppearance> StateAppearances { get; }

    }
}
