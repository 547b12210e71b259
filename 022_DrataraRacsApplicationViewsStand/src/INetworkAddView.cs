/*
 * Add screen for a network. Callers fill time zones and languages and may apply defaults from an
 * existing Network. They then read back the entered name, disabled flag, description, time zone,
 * seasonal-time flag and culture name.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkAddView : IAddView, INetworkAddViewLocalizableElements
    {
        #region Properties

        INetworkAddViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls();
        void FillTimeZones(IList<ListItem> timeZones);
        /// <summary>
        /// Requires a concrete List&lt;Language&gt;, so an array must be converted first.
        /// </summary>
        void FillLanguages(List<Language> languages);

        void SetDefaultValues(Dratara.Domain.Common.Entities.Network network);

        string NetworkName { get; }
        bool Disable { get; }
        string Description { get; }
        int TimeZone { get; }
        bool AutomaticallyChangeSeasonalTime { get; }
        string CultureName { get; }
        #endregion
    }
}
