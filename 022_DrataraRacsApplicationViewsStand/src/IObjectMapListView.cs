/*
 * Specifies the map list screen. It is filled from an ObjectMap array plus a background type list,
 * and it raises its callbacks through EventsHandler, including a request to run the map editor.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IObjectMapListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnRunMapEditorCommand();
    }

    public interface IObjectMapListViewLocalizableElements
    {
        string ButtonEditMapText { set; }
        string GridColumnMapBackgroundType { set; }
    }

    public interface IObjectMapListView : IListView, IObjectMapListViewLocalizableElements
    {
        IObjectMapListViewEvents EventsHandler { get; set; }

        void FillControls(ObjectMap[] objectMaps);
        void FillMapBackgroundTypeList(IList<ListItem> items);
    }
}
