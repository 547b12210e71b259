namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class UserAccessRight
    {
    }
}
