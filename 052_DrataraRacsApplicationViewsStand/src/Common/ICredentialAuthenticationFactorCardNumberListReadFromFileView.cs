/*
 * Describes a dialog that shows card numbers taken from a file. OnSelectFileCommand lets the view
 * ask its handler for a file, while FillLastSelectedFilePath, ClearCardNumbers and AddCardNumbers
 * let the caller show the path and the numbers.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICredentialAuthenticationFactorCardNumberListReadFromFileView : IEditView, ICredentialAuthenticationFactorCardNumberListReadFromFileViewLocalizableElements
    {
        ICredentialAuthenticationFactorCardNumberListReadFromFileViewEvents EventsHandler { get; set; }

        void FillLastSelectedFilePath(string lastSelectedFilePath);
        void ClearCardNumbers();
        /// <summary>
        /// The list arrives as strings plus a single bit count that applies to every number in it.
        /// </summary>
        void AddCardNumbers(List<string> cardNumbersFromFile, int bitsCount);
    }

    public interface ICredentialAuthenticationFactorCardNumberListReadFromFileViewEvents : IEditViewEvents
    {
        void OnSelectFileCommand();
    }

    public interface ICredentialAuthenticationFactorCardNumberListReadFromFileViewLocalizableElements
    {
        string GroupSelectTextFile { set; }
        string LabelInformation { set; }
        string SelectedFilePathText { set; }
        string GroupCardNumbersText { set; }
        string GridColumnCardNumberDecCaption { set; }
        string GridColumnCardNumberHexCaption { set; }

        string CardNumberListReadFromFileViewFormCaption { set; }
    }
}
