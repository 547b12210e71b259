/*
 * Defines the eight door state types, labelled in English or Polish, that ElementTypes.GetDoorType
 * reduces to their ids. GetStateTypes chooses a list by language with English as the fallback.
 * GetState builds each entry from a fixed "DS_" id, a label, a built-in icon key and one built-in
 * state category. The ids, icons and categories are identical in both lists, so the language
 * changes only the text shown.
 */
namespace SeldeVia.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using VideoOS.Platform.AccessControl;
    using VideoOS.Platform.AccessControl.Elements;
    using VideoOS.Platform.AccessControl.TypeCategories;

    /// <summary>
    /// Reprezentuje enumerator typów stanów przyjmowanych przez mechanizm RACS.
    /// </summary>
    internal static class StateTypes
    {
        /// <summary>
        /// Zwraca listę stanów przyjmowanych przez mechanizm RACS.
        /// </summary>
        /// <param name="language">Wybrany język.</param>
        /// <returns>Typy stanów przyjmowanych przez mechanizm RACS.</returns>
        public static ACStateType[] GetStateTypes(Language language)
        {
            // Any value other than PL falls back to the English list.
            switch (language)
            {
                case Language.ENG:
                    return StateTypesEng().ToArray();
                case Language.PL:
                    return StateTypesPl().ToArray();
                default:
                    return StateTypesEng().ToArray();
            }
        }

        /// <summary>
        /// Zwraca listę stanów przyjmowanych przez mechanizm RACS w języku angielskim.
        /// </summary>
        /// <returns>Typy stanów przyjmowanych przez mechanizm RACS.</returns>
        private static IEnumerable<ACStateType> StateTypesEng()
        {
            var list = new List<ACStateType>();
            // DS_Unknown is the only state placed in the Error category.
            list.Add(GetState("DS_Unknown", "Unknown", ACBuiltInIconKeys.DoorUnknown, new string[] { ACBuiltInStateTypeCategories.Error }));
            list.Add(GetState("DS_Open", "Open", ACBuiltInIconKeys.DoorOpen, new string[] { ACBuiltInStateTypeCategories.DoorStateOpen }));
            list.Add(GetState("DS_Closed", "Closed", ACBuiltInIconKeys.DoorClosed, new string[] { ACBuiltInStateTypeCategories.DoorStateClosed }));
            list.Add(GetState("DS_Locked", "Locked Mode", ACBuiltInIconKeys.DoorClosedLocked, new string[] { ACBuiltInStateTypeCategories.DoorStateLocked }));
            list.Add(GetState("DS_Unlocked", "Unlocked Mode", ACBuiltInIconKeys.DoorOpenUnlocked, new string[] { ACBuiltInStateTypeCategories.DoorStateUnlocked }));
            // DS_NormalMode shares the DoorClosed icon and the DoorStateClosed category with
            // DS_Closed, so the two differ only in id and label.
            list.Add(GetState("DS_NormalMode", "Normal Mode", ACBuiltInIconKeys.DoorClosed, new string[] { ACBuiltInStateTypeCategories.DoorStateClosed }));
            // Both alarm states use the DoorError icon and the Warning category and differ only in
            // id and label.
            list.Add(GetState("DS_AlarmTooLongOpen", "Door Open Too Long Alarm", ACBuiltInIconKeys.DoorError, new string[] { ACBuiltInStateTypeCategories.Warning }));
            list.Add(GetState("DS_AlarmForcefullyOpen", "Door Forced Alarm", ACBuiltInIconKeys.DoorError, new string[] { ACBuiltInStateTypeCategories.Warning }));

            // Returned as an array, and GetStateTypes copies it again, so every caller gets its
            // own array.
            return list.ToArray();
        }

        /// <summary>
        /// Zwraca listę stanów przyjmowanych przez mechanizm RACS w języku polskim.
        /// </summary>
        /// <returns>Typy stanów przyjmowanych przez mechanizm RACS.</returns>
        private static IEnumerable<ACStateType> StateTypesPl()
        {
            // Polish labels over the same ids, icons and categories as the English list. A state
            // added to one list has to be added to the other to keep the id set the same in both
            // languages.
            var list = new List<ACStateType>();
            list.Add(GetState("DS_Unknown", "Nieznane", ACBuiltInIconKeys.DoorUnknown, new string[] { ACBuiltInStateTypeCategories.Error }));
            list.Add(GetState("DS_Open", "Otwarte", ACBuiltInIconKeys.DoorOpen, new string[] { ACBuiltInStateTypeCategories.DoorStateOpen }));
            list.Add(GetState("DS_Closed", "Zamknięte", ACBuiltInIconKeys.DoorClosed, new string[] { ACBuiltInStateTypeCategories.DoorStateClosed }));
            list.Add(GetState("DS_Locked", "Zablokowane", ACBuiltInIconKeys.DoorClosedLocked, new string[] { ACBuiltInStateTypeCategories.DoorStateLocked }));
            list.Add(GetState("DS_Unlocked", "Odblokowane", ACBuiltInIconKeys.DoorOpenUnlocked, new string[] { ACBuiltInStateTypeCategories.DoorStateUnlocked }));
            list.Add(GetState("DS_NormalMode", "Normalny", ACBuiltInIconKeys.DoorClosed, new string[] { ACBuiltInStateTypeCategories.DoorStateClosed }));
            list.Add(GetState("DS_AlarmTooLongOpen", "Alarm zbyt długo otwartych drzwi", ACBuiltInIconKeys.DoorError, new string[] { ACBuiltInStateTypeCategories.Warning }));
            list.Add(GetState("DS_AlarmForcefullyOpen", "Alarm wejścia siłowego", ACBuiltInIconKeys.DoorError, new string[] { ACBuiltInStateTypeCategories.Warning }));

            return list.ToArray();
        }

        /// <summary>
        /// Passes null as the fourth constructor argument and forwards the categories unchanged.
        /// StateServerTypes has its own private helper with the same body.
        /// </summary>
        private static ACStateType GetState(string id, string name, string iconName, IEnumerable<string> categories)
        {
            return new ACStateType(id, name, iconName, null, categories);
        }
    }
}
