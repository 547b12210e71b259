/*
 * Edits a network and supplies the time zone and language lists that the add and details dialogs
 * share. FillControls fills those lists before the network's values, ReadControls copies the six
 * edited fields back, and UpdateEntity passes clientWins to the network service. A save conflict
 * creates NetworkOptimisticConcurrencyViewPresenter with this dialog's run parameters.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.IO;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The edit dialog of a network: its name, whether it is disabled, its controllers' time zone,
    /// seasonal time change and display language.
    /// </summary>
    [ViewPresenter]
    public class NetworkEditViewPresenter : EntityEditViewPresenter<INetworkEditView, Network>, INetworkEditViewPresenter, INetworkEditViewEvents
    {
        public NetworkEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.Network;

        /// <summary>The time zones a network's controllers keep, by their number.</summary>
        internal static IList<ListItem> GetTimeZones()
        {
            // Each zone's name is the shown text, and its TimeZone value, as a string, is the
            // item's value.
            return TimeZoneExtensions.TimeZones().Select(zone => new ListItem { Name = zone.Name, Value = zone.TimeZone.ToString() }).ToList();
        }

        /// <summary>The languages the network's controllers can show: the operator's and the network's own.</summary>
        internal static List<Language> GetLanguages(string cultureName)
        {
            // Null or empty names are dropped and duplicates are merged. An operator on en-US with
            // a network on de-DE gives two languages; a network on en-US, or null, gives one. A
            // name that GetCultureInfo does not know makes it throw CultureNotFoundException.
            return new[] { CultureInfo.CurrentUICulture.Name, cultureName }
                .Where(name => !string.IsNullOrEmpty(name)).Distinct()
                .Select(name => new Language(name, CultureInfo.GetCultureInfo(name).DisplayName)).ToList();
        }

        protected override Network GetEntity(int id)
        {
            return GetProxyService<INetworkProxyService>().GetById(id);
        }

        protected override void FillControls(Network network)
        {
            DialogView.FillTimeZones(GetTimeZones());
            DialogView.FillLanguages(GetLanguages(network.CultureName));
            DialogView.FillControls(network);
        }

        protected override void ReadControls(Network network)
        {
            network.Name = DialogView.NetworkName;
            network.Disable = DialogView.Disable;
            network.Description = DialogView.Description;
            network.TimeZone = DialogView.TimeZone;
            network.CultureName = DialogView.CultureName;
            network.AutomaticallyChangeSeasonalTime = DialogView.AutomaticallyChangeSeasonalTime;
        }

        protected override void UpdateEntity(Network original, Network modified, bool clientWins)
        {
            // Forwards clientWins, so a save after a conflict can override the stored network.
            GetProxyService<INetworkProxyService>().Update(original, modified, clientWins);
        }

        protected override bool CloseAfterOverwrite
        {
            // The base class reads this after an overwrite; here it is always true.
            get { return true; }
        }

        protected override IDialogPresenter CreateOptimisticConcurrencyViewPresenter()
        {
            // Unlike the control command and function key dialogs, this one passes its own run
            // parameters on.
            return new NetworkOptimisticConcurrencyViewPresenter(Services, ViewRunParameters);
        }

        public void OnTestCommand()
        {
        }
    }
}
