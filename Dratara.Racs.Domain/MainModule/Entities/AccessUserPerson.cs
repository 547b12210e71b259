using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessUserPerson : NamedEntityBase
    {
        public ICollection<AccessUserAsset> Assets { get; set; }

        public IList<AccessUserCustomFieldValue> CustomFieldValues { get; set; }

        public int DefaultCredentialID { get; set; }

        public int? DepartmentID { get; set; }

        /// <summary>The name under which the assets list shows who hired or returned an asset.</summary>
        public string DisplayName => Name;

        public string DirectoryServiceGuid { get; set; }

        public static object Empty { get; set; }

        public AccessUserGroup Group { get; set; }

        public int? GroupID { get; set; }

        public int? ManagerID { get; set; }

        public int? OperatorID { get; set; }

        public byte[] Photo { get; set; }

        public int? PositionID { get; set; }

        public byte State { get; set; }

        public const short SystemObjectCode = (short)RacsSystemObjectCodes.AccessUserPerson;

        public string UserExternalIdentifier { get; set; }

        public string UserInformationReference { get; set; }

        // What the person's add and edit dialogs enter and the person lists show.
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        public bool DataProcessingPermission { get; set; }

        public string DataAccessibleFor { get; set; }

        public decimal Credit { get; set; }

        public bool FastGet { get; set; }

        public int FobsLimit { get; set; }

        public string ZsrkCourtCode { get; set; }

        /// <summary>When the person last passed an access point (the event log's last such entry), which the person lists set.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public DateTime? LastActivityLoggedOn { get; set; }

        /// <summary>
        /// A copy of this object whose own values can change without touching the original.
        /// </summary>
        /// <summary>
        /// How trees show the person.
        /// </summary>
        public string StringValue()
        {
            return Name;
        }

        public AccessUserPerson Clone()
        {
            return CloneEntity<AccessUserPerson>();
        }
    }
}
