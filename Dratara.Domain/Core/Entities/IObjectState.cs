namespace Dratara.Domain.Core.Entities
{
    public interface IObjectState
    {
    }
}
