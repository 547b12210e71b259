using System;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// A user as the PR Master configuration holds it; imported as a person.
    /// </summary>
    public class PRMasterUser
    {
        public int UserID { get; set; }

        public string UserGUID { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        /// <summary>
        /// First and last name, the name the person gets.
        /// </summary>
        public string Name
        {
            get { return PRMasterConfigParserBase.CombineFullName(FirstName, LastName); }
        }

        /// <summary>
        /// The user's number in the employer's records.
        /// </summary>
        public string Evidence { get; set; }

        public int? Status { get; set; }

        public string GroupName { get; set; }

        public bool Active { get; set; }

        /// <summary>
        /// The photo's file, in the images folder of the import.
        /// </summary>
        public string ImagePath { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public string Custom3 { get; set; }

        public string Custom4 { get; set; }

        public DateTime? ActivitySince { get; set; }

        public DateTime? ActivityUntil { get; set; }

        public bool Deleted { get; set; }

        public bool ActiveSinceLimit { get; set; }

        public bool ActiveUntilLimit { get; set; }

        public bool Protest { get; set; }

        public PersonData AsPersonData()
        {
            return new PersonData
            {
                Name = Name,
                FirstName = FirstName,
                LastName = LastName,
                GroupName = GroupName,
                PhotoPath = ImagePath,
                UserExternalIdentifier = Evidence,
                Disable = Active ? (byte)0 : (byte)1
            };
        }
    }
}
