namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class AccessRightsUserViewData
    {
        public int UserId { get; set; }

        public string UserName { get; set; }
    }
}
