/*
 * Builds the four element types that describe a RACS installation to the access control framework:
 * server, door controller, door and access point. Each type id is a fixed string such as "T_Door".
 * The display name comes from a per-language switch in which any value other than PL falls back to
 * English. The server type takes its state and event ids from StateServerTypes and
 * EventServerTypes. The door type takes state ids from StateTypes and command ids from
 * CommandTypes, and the door and access point types take their event ids from the caller.
 */
namespace SeldeVia.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using VideoOS.Platform.AccessControl;
    using VideoOS.Platform.AccessControl.Elements;
    using VideoOS.Platform.AccessControl.TypeCategories;

    /// <summary>
    /// Reprezentuje enumerator typów elementów mechanizmu RACS.
    /// </summary>
    internal static class ElementTypes
    {
        /// <summary>
        /// Zwraca typ elementu serwera mechanizmu RACS.
        /// </summary>
        /// <returns>Typ elementu serwera mechanizmu RACS.</returns>
        public static ACServerType GetACServerType(Language language)
        {
            // Only the Id of each state and event is passed, so the server type is tied to those
            // classes by id strings alone, and renaming an id there changes what this type
            // declares. Both lists are rebuilt on every call.
            return new ACServerType(
                "T_Server",
                GetServerName(language),
                "RacsIntegrationServer",
                null,
                null,
                StateServerTypes.GetServerStates(language).Select(s => s.Id),
                null,
                EventServerTypes.GetServerEvents(language).Select(t => t.Id));
        }

        /// <summary>
        /// Public, unlike the other name helpers; returns "RACS Server" for ENG and for any
        /// unlisted language value.
        /// </summary>
        public static string GetServerName(Language language)
        {
            switch (language)
            {
                case Language.ENG:
                    return "RACS Server";
                case Language.PL:
                    return "Serwer RACS";
                default:
                    return "RACS Server";
            }
        }

        /// <summary>
        /// Zwraca typ elementu kontrolera drzwi mechanizmu RACS.
        /// </summary>
        /// <returns>Typ elementu kontrolera drzwi mechanizmu RACS.</returns>
        public static ACUnitType GetDoorControllerType(Language language)
        {
            // Null is passed for the last five arguments, so the door controller declares no
            // categories, states, commands or events of its own.
            return new ACUnitType(
                "T_DoorController",
                GetDoorControllerName(language),
                "RacsAccessController",
                null,
                null,
                null,
                null,
                null);
        }

        private static string GetDoorControllerName(Language language)
        {
            switch (language)
            {
                case Language.ENG:
                    return "Door Controller";
                case Language.PL:
                    return "Kontroler dostępu";
                default:
                    return "Door Controller";
            }
        }

        /// <summary>
        /// Zwraca typ elementu drzwi mechanizmu RACS.
        /// </summary>
        /// <returns>Typ elementu drzwi mechanizmu RACS.</returns>
        public static ACUnitType GetDoorType(IEnumerable<string> eventTypeIds, Language language)
        {
            // The only type here that carries both states and commands. Command ids are the
            // RacsFunctionCode names that CommandTypes makes with ToString, such as "AP_ENTRY",
            // and the event ids are used as given.
            return new ACUnitType(
                "T_Door",
                GetDoorName(language),
                "RacsAccessDoor",
                null,
                new string[] { ACBuiltInUnitTypeCategories.Door },
                StateTypes.GetStateTypes(language).Select(s => s.Id),
                CommandTypes.GetRacsCommandTypes(language).Select(d => d.Id),
                eventTypeIds);
        }

        private static string GetDoorName(Language language)
        {
            switch (language)
            {
                case Language.ENG:
                    return "Door";
                case Language.PL:
                    return "Przejście";
                default:
                    return "Door";
            }
        }

        /// <summary>
        /// Zwraca typ elementu czytnika mechanizmu RACS.
        /// </summary>
        /// <returns>Typ elementu czytnika mechanizmu RACS.</returns>
        public static ACUnitType GetAccessPointType(IEnumerable<string> eventTypeIds, Language language)
        {
            // Carries the access point category and the caller's event ids but no states or
            // commands, so door modes and grants are declared only on the door type.
            return new ACUnitType(
                "T_AccessPoint",
                AccessPointName(language),
                "RacsAccessPoint",
                null,
                new string[] { ACBuiltInUnitTypeCategories.AccessPoint },
                null,
                null,
                eventTypeIds);
        }

        private static string AccessPointName(Language language)
        {
            switch (language)
            {
                case Language.ENG:
                    return "Access Point";
                case Language.PL:
                    return "Punkt logowania";
                default:
                    return "Access Point";
            }
        }
    }
}
