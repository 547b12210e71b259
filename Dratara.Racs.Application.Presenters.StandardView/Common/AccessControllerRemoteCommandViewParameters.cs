namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Runs a remote command on the object of that kind and id.
    /// </summary>
    public class AccessControllerRemoteCommandViewParameters
    {
        public AccessControllerRemoteCommandViewParameters(short systemObjectCode, int id)
        {
            SystemObjectCode = systemObjectCode;
            Id = id;
        }

        public short SystemObjectCode { get; }

        public int Id { get; }
    }
}
