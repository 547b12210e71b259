using System;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Captions of the key depositor details screen.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalDetailsViewLocalizableElements
    {
        /// <summary>
        /// Sets label caption
        /// </summary>
        String LabelName { set; }

        /// <summary>
        /// Sets label caption
        /// </summary>
        String LabelDescription { set; }

        /// <summary>
        /// Sets label caption
        /// </summary>
        String LabelMacAddress { set; }



        /// <summary>
        /// Sets groupe box caption
        /// </summary>
        String GroupGeneralText { set; }

    }
}
