/*
 * Subclasses read the import through six abstract Load methods, and this class caches each list in
 * a field on first access. Groups, users and credentials are public, while keyboard codes,
 * transponder codes and fingerprint templates are reached per user through protected lookups.
 * Static helpers parse text and return null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using NLog;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// What a PR Master configuration holds, read once from a file by a subclass: groups, users and
    /// their credentials with their keyboard codes, transponder codes and fingerprint templates.
    /// The users' photos are looked up by file name in the images folder of the import.
    /// </summary>
    public abstract class PRMasterConfigParserBase
    {
        protected static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly string _imagesFolderPath;
        /// <summary>
        /// Each list field stays null until its first read and then holds what the Load method
        /// returned; a null result leaves it null, so the next read loads again.
        /// </summary>
        private IList<PRMasterGroup> _groups;
        private IList<PRMasterUser> _users;
        private IList<PRMasterCredential> _credentials;
        private IList<PRMasterKeyboardCode> _keyboardCodes;
        private IList<PRMasterTransponderCode> _transponderCodes;
        private IList<PRMasterFingerprintTemplate> _fingerprintTemplates;

        protected PRMasterConfigParserBase(string imagesFolderPath)
        {
            _imagesFolderPath = imagesFolderPath;
        }

        public IList<PRMasterGroup> PRMasterGroups
        {
            get { return _groups ?? (_groups = LoadPRMasterGroups()); }
        }

        public IList<PRMasterUser> PRMasterUsers
        {
            get { return _users ?? (_users = LoadUsersWithPhotosInImagesFolder()); }
        }

        /// <summary>
        /// One user for each user ID (the first), where the file holds a user on several rows.
        /// </summary>
        public IList<PRMasterUser> PRMasterUsersUnique
        {
            // Rebuilt on every read, not cached: it groups users by UserID and keeps each group's
            // first, in the order the IDs first appear; IDs 5, 7, 5 give the first 5 and the 7.
            get { return PRMasterUsers.GroupBy(user => user.UserID).Select(users => users.First()).ToList(); }
        }

        public IList<PRMasterCredential> PRMasterCredentials
        {
            get { return _credentials ?? (_credentials = LoadPRMasterCredentials()); }
        }

        protected abstract IList<PRMasterGroup> LoadPRMasterGroups();

        protected abstract IList<PRMasterUser> LoadPRMasterUsers();

        protected abstract IList<PRMasterCredential> LoadPRMasterCredentials();

        protected abstract IList<PRMasterKeyboardCode> LoadPRMasterKeyboardCodes();

        protected abstract IList<PRMasterTransponderCode> LoadPRMasterTransponderCodes();

        protected abstract IList<PRMasterFingerprintTemplate> LoadPRMasterFingerprintTemplates();

        protected PRMasterKeyboardCode GetKeyboardCode(int userId)
        {
            // Loads the codes on the first call; the first code with a matching UserID wins, and
            // null comes back if none matches.
            return (_keyboardCodes ?? (_keyboardCodes = LoadPRMasterKeyboardCodes())).FirstOrDefault(code => code.UserID == userId);
        }

        protected PRMasterTransponderCode GetTransponderCode(int userId)
        {
            return (_transponderCodes ?? (_transponderCodes = LoadPRMasterTransponderCodes())).FirstOrDefault(code => code.UserID == userId);
        }

        protected IList<PRMasterFingerprintTemplate> GetFingerprintTemplates(string userGuid)
        {
            // Returns a new list on each call, empty when nothing matches; the GUID strings are
            // compared ordinally and case-sensitively.
            return (_fingerprintTemplates ?? (_fingerprintTemplates = LoadPRMasterFingerprintTemplates()))
                .Where(template => template.UserGUID == userGuid).ToList();
        }

        protected string GetGroupName(int? groupId)
        {
            var group = PRMasterGroups.FirstOrDefault(g => g.GroupID == groupId);
            return group == null ? null : group.Name;
        }

        protected static string RemoveIllegalCharacters(string text)
        {
            return text.RemoveIllegalCharacters();
        }

        public static string CombineFullName(string firstName, string lastName)
        {
            // Names that IsNullOrEmpty rejects are dropped before joining with one space, so a
            // missing part leaves no stray space, and both missing give an empty string.
            return string.Join(" ", new[] { firstName, lastName }.Where(name => !name.IsNullOrEmpty()));
        }

        protected static int? ParseInt(string text)
        {
            int value;
            // Accepts surrounding white space and a sign but no separators or decimals: "12" gives
            // 12, while "1.5" or null gives null.
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : (int?)null;
        }

        /// <summary>
        /// "1" and "true" (any case) are true; anything else is false.
        /// </summary>
        protected static bool ParseBoolean(string text)
        {
            bool value;
            // "0", null and "yes" give false.
            return text == "1" || (bool.TryParse(text, out value) && value);
        }

        protected static DateTime? ParseDateTime(string text)
        {
            DateTime value;
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) ? value : (DateTime?)null;
        }

        private IList<PRMasterUser> LoadUsersWithPhotosInImagesFolder()
        {
            var users = LoadPRMasterUsers();
            // Users without an image path are left as they are, and no path is rewritten when no
            // images folder was given.
            foreach (var user in users.Where(u => !u.ImagePath.IsNullOrEmpty() && !_imagesFolderPath.IsNullOrEmpty()))
            {
                // The file's path is that of the machine the configuration came from (Windows paths).
                var fileName = user.ImagePath.Substring(user.ImagePath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                // The file name was taken after the last backslash or slash, so "C:\pics\a.jpg"
                // gives "a.jpg", and a bare name stays whole because LastIndexOfAny returns -1;
                // the file's existence is not checked.
                user.ImagePath = Path.Combine(_imagesFolderPath, fileName);
            }
            return users;
        }
    }
}
