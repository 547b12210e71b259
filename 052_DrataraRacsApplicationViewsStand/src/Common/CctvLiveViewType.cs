namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// The kind of live camera view.
    /// </summary>
    public enum CctvLiveViewType
    {
        OneOnly,
        OnePlusOne,
        TwoPlusTwo,
        FourPlusFour,
        OnePlusSeven
    }
}
