/*
 * Adapts the XML export file to the generic import source: the constructor reads and parses the
 * file right away and hands the document to PRMasterConfigParser. The getters then turn the
 * parser's groups, unique users and credentials into group, person and credential data. Other
 * methods list which object types and which properties this source fills.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using System.Collections.Generic;
using Dratara.Racs.Infrastructure.Import.PRMaster.Common;

namespace Dratara.Racs.Infrastructure.Data.Import.PRMaster
{
    public class PRMasterImportSource : ImportSourceAdapter
    {
        #region Constructors

        public PRMasterImportSource(IImportSourceParameters parameters)
            : base(parameters)
        {
            // Only null is rejected here; an object of another parameters type turns into null
            // through the as cast below.
            if (parameters == null)
            {
                throw new System.ArgumentException("Inalid parameters type", "parameters");
            }
            // This must be set before GetXmlDocument, which reads FilePath from it.
            _parameters = parameters as PRMasterImportSourceParameters;
            // File and XML errors come up while the object is being built, not when data is first
            // asked for.
            var document = GetXmlDocument();
            _parser = new PRMasterConfigParser(document, _parameters.ImagesFolderPath);
        }

        #endregion

        #region Methods

        #region Overridden

        public override IList<ImportObjectType> GetSupportedObjectTypes()
        {
            return new List<ImportObjectType> {ImportObjectTypes.Group, ImportObjectTypes.Person, ImportObjectTypes.Credential};
        }

        public override IList<GroupData> GetGroups()
        {
            return _parser.PRMasterGroups.Select(@group => @group.AsGroupData()).ToList();
        }

        public override IList<GroupDataProperty> GetGroupSupportedProperties()
        {
            return new List<GroupDataProperty> {GroupDataProperty.Name, GroupDataProperty.Description};
        }

        public override IList<PersonData> GetPersons()
        {
            // Uses the unique user list, while credentials are built from the full user list.
            return _parser.PRMasterUsersUnique.Select(user => user.AsPersonData()).ToList();
        }

        public override IList<PersonDataProperty> GetPersonSupportedProperties()
        {
            return new List<PersonDataProperty>
            {
                PersonDataProperty.FirstName,
                PersonDataProperty.LastName,
                PersonDataProperty.PIN,
                PersonDataProperty.Group,
                PersonDataProperty.CustomLabel1,
                PersonDataProperty.CustomLabel4,
                PersonDataProperty.CustomValue1,
                PersonDataProperty.CustomValue4,
            };
        }

        public override IList<CredentialData> GetCredentials()
        {
            return _parser.PRMasterCredentials
                .Select( credential => credential.AsCredentialData() ).ToList();
        }
        public override IList<CredentialDataProperty> GetCredentialSupportedProperties()
        {
              return new List<CredentialDataProperty>
            {
                CredentialDataProperty.Name,
                CredentialDataProperty.ActivationDate,
                CredentialDataProperty.DeactivationDate,
                CredentialDataProperty.CapCode,
                CredentialDataProperty.Code,
                CredentialDataProperty.PersonPIN,
                CredentialDataProperty.Description,
                CredentialDataProperty.UserName,
            };
        }
        #endregion

        #region Helpers

        private XDocument GetXmlDocument()
        {
            // Removes this one stylesheet processing instruction as exact text before parsing;
            // other spellings of it are left in the document.
            return XDocument.Parse(File.ReadAllText(_parameters.FilePath).Replace(@"<?xml:stylesheet type=""text/xsl"" href=""XMLtoHTMLTransform.xsl""?>", ""));
        }

        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// The typed parameters; it is null if the caller passed some other IImportSourceParameters
        /// type.
        /// </summary>
        private readonly PRMasterImportSourceParameters _parameters;
        /// <summary>
        /// Built once in the constructor and shared by all getters.
        /// </summary>
        private readonly PRMasterConfigParser _parser;

        #endregion
    }
}
