namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Captions of the key depositor discovery screen.
    /// </summary>
    public interface IKeyDepositorVirtualTerminalDiscoveryViewLocalizableElements
    {
        /// <summary>
        /// Sets grid column caption
        /// </summary>
        string GridColumnCommentCaption { get; set; }

        /// <summary>
        /// Sets grid column caption
        /// </summary>
        string GridColumnMacAddressCaption { get; set; }

        /// <summary>
        /// Sets grid column caption
        /// </summary>
        string GridColumnSignatureCaption { get; set; }

        /// <summary>
        /// Sets grid column caption
        /// </summary>
        string GridColumnFixedKeyPositionCaption { get; set; }

        /// <summary>
        /// Caption of the button that runs discovery again.
        /// </summary>
        string RefreshBtnCaption { set; }
    }
}
