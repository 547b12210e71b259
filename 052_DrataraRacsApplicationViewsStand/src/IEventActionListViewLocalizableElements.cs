/*
 * Caption slots for the event action grid's columns, plus a minute abbreviation and a none text.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IEventActionListViewLocalizableElements
    {
        string GridColumnActionNameCaption { get; set; }

        string GridColumnFilterCaption { get; set; }

        string GridColumnActionParametersCaption { get; set; }

        string GridColumnIsActiveCaption { get; set; }

        string GridColumnEventValidityTimeCaption { get; set; }
        
        /// <summary>
        /// This is the only setter-only slot here; every other slot can also be read back.
        /// </summary>
        string GridColumnFilterNullText { set; }

        string AbbreviationMinuteText { get; set; }

        string NoneText { get; set; }
    }
}
