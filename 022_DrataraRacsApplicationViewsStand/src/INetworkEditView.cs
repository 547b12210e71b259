/*
 * Edit screen for a network. FillControls loads an existing Network, and the time zone and
 * language lists are filled separately. The edited name, disabled flag, description, time zone,
 * culture name and seasonal-time flag are then read back.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface INetworkEditView : IEditView, INetworkEditViewLocalizableElements
    {
        #region Properties
        INetworkEditViewEvents EventsHandler { get; set; }
        #endregion


        #region Methods
        void FillControls(Dratara.Domain.Common.Entities.Network network);
        void FillTimeZones(IList<ListItem> countries);
        void FillLanguages(List<Language> languages);

        string NetworkName { get; }
        bool Disable { get; }
        string Description { get; }
        int TimeZone { get; }
        string CultureName { get; }
        bool AutomaticallyChangeSeasonalTime { get; }
        #endregion
    }
}
