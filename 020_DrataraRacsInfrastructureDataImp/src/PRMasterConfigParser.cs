/*
 * Reads an XML export in which each named table element holds row elements whose cells are
 * positional f elements, and turns the rows into group, user, keyboard code, transponder code and
 * fingerprint template records. Every loader goes through Rows to pick one table's rows, then
 * reads cells by index, so a row with too few cells makes ElementAt throw. Credentials are built
 * from the users and then filled in per user with codes looked up by UserID and templates looked
 * up by UserGUID. The images folder path goes to the base class and the parsed document is held
 * here for all loaders.
 */
using System.Xml.Linq;
using Dratara.Racs.Infrastructure.Import.PRMaster.Common;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster
{
    internal class PRMasterConfigParser : PRMasterConfigParserBase
    {
        #region Constructors

        public PRMasterConfigParser(XDocument document, string imagesFolderPath)
            : base(imagesFolderPath)
        {
            // Kept for the loaders, which query it again on every Rows call.
            _document = document;
        }

        #endregion

        #region Methods

        #region Overridden
        /// <summary>
        /// Cell 0 must parse as an integer or int.Parse throws FormatException; no row filter runs
        /// first here.
        /// </summary>
        protected override IList<PRMasterGroup> LoadPRMasterGroups()
        {
            // Replace strips every occurrence of the text null, so a cell reading exactly null
            // becomes an empty string.
            return Rows("Groups")
                .Select(node => new PRMasterGroup
                                    {
                                        GroupID = int.Parse(node.Elements("f").ElementAt(0).Value), 
                                        Name = RemoveIllegalCharacters(node.Elements("f").ElementAt(1).Value), 
                                        Custom1 = node.Elements("f").ElementAt(2).Value.Replace("null", string.Empty), 
                                        Custom2 = node.Elements("f").ElementAt(3).Value.Replace("null", string.Empty)
                                    })
                .ToList();
        }

        /// <summary>
        /// Cells are read by fixed position, and some positions such as 7, 9 and 15 are never read.
        /// Deleted rows are still fully parsed before the Where drops them, so a bad cell in a
        /// deleted row still throws.
        /// </summary>
        protected override IList<PRMasterUser> LoadPRMasterUsers()
        {
            // Protest defaults to true when the row has no cell at index 38. For example, a row
            // with 38 cells has indices 0 to 37, so Count() <= 38 holds and index 38 is never
            // read.
            return Rows("Users")
                .Select(node => new PRMasterUser
                                    {
                                        UserID = int.Parse(node.Elements("f").ElementAt(0).Value),
                                        UserGUID = node.Elements("f").ElementAt(1).Value,
                                        FirstName = RemoveIllegalCharacters(node.Elements("f").ElementAt(2).Value),
                                        LastName = RemoveIllegalCharacters(node.Elements("f").ElementAt(3).Value),
                                        Evidence = node.Elements("f").ElementAt(4).Value.Replace("null", string.Empty),
                                        Status = ParseInt(node.Elements("f").ElementAt(5).Value),
                                        GroupName = GetGroupName(ParseInt(node.Elements("f").ElementAt(6).Value)),
                                        Active = ParseBoolean(node.Elements("f").ElementAt(8).Value),
                                        ImagePath = node.Elements("f").ElementAt(10).Value,
                                        Custom1 = node.Elements("f").ElementAt(11).Value.Replace("null", string.Empty),
                                        Custom2 = node.Elements("f").ElementAt(12).Value.Replace("null", string.Empty),
                                        Custom3 = node.Elements("f").ElementAt(13).Value.Replace("null", string.Empty),
                                        Custom4 = node.Elements("f").ElementAt(14).Value.Replace("null", string.Empty),
                                        ActivitySince = ParseDateTime(node.Elements("f").ElementAt(16).Value),
                                        ActivityUntil = ParseDateTime(node.Elements("f").ElementAt(17).Value),
                                        Deleted = ParseBoolean(node.Elements("f").ElementAt(19).Value),
                                        ActiveSinceLimit = ParseBoolean(node.Elements("f").ElementAt(28).Value),
                                        ActiveUntilLimit = ParseBoolean(node.Elements("f").ElementAt(29).Value),
                                        Protest = node.Elements("f").Count() <= 38 || ParseBoolean(node.Elements("f").ElementAt(38).Value)
                                    })
                .Where(user => !user.Deleted)
                .ToList();
        }

        /// <summary>
        /// Each credential copies the identity, status and activity window of one entry in
        /// PRMasterUsers, then gets its codes and templates.
        /// </summary>
        protected override IList<PRMasterCredential> LoadPRMasterCredentials()
        {
            var credentials = PRMasterUsers.Select(user => new PRMasterCredential
                {
                    UserName = user.Name,
                    UserID = user.UserID,
                    UserGUID = user.UserGUID,
                    Status = user.Status,
                    Active = user.Active,
                    ActiveSinceLimit = user.ActiveSinceLimit,
                    ActiveUntilLimit = user.ActiveUntilLimit,
                    ActivitySince = user.ActivitySince,
                    ActivityUntil = user.ActivityUntil
                }).ToList();

            // Keyboard and transponder codes are looked up by numeric UserID, but fingerprint
            // templates by the UserGUID string.
            foreach (var credential in credentials)
            {
                credential.KeyboardCode = GetKeyboardCode(credential.UserID);
                credential.TransponderCode = GetTransponderCode(credential.UserID);
                credential.FingerprintTemplates = GetFingerprintTemplates(credential.UserGUID);
            }

            return credentials;
        }

        /// <summary>
        /// Here the user id is in cell 0 and the code in cell 2. Rows whose id cell is empty or
        /// fails IsNumeric are skipped rather than throwing, so int.Parse only sees values that
        /// passed the check.
        /// </summary>
        protected override IList<PRMasterKeyboardCode> LoadPRMasterKeyboardCodes()
        {
            return Rows("Keyboard Codes")
                .Where(node => !node.Elements("f").ElementAt(0).Value.IsNullOrEmpty()
                            && node.Elements("f").ElementAt(0).Value.IsNumeric())
                .Select(node => new PRMasterKeyboardCode
                                    {
                                        UserID = int.Parse(node.Elements("f").ElementAt(0).Value),
                                        Code = node.Elements("f").ElementAt(2).Value
                                    })
                .ToList();
        }

        /// <summary>
        /// This table is laid out the other way from keyboard codes: the code is in cell 0 and the
        /// user id in cell 2, and rows are filtered on cell 2.
        /// </summary>
        protected override IList<PRMasterTransponderCode> LoadPRMasterTransponderCodes()
        {
            return Rows("Transponder Codes")
                .Where(node => !node.Elements("f").ElementAt(2).Value.IsNullOrEmpty()
                            && node.Elements("f").ElementAt(2).Value.IsNumeric())
                .Select(node => new PRMasterTransponderCode
                                    {
                                        Code = node.Elements("f").ElementAt(0).Value,
                                        UserID = int.Parse(node.Elements("f").ElementAt(2).Value)
                                    })
                .ToList();
        }
        
        /// <summary>
        /// Cell 0 is the user GUID, cell 1 the template text and cell 2 the finger index. Rows
        /// whose index cell is empty or not numeric are dropped before int.Parse runs.
        /// </summary>
        protected override IList<PRMasterFingerprintTemplate> LoadPRMasterFingerprintTemplates()
        {

            return Rows("FingerprintTemplates")
                .Where(node => !node.Elements("f").ElementAt(2).Value.IsNullOrEmpty()
                     && node.Elements("f").ElementAt(2).Value.IsNumeric())
                .Select(node => new PRMasterFingerprintTemplate
                {
                    UserGUID = node.Elements("f").ElementAt(0).Value,
                    FingerprintTemplate = node.Elements("f").ElementAt(1).Value,
                    FingerIdx =  int.Parse(node.Elements("f").ElementAt(2).Value)
                })
            .ToList();
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Matches tables by exact, case-sensitive name. Every table element must carry a name
        /// attribute, since Value is read from it directly. Rows from all tables sharing the name
        /// are joined into one sequence, and Descendants also picks up row elements nested at any
        /// depth.
        /// </summary>
        private IEnumerable<XElement> Rows(string tableName)
        {
            return _document.Descendants("table")
                .Where(node => tableName.Equals(node.Attribute("name").Value))
                .Descendants("row");
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// The whole parsed export that every Rows query runs against.
        /// </summary>
        private readonly XDocument _document;

        #endregion
    }
}
