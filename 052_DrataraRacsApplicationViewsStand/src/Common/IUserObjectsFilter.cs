/*
 * Describes a filter control for choosing objects. A caller loads candidates with FillObjects and
 * reads which filter kind is checked and which identifiers are chosen. It can also turn on the
 * group, person or event log filter with the Check methods.
 */
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IUserObjectsFilter : IUserObjectsFilterLocalizableElements
    {
        string SelectedObjectsText { set; }

        bool IsGroupFilterSelected { get; }

        bool IsPersonFilterSelected { get; }

        bool IsVisitorFilterSelected { get; }

        bool IsAssetFilterSelected { get; }

        bool IsEventLogFilterSelected { get; }

        int[] SelectedObjectsIdentifiers { get; }

        void CheckGroupFilter();

        void CheckPersonFilter();

        void CheckEventLogFilter();

        void ClearSelectedObjectsText();

        void HideVisitorAndAssetOptions();

        void FillObjects(IList<NamedEntityBase> objects, bool selectAll = false);
    }
}
