/*
 * Add view for HTTP settings that takes default values and exposes the entered name, description,
 * server URL and API URL. SafeInit separately receives an address and a URI as two strings.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsAddView : IAddView, IHttpSettingsAddViewLocalizableElements
    {
        IHttpSettingsAddViewEvents EventsHandler { get; set; }
        void SetDefaultValues(HttpSettings httpSettings);
        string ObjectName { get; }
        string Description { get; }
        string UrlServer { get; }
        string UrlApi { get; }
        void SafeInit(string address, string uri);
    }
}
