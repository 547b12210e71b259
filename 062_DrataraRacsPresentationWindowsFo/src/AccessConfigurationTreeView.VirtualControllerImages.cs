using System.Drawing;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AccessConfigurationTreeView
    {
        /// <summary>
        /// The configuration dump (synchronization) items of the virtual controllers' menus show the image their
        /// presenter picks for the focused controller's type.
        /// </summary>
        public void SetVirtualControllerDumpConfigurationImage(Image image)
        {
            _btnKeyDepositorTerminalConfigurationDump.ImageOptions.Image = image;
            _btnKoneVirtualControllerSynchronize.ImageOptions.Image = image;
        }

        /// <summary>
        /// The initialization items of the virtual controllers' menus (the KONE controller's search and recognize,
        /// the port controller's initialize).
        /// </summary>
        public void SetVirtualControllerInitializationImage(Image image)
        {
            _btnKoneVirtualControllerSearchAndRecognize.ImageOptions.Image = image;
            _btnPortVirtualControllerInitialize.ImageOptions.Image = image;
        }

        /// <summary>
        /// The tree raises its own events too (it implements its events interface): they go on to the presenter.
        /// </summary>
        public void OnViewLoaded()
        {
            EventsHandler?.OnViewLoaded();
        }
    }
}
