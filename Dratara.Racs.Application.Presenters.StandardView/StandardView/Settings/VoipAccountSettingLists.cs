using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Communication.Voip;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The value lists of the VoIP account screens: the codes of the VoIP client's settings, named after their values.</summary>
    public static class VoipAccountSettingLists
    {
        private static IList<ListItem> Of<T>() where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                .Select(v => new ListItem { ID = Convert.ToInt32(v), Name = v.ToString(), Value = Convert.ToInt32(v).ToString() }).ToList();
        }

        public static IList<ListItem> TransportTypes => Of<VoipTransportType>();

        public static IList<ListItem> SrtpModes => Of<VoipSRTPMode>();

        public static IList<ListItem> NatTraversals => Of<VoipNatTraversalMethod>();

        public static IList<ListItem> KeepAliveModes => Of<VoipKeepAliveMode>();
    }
}
