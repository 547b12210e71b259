/*
 * Managed plugin-name callback; unlike the LowLevel form it carries no aParam pointer and no
 * marshalling attributes.
 */
namespace TORRADOR.Readers.FullPage
{
    #region Delegates
    public delegate bool SkipPluginDelegate(string aPluginName);
    #endregion
}
