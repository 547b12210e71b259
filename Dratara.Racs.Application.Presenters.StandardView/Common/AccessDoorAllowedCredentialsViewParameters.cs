namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Lists the credentials allowed through the door of that id.
    /// </summary>
    public class AccessDoorAllowedCredentialsViewParameters
    {
        public AccessDoorAllowedCredentialsViewParameters(short systemObjectCode, int id)
        {
            SystemObjectCode = systemObjectCode;
            Id = id;
        }

        public short SystemObjectCode { get; }

        public int Id { get; }
    }
}
