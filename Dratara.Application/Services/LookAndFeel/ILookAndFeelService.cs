namespace Dratara.Application.Services.LookAndFeel
{
    /// <summary>
    /// The program's current skin (the views read it through their services cache).
    /// </summary>
    public interface ILookAndFeelService
    {
    }
}
