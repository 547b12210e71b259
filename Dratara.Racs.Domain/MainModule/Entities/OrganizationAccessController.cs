namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The link that gives an organization an access level to a AccessController, granted by an operator.
    /// </summary>
    public class OrganizationAccessController : OrganizationObject
    {
        public AccessController AccessController { get; set; }

        public int AccessControllerID { get; set; }

        public int GrantedBy { get; set; }

        /// <summary>
        /// The assigned controller's name as the organization's tree shows it.
        /// </summary>
        public string AccessControllerUserFriendlyName { get; set; }
    }
}
