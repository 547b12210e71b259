/*
 * Details view for HTTP settings, filled from one settings object and exposing name and
 * description. Unlike the add and edit views, it exposes no server or API URL.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsDetailsView : IDetailsView, IHttpSettingsDetailsViewLocalizableElements
    {
        IHttpSettingsDetailsViewEvents EventsHandler { get; set; }
        void FillControls(HttpSettings HttpSettings);
        string ObjectName { get; }
        string Description { get; }
    }
}
