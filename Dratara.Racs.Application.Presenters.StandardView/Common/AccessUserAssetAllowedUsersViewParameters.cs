namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    /// <summary>
    /// Lists the users allowed to use the asset of that id.
    /// </summary>
    public class AccessUserAssetAllowedUsersViewParameters
    {
        public AccessUserAssetAllowedUsersViewParameters(short systemObjectCode, int id)
        {
            SystemObjectCode = systemObjectCode;
            Id = id;
        }

        public short SystemObjectCode { get; }

        public int Id { get; }
    }
}
