/*
 * Exposes the RACS client's credential holders through the access-control plugin's credential
 * holder interface, with lookup by id, search by name and holder photos. GetIdHolder builds the
 * ids handed to the platform as a type prefix plus the numeric RACS id, and
 * GetRacsCredentialHolderType parses them back, so the two must stay in step. A lookup fetches the
 * holder, its credentials and its photo from the client separately. A search filters the full
 * holder list in memory and labels each hit with a type name in the client's current language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using VideoOS.Platform.AccessControl.Plugin;
using SeldeVia.Client;
using Dratara.Infrastructure.Utils;
using SeldeVia.ConfigurationQuery;

namespace SeldeVia.Managers
{
    public class CredentialHolderManager : ACCredentialHolderManager
    {
        private readonly IRacsClient _racsClient;

        public override bool CredentialHolderImageOverrideEnabled => true;

        public override bool CredentialHolderSearchSupported => true;

        internal CredentialHolderManager(IRacsClient racsClient)
        { 
            _racsClient = racsClient; 
        }

        /// <summary>
        /// Returns null when the client has no holder for the parsed id. Otherwise credential names
        /// and id properties come from GetPersonCredential, and the photo may be null if decoding
        /// fails.
        /// </summary>
        public override ACCredentialHolder GetCredentialHolder(string credentialHolderId)
        {
            var racsCredentialHolderType = GetRacsCredentialHolderType(credentialHolderId);
            var racsCredentialHolder = _racsClient.GetRacsHolderCredentialHolderById(racsCredentialHolderType.Item1, racsCredentialHolderType.Item2);
            if (racsCredentialHolder == null)
                return null;
            var credential = GetPersonCredential(racsCredentialHolderType.Item1, racsCredentialHolderType.Item2);
            Image photoImage = ByteToImageConverter(racsCredentialHolder.Photo);

            ACCredentialHolder credentialHolder = new ACCredentialHolder(credentialHolderId, racsCredentialHolder.Name, credential.Item1, photoImage, credential.Item2);
            return credentialHolder;
        }
        private Tuple<RacsCredentialHolderType, int> GetRacsCredentialHolderType(string credentialHolderId)
        {
            // Ids look like "PERSON_12" or "ASSET_7"; "ASSET_7" yields (Asset, 7).
            var credentialHolderIdTab = credentialHolderId.Split('_');
            string typeName = credentialHolderIdTab[0];
            string numCredential = credentialHolderIdTab.Length > 1 ? credentialHolderIdTab[1] : "";
            int numCredentialId;
            // A missing or non-numeric suffix leaves numCredentialId at 0, so "PERSON" maps to
            // (Person, 0).
            int.TryParse(numCredential, out numCredentialId);

            switch (typeName)
            {
                case "PERSON":
                    return new Tuple<RacsCredentialHolderType, int>(RacsCredentialHolderType.Person, numCredentialId);

                case "ASSET":
                    return new Tuple<RacsCredentialHolderType, int>(RacsCredentialHolderType.Asset, numCredentialId);

                // Unrecognised prefixes fall back to Person rather than failing.
                default: 
                    return new Tuple<RacsCredentialHolderType, int>(RacsCredentialHolderType.Person, numCredentialId);
            }
        }

        private Tuple<IEnumerable<string>, IEnumerable<ACProperty>> GetPersonCredential(RacsCredentialHolderType credentialHolderType, int numCredentialId)
        {
            List<string> cardholderCredentials = null;
            List<ACProperty> cardholderProperties = null;
            CredentialData[] racsCredentialList = _racsClient.GetCredentials(credentialHolderType, numCredentialId);

            // When the client returns null, both tuple items stay null and are passed on as null
            // to the ACCredentialHolder constructor.
            if (racsCredentialList != null)
            {
                cardholderCredentials = racsCredentialList.Select(holder => holder.Name).ToList();
                // Each property pairs the credential's name with its ID as text: name "Card A"
                // with ID 5 gives the property ("Card A", "5").
                cardholderProperties = racsCredentialList.Select(holder => new ACProperty(holder.Name, holder.ID.ToString())).ToList();
            }
            return new Tuple<IEnumerable<string>, IEnumerable<ACProperty>>(cardholderCredentials, cardholderProperties);
        }

        private Image ByteToImageConverter(byte[] byteImage)
        {
            Image returnImage = null;
            // Any failure is swallowed and null is returned, so a holder without a usable photo is
            // still built. This covers a null array, whose Length access throws inside the try,
            // and bytes that are not an image.
            try
            {
                using (MemoryStream tempStream = new MemoryStream(byteImage, 0, byteImage.Length))
                {
                    tempStream.Write(byteImage, 0, byteImage.Length);
                    returnImage = Image.FromStream(tempStream, true);
                }
            }
            catch
            {
                //ignored
            }
            return returnImage;
        }

        public override ACCredentialHolderSearchResults SearchCredentialHolders(string searchString, int searchLimit)
        {
            bool hasMore = false;
            var searchResults = new List<ACCredentialHolderSearchResult>();
            IEnumerable<RacsCredentialHolder> racsCredentialHolders;

            try
            {
                racsCredentialHolders = _racsClient.GetRacsHolderCredentialHolders();

                // An empty search string keeps every holder. Otherwise the match is a
                // case-insensitive prefix test on the name: "an" matches "Anna" but not "Joanna".
                if (searchString != "")
                    racsCredentialHolders = racsCredentialHolders.Where(w => w.Name.ToLower().StartsWith(searchString.ToLower())).ToArray();
                // With 12 matches and a limit of 10, the first 10 are kept and hasMore is true.
                // With exactly 10 matches, all are kept and hasMore stays false.
                if (racsCredentialHolders.Count() > searchLimit)
                {
                    racsCredentialHolders = racsCredentialHolders.Take(searchLimit).ToArray();
                    hasMore = true;
                }

                // Each result id comes from GetIdHolder, so it parses back through
                // GetRacsCredentialHolderType when the platform later asks for that holder.
                searchResults.AddRange(racsCredentialHolders.Select(ch =>
                    new ACCredentialHolderSearchResult(GetIdHolder(ch.HolderType, ch.Id), ch.Name, new List<string>{GetTypeHolder(ch.HolderType, _racsClient.CurrentLanguage)})));
            }
            catch (Exception e)
            {
                // The failure is logged, using the inner exception's message when there is one,
                // and is not rethrown. The method then returns whatever results were collected,
                // typically none.
                var detailTypes = e.InnerException != null ? e.InnerException.Message : e.Message;
                ACUtil.Log(true, nameof(SeldeVia) + "." + nameof(Managers), "Error searching credential holders: " + detailTypes);
            }

            ACCredentialHolderSearchResults ret = new ACCredentialHolderSearchResults(searchResults, hasMore);
            return ret;
        }
        /// <summary>
        /// Produces the "PERSON_n" or "ASSET_n" form that GetRacsCredentialHolderType parses. Any
        /// other holder type yields an empty id.
        /// </summary>
        private string GetIdHolder(RacsCredentialHolderType credentialHolderType, int idRacsCredential)
        {
            switch (credentialHolderType)
            {
                case RacsCredentialHolderType.Person:
                    return $@"PERSON_{idRacsCredential}";
                case RacsCredentialHolderType.Asset:
                    return $@"ASSET_{idRacsCredential}";
            }
            return "";
        }
        /// <summary>
        /// Languages other than English and Polish fall back to the English labels.
        /// </summary>
        private string GetTypeHolder(RacsCredentialHolderType credentialHolderType, Constants.Language language)
        {
            switch (language)
            {
                case Constants.Language.ENG:
                    return GetTypeHolderEng(credentialHolderType);

                case Constants.Language.PL:
                    return GetTypeHolderPl(credentialHolderType);
            }
            return GetTypeHolderEng(credentialHolderType);
        }
        private string GetTypeHolderEng(RacsCredentialHolderType credentialHolderType)
        {
            switch (credentialHolderType)
            {
                case RacsCredentialHolderType.Person:
                    return "Person";
                case RacsCredentialHolderType.Asset:
                    return "Asset";
            }
            return "";
        }
        private string GetTypeHolderPl(RacsCredentialHolderType credentialHolderType)
        {
            switch (credentialHolderType)
            {
                case RacsCredentialHolderType.Person:
                    return "Osoba";
                case RacsCredentialHolderType.Asset:
                    return "Wyposażenie";
            }
            return "";
        }

    }

}
