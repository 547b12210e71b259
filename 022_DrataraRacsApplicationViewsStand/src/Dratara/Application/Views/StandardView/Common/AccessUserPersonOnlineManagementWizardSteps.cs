/*
 * Integer identifiers for the steps of the person management wizard. They run from 1 to 11 with no
 * gaps or duplicates.
 */
namespace Dratara.Application.Views.StandardView.Common
{
    public static class AccessUserPersonOnlineManagementWizardSteps
    {
        public const int SELECT_PERSON = 1;
        public const int EDIT_PERSON = 2;
        public const int CREATE_PERSON = 3;
        public const int DELETE_PERSON = 4;

        /// <summary>
        /// Steps 5 to 7 cover credentials, and steps 8 to 11 cover rights, factors, credential
        /// assignment and sending.
        /// </summary>
        public const int CREDENTIAL_EDIT_MODE = 5;
        public const int EDIT_CREDENTIAL = 6;
        public const int CREATE_CREDENTIAL = 7;

        public const int ASSIGN_RIGHTS = 8;
        public const int ADD_FACTORS = 9;
        public const int ASSIGN_CREDENTIALS = 10;
        public const int SEND_CONFIGURATION = 11;
    }
}
