/*
 * The host finds this class through its MEF export as a view factory. It supplies the device's
 * view builder, its host event handler and its connection editor, and it reports the name of the
 * device view it serves.
 */
namespace Dratara.Vdm.Presentation.MD70
{
    using System.ComponentModel.Composition;

    using Dratara.Vdm.Presentation.Core;

    [Export(typeof(IDraneNoriceViewFactory))]
    public class MD70DeviceViewFactory : IDraneNoriceViewFactory, IDraneNoriceViewInfo
    {
        #region IDraneNoriceViewFactory Members

        public IDraneNoriceViewBuilder CrateViewBuilder()
        {
            return new MD70DeviceViewBuilder();
        }

        public IDraneNoriceHostViewEventsHandler CreateHostViewEventsHandler()
        {
            return new MD70DeviceHostViewEventsHandler();
        }

        /// <summary>
        /// Channel type 1 gets the LAN editor, while 0 and every other value get the demo editor,
        /// so 2, for example, yields DemoConnectionParametersEdit. The device signature is not
        /// used.
        /// </summary>
        public virtual IConnectionParametersEdit CreateConnectionParametersEdit(byte communicationChannelType,
                                                                      string deviceSignature)
        {
            switch (communicationChannelType)
            {
                case 0:
                    return new DemoConnectionParametersEdit();

                case 1:
                    return new LanConnectionParametersEdit();

                default:
                    return new DemoConnectionParametersEdit();
            }
        }        

        #endregion

        #region IDraneNoriceViewInfo Members

        /// <summary>
        /// Declared virtual, so a derived factory can report a different name.
        /// </summary>
        public virtual string Name => "MD70 v1.x fv1.1";

        #endregion
    }
}
