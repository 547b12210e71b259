/*
 * Specifies the list screen for custom map element types: it is filled from an array of
 * ObjectMapElementCustomType and a list of object type items, and raises its callbacks through
 * EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapElementCustomTypeListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }

    public interface IObjectMapElementCustomTypeListViewLocalizableElements
    {
        string GridColumnObjectTypeCaption { get; set; }
    }

    public interface IObjectMapElementCustomTypeListView
     : IListView, IObjectMapElementCustomTypeListViewLocalizableElements
    {
        IObjectMapElementCustomTypeListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes an array, unlike the IList parameters used elsewhere.
        /// </summary>
        void FillControls(ObjectMapElementCustomType[] objectMapElementCustomTypes);
        void FillObjectTypeRepositoryItems(IList<ListItem> items);
    }
}
