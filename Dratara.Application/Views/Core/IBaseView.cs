namespace Dratara.Application.Views.Core
{
    /// <summary>
    /// Base of every view interface. The view tells what happens on it to its events handler (its
    /// presenter). The view loader gives it its caption, the identifier it is known by among the open
    /// documents, and its icon.
    /// </summary>
    public interface IBaseView
    {
        IBaseViewEvents EventsHandler { get; set; }

        void ShowError(string message);

        string Caption { get; set; }

        object Identifier { get; set; }

        System.Drawing.Image Image { get; set; }

        DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }
}
