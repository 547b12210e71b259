namespace SeldeVia.Constants
{
    using System.Collections.Generic;
    using System.Linq;
    using VideoOS.Platform.AccessControl;
    using VideoOS.Platform.AccessControl.Elements;
    using VideoOS.Platform.AccessControl.TypeCategories;

    /// <summary>
    /// Reprezentuje enumerator typów stanów serwera mechanizmu RACS.
    /// </summary>
    internal static class StateServerTypes
    {
        /// <summary>
        /// Zwraca listę stanów typu serwera mechanizmu RACS.
        /// </summary>
        /// <param name="language">Wybrany język.</param>
        /// <returns>Typy stanów serwera mechanizmu RACS.</returns>
        public static ACStateType[] GetServerStates(Language language)
        {
            // Any language other than ENG or PL gets the English states.
            switch (language)
            {
                case Language.ENG:
                    return ServerStatesEng().ToArray();
                case Language.PL:
                    return ServerStatesPl().ToArray();
                default:
                    return ServerStatesEng().ToArray();
            }
        }

        /// <summary>
        /// Zwraca listę stanów typu serwera mechanizmu RACS w języku angielskim.
        /// </summary>
        /// <returns>Typy stanów serwera mechanizmu RACS.</returns>
        private static IEnumerable<ACStateType> ServerStatesEng()
        {
            var list = new List<ACStateType>();
            // The Disconnected state is also put in the Warning category, so losing the connection
            // counts as a warning as well as a connection status.
            list.Add(GetState("SS_Disconnected", "Disconnected", ACBuiltInIconKeys.ServerDisconnected, new string[] { ACBuiltInStateTypeCategories.ServerStatusConnectionNotConnected, ACBuiltInStateTypeCategories.Warning }));
            list.Add(GetState("SS_Connected", "Connected", ACBuiltInIconKeys.ServerConnected, new string[] { ACBuiltInStateTypeCategories.ServerStatusConnectionConnected }));

            // Returns the List itself; GetServerStates turns it into an array.
            return list;
        }

        /// <summary>
        /// Zwraca listę stanów typu serwera mechanizmu RACS w języku polskim.
        /// </summary>
        /// <returns>Typy stanów serwera mechanizmu RACS.</returns>
        private static IEnumerable<ACStateType> ServerStatesPl()
        {
            // Ids must stay equal to the English ones, because the server type lists these Ids for
            // whichever language is chosen.
            var list = new List<ACStateType>();
            list.Add(GetState("SS_Disconnected", "Rozłączony", ACBuiltInIconKeys.ServerDisconnected, new string[] { ACBuiltInStateTypeCategories.ServerStatusConnectionNotConnected, ACBuiltInStateTypeCategories.Warning }));
            list.Add(GetState("SS_Connected", "Połączony", ACBuiltInIconKeys.ServerConnected, new string[] { ACBuiltInStateTypeCategories.ServerStatusConnectionConnected }));

            return list;
        }

        private static ACStateType GetState(string id, string name, string iconName, IEnumerable<string> categories)
        {
            // No state here has a fourth argument; it is always null.
            return new ACStateType(id, name, iconName, null, categories);
        }
    }
}
