/*
 * Defines the event types the RACS integration can raise, as eighteen entries labelled in English
 * or Polish. GetRacsEvents picks the list by language and falls back to English. Each entry goes
 * through GetEvent, which derives the id from the numeric value of a RacsEventCode, so ids are the
 * same in both languages and only the labels differ. Each event gets one or two categories: the
 * built-in access granted, access denied, access request or alarm categories, or the custom
 * "RS_DoorStatus" category for door mode and open/closed changes.
 */
namespace SeldeVia.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using SeldeVia.Client;
    using VideoOS.Platform.AccessControl;
    using VideoOS.Platform.AccessControl.Elements;
    using VideoOS.Platform.AccessControl.TypeCategories;

    /// <summary>
    /// Reprezentuje enumerator zdarzeń przyjmowanych przez mechanizm RACS.
    /// </summary>
    internal static class EventRacsTypes
    {
        /// <summary>
        /// Zwraca listę zdarzeń przyjmowanych przez mechanizm RACS.
        /// </summary>
        /// <param name="language">Wybrany język.</param>
        /// <returns>Zdarzenia przyjmowane przez mechanizm RACS.</returns>
        public static ACEventType[] GetRacsEvents(Language language)
        {
            // Any Language value other than PL, including ENG, yields the English list, which is
            // built afresh and copied to a new array on each call.
            switch (language)
            {
                case Language.ENG:
                    return RacsEventsEng().ToArray();
                case Language.PL:
                    return RacsEventsPl().ToArray();
                default:
                    return RacsEventsEng().ToArray();
            }
        }

        /// <summary>
        /// Zwraca listę zdarzeń przyjmowanych przez mechanizm RACS w języku angielskim.
        /// </summary>
        /// <returns>Zdarzenia przyjmowane przez mechanizm RACS.</returns>
        private static IEnumerable<ACEventType> RacsEventsEng()
        {
            // The English and Polish lists hold the same codes in the same order. Because the id
            // depends only on the code, keeping the two lists in step keeps the set of event ids
            // independent of the chosen language.
            var list = new List<ACEventType>();
            // Card inserted and card removed are both filed under the access granted category
            // rather than a category of their own.
            list.Add(GetEvent(RacsEventCode.AUTHENTICATION_FACTOR_INSERTED, "[4]: Card Inserted", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.AUTHENTICATION_FACTOR_REMOVED, "[5]: Card Removed", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            // RS_DoorStatus is a plain string rather than a built-in category constant, so it has
            // to be spelled identically in every entry and in both lists for these events to share
            // one category.
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_DOOR_MODE_UNLOCKED, "[302]: Unlocked Door Mode", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.PHYSICAL_ACCESS_GRANTED, "[601]: Door Access Granted", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.PHYSICAL_ACCESS_DENIED, "[602]: Door Access Denied", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessDenied }));
            list.Add(GetEvent(RacsEventCode.AP_MULTIPLE_ENTRY_GRANTED, "[629]: Access Granted", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            // The only entry with two categories: a denied multiple entry counts both as an access
            // denial and as an access request.
            list.Add(GetEvent(RacsEventCode.AP_MULTIPLE_ENTRY_DENIED, "[630]: Access Denied", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessDenied, ACBuiltInEventTypeCategories.AccessRequest }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_NORMAL_GRANTED, "[637]: Normal Door Mode", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_LOCKED_GRANTED, "[639]: Locked Door Mode", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_UNLOCKED_GRANTED, "[641]: Unlocked Door Mode", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_CONDITIONAL_UNLOCK_GRANTED, "[643]: Conditional Unlocked Door Mode", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_OPEN, "[645]: Door Open", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_CLOSED, "[647]: Door Closed", new string[] { "RS_DoorStatus" }));
            // The bracketed number in each label is display text only. Nothing in the code ties it
            // to the enum value that forms the id, so changing one does not update the other.
            list.Add(GetEvent(RacsEventCode.MB_TAMPER_LOOP_RESTORED, "[761]: Tamper Loop Restored", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.MB_TAMPER_LOOP_VIOLATED, "[760]: Tamper Loop Violated", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_FORCED_ENTRY_ALARM, "[321]: Door Forced Alarm", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_DOOR_OPEN_TOO_LONG_ALARM, "[322]: Door Open Too Long Alarm", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            // The door bell is filed only as an access request, with neither a granted nor a
            // denied category.
            list.Add(GetEvent(RacsEventCode.AP_DOOR_BELL_GRANTED, "[619]: Access Point Bell", new string[] { ACBuiltInEventTypeCategories.AccessRequest }));

            return list.ToArray();
        }

        /// <summary>
        /// Zwraca listę zdarzeń przyjmowanych przez mechanizm RACS w języku polskim.
        /// </summary>
        /// <returns>Zdarzenia przyjmowane przez mechanizm RACS.</returns>
        private static IEnumerable<ACEventType> RacsEventsPl()
        {
            // Polish labels for the same codes. An event added to the English list has to be added
            // here too, or the Polish list will lack it.
            var list = new List<ACEventType>();
            list.Add(GetEvent(RacsEventCode.AUTHENTICATION_FACTOR_INSERTED, "[4]: Karta wsunięta do kieszeni", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.AUTHENTICATION_FACTOR_REMOVED, "[5]: Karta wysunięta z kieszeni", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_DOOR_MODE_UNLOCKED, "[302]: Ustawienie Przejścia w Tryb odblokowane", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.PHYSICAL_ACCESS_GRANTED, "[601]: Przyznanie dostępu na Przejściu", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.PHYSICAL_ACCESS_DENIED, "[602]: Odmowa dostępu na Przejściu", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessDenied }));
            list.Add(GetEvent(RacsEventCode.AP_MULTIPLE_ENTRY_GRANTED, "[629]: Przyznanie dostępu", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessGranted }));
            list.Add(GetEvent(RacsEventCode.AP_MULTIPLE_ENTRY_DENIED, "[630]: Odmowa dostępu", new string[] { ACBuiltInEventTypeCategories.CredentialHolderAccessDenied, ACBuiltInEventTypeCategories.AccessRequest }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_NORMAL_GRANTED, "[637]: Ustawienie Przejścia w Tryb normalny", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_LOCKED_GRANTED, "[639]: Ustawienie Przejścia w Tryb zablokowane", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_UNLOCKED_GRANTED, "[641]: Ustawienie Przejścia w Tryb odblokowane", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_MODE_CONDITIONAL_UNLOCK_GRANTED, "[643]: Ustawienie Przejścia w Tryb warunkowo odblokowane", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_OPEN, "[645]: Otwarcie Przejścia", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.AD_CLOSED, "[647]: Zamknięcie Przejścia", new string[] { "RS_DoorStatus" }));
            list.Add(GetEvent(RacsEventCode.MB_TAMPER_LOOP_RESTORED, "[761]: Wyłączenie stanu TAMPER", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.MB_TAMPER_LOOP_VIOLATED, "[760]: Załączenie stanu TAMPER", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_FORCED_ENTRY_ALARM, "[321]: Alarm wejścia siłowego", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.ACCESS_DOOR_DOOR_OPEN_TOO_LONG_ALARM, "[322]: Alarm zbyt długo otwartych drzwi", new string[] { ACBuiltInEventTypeCategories.Alarm }));
            list.Add(GetEvent(RacsEventCode.AP_DOOR_BELL_GRANTED, "[619]: Dzwonek na Punkcie identyfikacji", new string[] { ACBuiltInEventTypeCategories.AccessRequest }));

            return list.ToArray();
        }

        /// <summary>
        /// Builds the id as "EVENT_CODE_" followed by the enum's integer value, so a code whose
        /// value is 601 gets the id "EVENT_CODE_601"; renumbering the enum therefore changes the
        /// id. The icon is always None, and IsEnabled is set to true after construction through the
        /// object initializer.
        /// </summary>
        private static ACEventType GetEvent(RacsEventCode eventCode, string eventName, IEnumerable<string> categoryName)
        {
            return new ACEventType($"EVENT_CODE_{(int)eventCode}", eventName, ACBuiltInIconKeys.None, null, categoryName) { IsEnabled = true };
        }
    }
}
