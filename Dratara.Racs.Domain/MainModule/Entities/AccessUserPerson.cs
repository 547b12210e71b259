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

        public string DirectoryServiceGuid { get; set; }

        public static object Empty { get; set; }

        public AccessUserGroup Group { get; set; }

        public int? GroupID { get; set; }

        public int? ManagerID { get; set; }

        public int? OperatorID { get; set; }

        public byte[] Photo { get; set; }

        public int? PositionID { get; set; }

        public byte State { get; set; }

        public short SystemObjectCode { get; set; }

        public string UserExternalIdentifier { get; set; }

        public bool UserInformationReference { get; set; }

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
