namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Resets the anti-passback state of the credentials of those ids.
    /// </summary>
    public class CredentialResetAPBViewParameters
    {
        public CredentialResetAPBViewParameters(int[] credentialIds)
        {
            CredentialIds = credentialIds;
        }

        public int[] CredentialIds { get; }
    }
}
