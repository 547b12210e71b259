namespace Dratara.Vdm.Presentation.Core
{
    /// <summary>
    /// A device plug-in, as the host finds it (exported to MEF): its view builder, its handler of
    /// the host's events, and its connection editor for a communication channel.
    /// </summary>
    public interface IDraneNoriceViewFactory
    {
        IDraneNoriceViewBuilder CrateViewBuilder();

        IDraneNoriceHostViewEventsHandler CreateHostViewEventsHandler();

        IConnectionParametersEdit CreateConnectionParametersEdit(byte communicationChannelType, string deviceSignature);
    }
}
