using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Common interface for all views used to list various policie types. Includes all localized strings.
    /// </summary>
    public interface IPolicyListView : IListView, IPolicyListViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPolicyListViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPolicyListViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Replaces the grid contents with the given policies.
        /// </summary>
        void FillControls(IList<Policy> policies);

        /// <summary>
        /// Supplies the factor types used to show the factor type column by name.
        /// </summary>
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
    }
}
