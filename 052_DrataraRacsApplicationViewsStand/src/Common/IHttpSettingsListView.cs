/*
 * List view for HTTP settings filled from an array. Its handler property is named EventHandler,
 * not EventsHandler as on the other views.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsListView : IListView, IHttpSettingsListViewLocalizableElements
    {
        IHttpSettingsListViewEvents EventHandler { get; set; }
        void FillControls(HttpSettings[] httpSettingss);
    }
}
