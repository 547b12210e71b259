/*
 * Caption for the communication server column in the asset return control zone grid.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAssetReturnControlZoneListViewLocalizableElements
    {
        #region Grid column captions

        string GridColumnCommunicationServerCaption { get; set; }

        #endregion
    }
}
