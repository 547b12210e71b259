namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Lists the users allowed through the door of that id.
    /// </summary>
    public class AccessDoorAllowedUsersViewParameters
    {
        public AccessDoorAllowedUsersViewParameters(short systemObjectCode, int id)
        {
            SystemObjectCode = systemObjectCode;
            Id = id;
        }

        public short SystemObjectCode { get; }

        public int Id { get; }
    }
}
