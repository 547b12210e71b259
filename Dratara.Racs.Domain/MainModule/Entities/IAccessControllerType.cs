namespace Dratara.Racs.Domain.MainModule.Entities
{
    public interface IAccessControllerType
    {
        bool IsStandardController();

        object Kone { get; set; }

        object Type { get; set; }
    }
}
