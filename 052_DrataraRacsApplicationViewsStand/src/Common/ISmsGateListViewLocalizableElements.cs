/*
 * Extends the shared list captions with provider, login and password grid column headers, each
 * readable and writable.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnProviderCaption { get; set; }

        string GridColumnLoginCaption { get; set; }

        string GridColumnPasswordCaption { get; set; }
    }
}
