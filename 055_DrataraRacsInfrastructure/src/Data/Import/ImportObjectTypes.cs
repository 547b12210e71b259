using System;
using System.Collections.Generic;
using Dratara.Infrastructure.Data.Import;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Infrastructure.Data.Import {
	/// <summary>
	/// Holds the three importable object kinds as shared single instances, so callers can compare
	/// them by reference and never build their own copies.
	/// </summary>
	public static class ImportObjectTypes {
		/// <summary>
		/// Groups offer only the multiple-hot-identities type besides the default user group type,
		/// unlike persons and credentials, which list every allowed type.
		/// </summary>
		private static readonly ImportObjectType GROUP = new ImportObjectType(1026, SystemObjectNames.AccessUserGroupPlural, AccessUserGroupTypes.UserGroup, AccessUserGroupTypes.MultipleHotIdentities, true, 30);
		private static readonly ImportObjectType PERSON = new ImportObjectType(1027, SystemObjectNames.AccessUserPersonPlural, AccessUserGroupTypes.Person, new [] { AccessUserGroupTypes.Visitor, AccessUserGroupTypes.Contractor, AccessUserGroupTypes.Person, AccessUserGroupTypes.Vendor }, true, 31);
		/// <summary>
		/// The default credential type also appears in its own allowed list, so a plain credential
		/// stays selectable.
		/// </summary>
		private static readonly ImportObjectType VISITOR = new ImportObjectType(1029, SystemObjectNames.AccessUserVisitorPlural, AccessUserGroupTypes.Visitor, AccessUserGroupTypes.Visitor, true, 32);
		private static readonly ImportObjectType ASSET = new ImportObjectType(1028, SystemObjectNames.AccessUserAssetPlural, null, new Enum[0], true, 29);
		private static readonly ImportObjectType ASSET_TYPE = new ImportObjectType(1094, SystemObjectNames.AccessUserAssetTypePlural, null, new Enum[0], true, 28);
		private static readonly ImportObjectType FACTOR_TYPE = new ImportObjectType(1073, SystemObjectNames.CredentialAuthenticationFactorTypePlural, null, new Enum[0], true, 27);
		private static readonly ImportObjectType CREDENTIAL = new ImportObjectType(1025, SystemObjectNames.AccessCredentialPlural, CredentialTemplateTypes.Credential, new [] { CredentialTemplateTypes.Credential, CredentialTemplateTypes.PCCredential, CredentialTemplateTypes.HID13MhzCredential, CredentialTemplateTypes.HID125KhzCredential, CredentialTemplateTypes.MifareFormatACredential, CredentialTemplateTypes.MifareFormatBCredential }, true, 33);

		public static ImportObjectType Group {
			get { return GROUP; }
		}

		public static ImportObjectType Person {
			get { return PERSON; }
		}

		public static ImportObjectType Credential {
			get { return CREDENTIAL; }
		}

		public static ImportObjectType Visitor {
			get { return VISITOR; }
		}

		public static ImportObjectType Asset {
			get { return ASSET; }
		}

		public static ImportObjectType AssetType {
			get { return ASSET_TYPE; }
		}

		public static ImportObjectType FactorType {
			get { return FACTOR_TYPE; }
		}

		/// <summary>
		/// Every importable type, in a new list on each call.
		/// </summary>
		public static IList<ImportObjectType> All {
			get { return new List<ImportObjectType> { FACTOR_TYPE, ASSET_TYPE, ASSET, GROUP, PERSON, VISITOR, CREDENTIAL }; }
		}
	}
}
