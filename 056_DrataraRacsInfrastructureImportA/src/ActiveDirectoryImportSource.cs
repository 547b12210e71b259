/*
 * Adapts a directory service to the import pipeline. The constructor casts the parameters and
 * builds a Microsoft Active Directory service client from their host, SSL flag, port and
 * credentials, and every later directory read goes through that client. Persons are fetched for
 * each selected directory object, merged by Guid and mapped to PersonData. Credentials are built
 * by calling the person fetch again, so each credential request repeats the directory queries.
 * Groups come straight from the selected objects without a directory query, and the remaining
 * overrides tell the importer which properties and matching rules to apply.
 */
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.DirectoryServices;
using DirectoryServiceUser = Dratara.Infrastructure.DirectoryServices.DirectoryServiceUser;
using DirectoryServiceUserExtended = Dratara.Infrastructure.DirectoryServices.DirectoryServiceUserExtended;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Import;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Import.ActiveDirectory
{
	public class ActiveDirectoryImportSource : ImportSourceAdapter
	{
		private readonly ActiveDirectoryImportSourceParameters _parameters;
		private IDirectoryService _directoryService;


		public ActiveDirectoryImportSource(IImportSourceParameters parameters) : base(parameters)
		{
			// The cast throws InvalidCastException for any other parameter type, and Attributes
			// must already be filled, as the factory does before constructing.
			_parameters = (ActiveDirectoryImportSourceParameters)parameters;

			// Must follow the assignment above because the connection settings are read from
			// _parameters.
			GetDirectoryService();
		}

		private void GetDirectoryService()
		{
			_directoryService = new DirectoryServiceFactory().Create(DirectoryServiceProvider.MicrosoftActiveDirectory,
																	 _parameters.Hostname, _parameters.Ssl, _parameters.Port, _parameters.Login, _parameters.Password);
		}

		public override IList<ImportObjectType> GetSupportedObjectTypes()
		{
			return new List<ImportObjectType>
			{
				ImportObjectTypes.Group,
				ImportObjectTypes.Credential,
				ImportObjectTypes.Person
			};
		}

		public override IList<PersonData> GetPersons()
		{
			var activeDirectoryUsers = GetActiveDirectoryUsers();
			return MapToPersonData(activeDirectoryUsers);
		}

		private IEnumerable<DirectoryServiceUserExtended> GetActiveDirectoryUsers()
		{
			var users = new List<DirectoryServiceUserExtended>();
			foreach (var selectedObject in _parameters.SelectedObjects)
			{
				// Attributes with a RacsAttributeCode become typed attribute requests and those
				// with a CustomFieldDefinitionID become custom-field requests. An attribute
				// carrying both lands in both lists, and one carrying neither is never requested.
				// The lists are identical on every pass of the loop.
				var directoryServiceAttributes = _parameters.Attributes.Where(attr => attr.RacsAttributeCode != null).Select(attribute => new DirectoryServiceAttributeObj()
				{
					Type = (RacsAttributeName)attribute.RacsAttributeCode,
					AttributeName = attribute.AttributeName
				}).ToList();

				var directoryServiceCustomFields = _parameters.Attributes.Where(attr => attr.CustomFieldDefinitionID != null).Select(attribute => new DirectoryServiceUserCustomField()
				{
					CustomFieldID = (int)attribute.CustomFieldDefinitionID,
					AttributeName = attribute.AttributeName
				}).ToList();

				var groupUsers = _directoryService.GetUsers(selectedObject.DistinguishedName, selectedObject.ObjectType, directoryServiceAttributes, directoryServiceCustomFields);


				foreach (var user in groupUsers)
				{
					// The Guid is stamped before the duplicate check, so a user found under
					// selected objects A and then B is kept once, tagged with A's Guid, and B's
					// copy is dropped.
					user.GroupDirectoryServiceGuid = selectedObject.Guid;
					//Prevent duplication of users that are in more than one selected groups 
					if (!users.Any(u => u.Guid == user.Guid))
					{
						users.Add(user);
					}
				}
			}

			return users;
		}

		public override IList<GroupData> GetGroups()
		{
			// Names and parent names are cleaned of illegal characters while the Guids are copied
			// unchanged, so Guid matching sees the directory values.
			return _parameters.SelectedObjects.Select(directoryServiceObject => new GroupData
			{
				Name = directoryServiceObject.UniqueName.RemoveIllegalCharacters(),
				ParentName = directoryServiceObject.ParentUniqueName.RemoveIllegalCharacters(),
				ParentDirectoryServiceGuid = directoryServiceObject.ParentGuid,
				DirectoryServiceGuid = directoryServiceObject.Guid,
			}).ToList();
		}

		public override IList<GroupDataProperty> GetGroupSupportedProperties()
		{
			return new List<GroupDataProperty>()
			{
				GroupDataProperty.Name,
				GroupDataProperty.ParentName
			};
		}

		public override IList<CredentialData> GetCredentials()
		{
			// UserName and Name both take the already cleaned person name, and the expiry and
			// disable flag carry over from the person.
			return GetPersons().Select(person => new CredentialData
			{
				UserName = person.Name,
				Name = person.Name,
				Disable = person.Disable,
				IsPerson = true,
				ExpiryTime = person.AccountExpires
			}).ToList();
		}

		private IList<PersonData> MapToPersonData(IEnumerable<DirectoryServiceUserExtended> activeDirectoryUsers)
		{
			return activeDirectoryUsers.Select(MapToPersonData).ToList();
		}

		private PersonData MapToPersonData(DirectoryServiceUserExtended activeDirectoryUser)
		{
			// The casts read Name and Description as declared on DirectoryServiceUser, which
			// matters if the extended type declares members of the same name. ManagerName reduces
			// a manager DN to its first component and leaves null as null.
			var personData = new PersonData
			{
				Name = ((DirectoryServiceUser)activeDirectoryUser).Name.RemoveIllegalCharacters(),
				FirstName = activeDirectoryUser.GivenName,
				LastName = activeDirectoryUser.Surname,
				Description = ((DirectoryServiceUser)activeDirectoryUser).Description,
				Email = activeDirectoryUser.Email,
				Phone = activeDirectoryUser.TelephoneNumber,
				Address = activeDirectoryUser.StreetAddress,
				City = activeDirectoryUser.City,
				PostalCode = activeDirectoryUser.PostalCode,
				DepartmentName = activeDirectoryUser.Department,
				PositionName = activeDirectoryUser.Title,
				ManagerName = activeDirectoryUser.Manager != null ?
					TryGetNameFromDistinguishedName(activeDirectoryUser.Manager) : activeDirectoryUser.Manager,
				Photo = new byte[] { },
				GroupName = activeDirectoryUser.GroupName,
				GroupDirectoryServiceGuid = activeDirectoryUser.GroupDirectoryServiceGuid,
				Disable = activeDirectoryUser.DisableAccount != false ? (byte)1 : (byte)0,
				DirectoryServiceGuid = activeDirectoryUser.Guid,
				AccountExpires = activeDirectoryUser.AccountExpires
			};

			// CustomFieldValues stays unset when the user has no custom fields. It becomes an
			// empty list when fields exist but every value is null or empty.
			if (activeDirectoryUser.DirectoryServiceUserCustomFields != null
				&& activeDirectoryUser.DirectoryServiceUserCustomFields.Count > 0)
			{
				personData.CustomFieldValues = new List<AccessUserCustomFieldValueData>();
				foreach (var customField in activeDirectoryUser.DirectoryServiceUserCustomFields)
				{
					if (!customField.AttributeValue.IsNullOrEmpty())
					{
						personData.CustomFieldValues.Add(new AccessUserCustomFieldValueData
						{
							DefinitionID = customField.CustomFieldID,
							Value = customField.AttributeValue
						});
					}
				}
			}

			return personData;
		}

		/// <summary>
		/// Takes the text before the first comma and strips the prefixes, e.g.
		/// "CN=Manager01,OU=Staff,DC=corp" gives "Manager01". Null or empty input, or any
		/// exception, returns the input as it is.
		/// </summary>
		private static string TryGetNameFromDistinguishedName(string distinguishedName)
		{
			if (distinguishedName.IsNullOrEmpty())
			{
				return distinguishedName;
			}
			try
			{
				var distinguishedNames = distinguishedName.Split(',');
				return distinguishedNames.Length == 0 ? distinguishedName : distinguishedNames[0].Replace("CN=", "").Replace("OU=", "");
			}
			catch (Exception)
			{
				return distinguishedName;
			}
		}

		public override IList<CredentialDataProperty> GetCredentialSupportedProperties()
		{
			var credentialDataProperties = new List<CredentialDataProperty>
			{
				CredentialDataProperty.Name,
				CredentialDataProperty.AccountExpires,
				CredentialDataProperty.UserName
			};

			// The Guid and Disabled properties are offered only when a mapped attribute supplies
			// them. A null RacsAttributeCode never matches either code.
			if (_parameters.Attributes.Any(atr => atr.RacsAttributeCode == (int)RacsAttributeName.Guid))
			{
				credentialDataProperties.Add(CredentialDataProperty.DirectoryServiceGuid);
			}

			if (_parameters.Attributes.Any(atr => atr.RacsAttributeCode == (int)RacsAttributeName.Disable))
			{
				credentialDataProperties.Add(CredentialDataProperty.Disabled);
			}

			return credentialDataProperties;
		}

		public override bool UseDirectoryServiceAttributes()
		{
			return true;
		}

		public override IList<DirectoryServiceAttribute> GetDirectoryServiceAttributes()
		{
			// This is the same list the factory attached, including any mandatory "name" mapping
			// it appended.
			return _parameters.Attributes;
		}

		public override bool UseDirectoryServiceGuidToCheckExistingPersons()
		{
			return true;
		}

		public override bool UseCredentialTemplateValuesForUnsupportedProperties()
		{
			return true;
		}

		public override bool UseDirectoryServiceGuidToCheckExistingGroups()
		{
			return true;
		}

		public override bool CanUpdateGroupForExistingPersons()
		{
			// The only configurable rule; the other rule overrides return true unconditionally.
			return _parameters.CanUpdateGroupForExistingPerson;
		}
	}
}
