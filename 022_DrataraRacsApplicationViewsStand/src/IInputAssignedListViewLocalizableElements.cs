/*
 * Readable and writable captions for the grid of assigned inputs. It covers the input and function
 * columns, with name captions and a code caption for their repository items; five flag columns;
 * and the parameter type, parameter value and logic function columns.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IInputAssignedListViewLocalizableElements
    {
        string GridColumnInputCaption { get; set; }
        string GridColumnInputRepositoryItemNameCaption { get; set; }
        string GridColumnFunctionCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCaption { get; set; }
        string GridColumnFunctionRepositoryItemNameCode { get; set; }

        /// <summary>
        /// Column captions for the five flags labelled in IInputAssignViewLocalizableElements.
        /// </summary>
        string GridColumnRaiseEventsCaption { get; set; }
        string GridColumnCheckAuthorizationForAccessPointCaption { get; set; }
        string GridColumnAuthenticationRequiredCaption { get; set; }
        string GridColumnCheckAuthorizationForFunctionParameterCaption { get; set; }
        string GridColumnCheckAuthorizationForObjectCaption { get; set; }

        /// <summary>
        /// Captions for the parameter type, parameter value and logic function columns.
        /// </summary>
        string GridColumnParameterTypeCaption { get; set; }
        string GridColumnParameterValueCaption { get; set; }
        string GridColumnLogicFunctionCaption { get; set; }

    }
}
