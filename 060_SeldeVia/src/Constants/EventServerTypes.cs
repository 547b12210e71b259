/*
 * Supplies the ACEventType definitions for the server connected and server connection lost events,
 * in English or Polish. Both lists use the same event ids, icon names and categories and differ
 * only in display names. The connection lost event is also tagged with the built-in Warning
 * category.
 */
using SeldeVia.Constants;
using System.Collections.Generic;
using System.Linq;
using VideoOS.Platform.AccessControl.Elements;
using VideoOS.Platform.AccessControl.Plugin;
using VideoOS.Platform.AccessControl.TypeCategories;

namespace SeldeVia.Constants {
    internal static class EventServerTypes {
        /// <summary>
        /// Any language value other than ENG or PL falls through to the English list, so a new enum
        /// member still gets definitions rather than an empty array.
        /// </summary>
        public static ACEventType[] GetServerEvents(Language language) {
            switch (language) {
                case Language.ENG:
                    return ServerEventsEng().ToArray();
                case Language.PL:
                    return ServerEventsPl().ToArray();
                default:
                    return ServerEventsEng().ToArray();
            }
        }

        /// <summary>
        /// Each call builds a new list with new ACEventType instances, so no definitions are shared
        /// between callers.
        /// </summary>
        private static IEnumerable<ACEventType> ServerEventsEng() {
            var result = new List<ACEventType>();

            result.Add(
                new ACEventType(
                    EventTypeId: "SE_ServerConnected",
                    Name: "Server connected",
                    IconName: "RacsIntegrationServerConnected",
                    CustomProperties: null,
                    Categories: new string[] { "RS_ServerStatus" }));

            // Warning is added only to the disconnection event; the connected event carries just
            // RS_ServerStatus.
            result.Add(
                new ACEventType(
                    EventTypeId: "SE_ServerDisconnected",
                    Name: "Server connection lost",
                    IconName: "RacsIntegrationServerNotConnected",
                    CustomProperties: null,
                    Categories: new string[] { "RS_ServerStatus", ACBuiltInEventTypeCategories.Warning }));

            return result;
        }

        /// <summary>
        /// Mirrors ServerEventsEng with the same event ids, icons and categories; only Name
        /// differs.
        /// </summary>
        private static IEnumerable<ACEventType> ServerEventsPl() {
            var result = new List<ACEventType>();

            result.Add(
                new ACEventType(
                    EventTypeId: "SE_ServerConnected",
                    Name: "Uzyskano połączenie z serwerem",
                    IconName: "RacsIntegrationServerConnected",
                    CustomProperties: null,
                    Categories: new string[] { "RS_ServerStatus" }));

            result.Add(
                new ACEventType(
                    EventTypeId: "SE_ServerDisconnected",
                    Name: "Utracono połączenie z serwerem",
                    IconName: "RacsIntegrationServerNotConnected",
                    CustomProperties: null,
                    Categories: new string[] { "RS_ServerStatus", ACBuiltInEventTypeCategories.Warning }));

            return result;
        }
    }
}
