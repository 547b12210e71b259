namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A person's data that a card template is printed with.
    /// </summary>
    public class PersonCardTemplateData
    {
    }
}
