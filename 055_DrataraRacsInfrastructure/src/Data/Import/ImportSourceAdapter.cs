using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure.Data.Import {

	/// <summary>
	/// Every member returns an empty or neutral answer, so a source overrides only the object kinds
	/// and options it really provides.
	/// </summary>
	public abstract class ImportSourceAdapter : IRacsImportSource {

		protected IImportSourceParameters Parameters;

		/// <summary>
		/// Parameters are required; a null value throws here instead of failing later inside a
		/// subclass.
		/// </summary>
		protected ImportSourceAdapter(IImportSourceParameters parameters) {
			if (parameters == null) {
				throw new ArgumentNullException("parameters");
			}
			Parameters = parameters;
		}

		/// <summary>
		/// An empty list means the source offers nothing to import until a subclass overrides this.
		/// </summary>
		public virtual IList<ImportObjectType> GetSupportedObjectTypes() {
			return new List<ImportObjectType>();
		}

		public virtual bool UseDirectoryServiceAttributes() {
			return false;
		}

		public virtual IList<DirectoryServiceAttribute> GetDirectoryServiceAttributes() {
			return new List<DirectoryServiceAttribute>();
		}

		public virtual IList<GroupData> GetGroups() {
			return new List<GroupData>();
		}

		/// <summary>
		/// Returns a one-item list holding None, not an empty list, so callers always get at least
		/// one entry.
		/// </summary>
		public virtual IList<GroupDataProperty> GetGroupSupportedProperties() {
			return new List<GroupDataProperty>() {
				GroupDataProperty.None
			};
		}

		public virtual bool UseDirectoryServiceGuidToCheckExistingGroups() {
			return false;
		}

		public virtual ParsingErrors GetGroupsParsingErrors() {
			return new ParsingErrors();
		}

		public virtual IList<PersonData> GetPersons() {
			return new List<PersonData>();
		}

		public virtual IList<PersonDataProperty> GetPersonSupportedProperties() {
			return new List<PersonDataProperty>() {
				PersonDataProperty.None
			};
		}

		public virtual bool UseDirectoryServiceGuidToCheckExistingPersons() {
			return false;
		}

		/// <summary>
		/// The only behaviour flag that defaults to true; a source that must not change group
		/// membership of existing persons has to override it.
		/// </summary>
		public virtual bool CanUpdateGroupForExistingPersons() {
			return true;
		}

		/// <summary>
		/// A fresh empty error set each call, so callers can add to it without touching shared
		/// state.
		/// </summary>
		public virtual ParsingErrors GetPersonsParsingErrors() {
			return new ParsingErrors();
		}

		public virtual IList<CredentialData> GetCredentials() {
			return new List<CredentialData>();
		}

		public virtual IList<CredentialDataProperty> GetCredentialSupportedProperties() {
			return new List<CredentialDataProperty>() {
				CredentialDataProperty.None
			};
		}

		public virtual bool UseCredentialTemplateValuesForUnsupportedProperties() {
			return false;
		}

		public virtual ParsingErrors GetCredentialsParsingErrors() {
			return new ParsingErrors();
		}
	}
}
