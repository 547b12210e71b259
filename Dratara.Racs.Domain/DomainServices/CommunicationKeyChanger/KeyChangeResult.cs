namespace Dratara.Racs.DomainServices.CommunicationKeyChanger
{
    /// <summary>
    /// How the change of a controller's communication key went.
    /// </summary>
    public enum KeyChangeResult
    {
        Executing,
        KeyChanged,
        Error
    }
}
