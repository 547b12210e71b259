namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to list Output functions. Includes all localized strings.
    /// </summary>
    public interface IOutputFunctionsListViewLocalizableElements
    {
        /// <summary>
        /// Caption of the grid column that shows each row's object type.
        /// </summary>
        string GridColumnObjectTypeCaption { get; set; }

        string GridColumnObjectNameCaption { get; set; }

        string GridColumnFunctionCaption { get; set; }
    }
}
