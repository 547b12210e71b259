namespace Dratara.Application.Services.LookAndFeel
{
    /// <summary>
    /// Tells which kind of skin the program shows, so images and colours can follow it.
    /// </summary>
    public interface ILookAndFeelService
    {
        /// <summary>A black skin is active.</summary>
        bool IsCurrentBlackSkin { get; }

        /// <summary>A dark skin (black or dark grey) is active.</summary>
        bool IsCurrentDarkSkin { get; }
    }
}
