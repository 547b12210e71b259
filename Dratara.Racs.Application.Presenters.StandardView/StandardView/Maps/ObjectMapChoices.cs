using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The choices of the map add and edit dialogs that no stored list holds: the kinds of background and how it is
    /// drawn, each named after its value (the alarm animation effects are the map control's, which the presenters
    /// don't see).
    /// </summary>
    internal static class ObjectMapChoices
    {
        public static IList<ListItem> BackgroundTypes => Of(typeof(MapBackgroundType));

        public static IList<ListItem> BackgroundRenderModes => Of(typeof(MapBackgroundRenderMode));

        private static IList<ListItem> Of(Type enumType)
        {
            return Enum.GetValues(enumType).Cast<object>()
                .Select(v => new ListItem { Name = v.ToString(), Value = Convert.ToByte(v).ToString() }).ToList();
        }
    }
}
