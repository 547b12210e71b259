namespace SeldeVia.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using VideoOS.Platform.AccessControl;
    using VideoOS.Platform.AccessControl.Elements;
    using VideoOS.Platform.AccessControl.TypeCategories;

    /// <summary>
    /// Reprezentuje enumerator komend wykonywanych przez mechanizm RACS.
    /// </summary>
    internal static class CommandTypes
    {
        /// <summary>
        /// Zwraca listę komend wykonywanych przez mechanizm RACS.
        /// </summary>
        /// <param name="language">Język.</param>
        /// <returns>Komendy wykonywane przez mechanizm RACS.</returns>
        public static ACCommandType[] GetRacsCommandTypes(Language language)
        {
            // Any language other than ENG or PL falls back to the English list, so the caller
            // always gets the full set of commands.
            switch (language)
            {
                case Language.ENG:
                    return RacsCommandTypesEng().ToArray();
                case Language.PL:
                    return RacsCommandTypesPl().ToArray();
                default:
                    return RacsCommandTypesEng().ToArray();
            }
        }

        /// <summary>
        /// Zwraca listę komend wykonywanych przez mechanizm RACS w języku angielskim.
        /// </summary>
        /// <returns>Komendy wykonywane przez mechanizm RACS.</returns>
        private static IEnumerable<ACCommandType> RacsCommandTypesEng()
        {
            // The Id of each command is the RacsFunctionCode name, so the English and Polish lists
            // share Ids and only the display names differ; the door type lists these Ids as its
            // commands.
            return new List<ACCommandType>
            {
                GetCommand(RacsFunctionCode.AP_ENTRY, "Grant Access", ACBuiltInIconKeys.DoorOpen, 0),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_LOCKED, "Locked Mode", ACBuiltInIconKeys.DoorClosedLocked, 1),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_UNLOCKED, "Unlocked Mode", ACBuiltInIconKeys.DoorOpenUnlocked, 2),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_NORMAL, "Normal Mode", ACBuiltInIconKeys.DoorClosedUnlocked, 3)
            }.ToArray();
        }

        /// <summary>
        /// Zwraca listę komend wykonywanych przez mechanizm RACS w języku polskim.
        /// </summary>
        /// <returns>Komendy wykonywane przez mechanizm RACS.</returns>
        private static IEnumerable<ACCommandType> RacsCommandTypesPl()
        {
            // Must keep the same codes, icons and order values as the English list, since only the
            // names may vary by language.
            return new List<ACCommandType>
            {
                GetCommand(RacsFunctionCode.AP_ENTRY, "Dostęp", ACBuiltInIconKeys.DoorOpen, 0),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_LOCKED, "Zablokowane", ACBuiltInIconKeys.DoorClosedLocked, 1),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_UNLOCKED, "Odblokowane", ACBuiltInIconKeys.DoorOpenUnlocked, 2),
                GetCommand(RacsFunctionCode.AD_SET_DOOR_MODE_NORMAL, "Normalny", ACBuiltInIconKeys.DoorClosedUnlocked, 3)
            }.ToArray();
        }

        /// <summary>
        /// Zwraca komendę wykonywaną przez mechanizm RACS.
        /// </summary>
        /// <param name="functionCode">Kod wykonywanej funkcji.</param>
        /// <param name="CommandName">Ekranowa nazwa komendy.</param>
        /// <param name="iconName">Nazwa ikony elementu.</param>
        /// <param name="order">Porządek wykonywania.</param>
        /// <returns>Komenda wykonywana przez mechanizm RACS.</returns>
        private static ACCommandType GetCommand(RacsFunctionCode functionCode, string CommandName, string iconName, int order)
        {
            // The Id is functionCode.ToString(), so renaming a RacsFunctionCode member changes the
            // command Id. Every command is put in the GrantAccess category, whatever its mode.
            return new ACCommandType(functionCode.ToString(), CommandName, iconName, null, new string[] { ACBuiltInCommandTypeCategories.GrantAccess }, order);
        }
    }
}
