using System;
using System.Collections.Generic;
using System.Drawing;
using Dratara.Application.Views.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Start page showing product information and the operator's favourite commands as tiles.
    /// </summary>
    public interface IStartPageView : IView, IStartPageViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new IStartPageViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Show context help
        /// </summary>
        void ShowContextHelp(string helpFilePath);

        /// <summary>
        /// Fill favourite commands
        /// </summary>
        /// <param name="favouriteCommands"></param>
        void FillFavouriteCommands(IList<OperatorFavouriteCommandExt> favouriteCommands);

        /// <summary>
        /// Display start date picker dialog, return null if user canceled operation
        /// </summary>
        DateTime? ShowUnusedAccessCredentialsStartDatePickerDialog();

        /// <summary>
        /// Gets last command selected to execute
        /// </summary>
        OperatorFavouriteCommand LastCommandSelectedToExecute { get; }

        /// <summary>
        /// Hide group favourites command.
        /// </summary>
        void HideFavourtiesGroup();

        /// <summary>
        /// Gets tiles layout.
        /// </summary>
        byte[] TilesLayout { get; }

        /// <summary>
        /// Restores tiles layout from serialized value.
        /// </summary>
        /// <param name="layout"></param>
        void RestoreTilesLayout(byte[] layout);

        /// <summary>
        /// Adds new tile named as command caption, with command glyph and background color to tile collection.
        /// </summary>
        /// <param name="command"></param>
        void AddTileFromCommand(OperatorFavouriteCommandExt command);

        /// <summary>
        /// Delete tile related to specified command.
        /// </summary>
        /// <param name="command"></param>
        void DeleteTileFromCommand(OperatorFavouriteCommandExt command);

        /// <summary>
        /// Modify tile related to specified command.
        /// </summary>
        /// <param name="command"></param>
        void ModifyTileFromCommand(OperatorFavouriteCommandExt command);

        /// <summary>
        /// Sets logo image for tile control.
        /// </summary>
        /// <param name="logo"></param>
        void SetLogoImage(Bitmap logo);
    }
}
