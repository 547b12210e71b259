namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PortProfile: the access-control object of the same name.
    /// </summary>
    public class PortProfile : Dratara.Racs.Domain.MainModule.Entities.PortProfile
    {
        public static object PortProfileState { get; set; }
    }
}
