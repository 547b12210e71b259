/*
 * Edit view for HTTP settings that loads values from an existing settings object. It exposes the
 * edited name, description, server URL and API URL.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsEditView : IEditView, IHttpSettingsEditViewLoacalizableElements
    {
        IHttpSettingsEditViewEvents EventsHandler { get; set; }
        void SetEditValues(HttpSettings HttpSettings);
        string ObjectName { get; }
        string Description { get; }
        string UrlServer { get; }
        string UrlApi { get; }
    }
}
