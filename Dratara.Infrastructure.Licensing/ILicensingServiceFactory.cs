namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// Makes the licensing service of a product.
    /// </summary>
    public interface ILicensingServiceFactory
    {
        ILicensingService Create();
    }
}
