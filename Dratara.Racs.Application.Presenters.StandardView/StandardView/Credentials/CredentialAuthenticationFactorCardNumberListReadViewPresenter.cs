using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// A list of card numbers read from a text file (one number a line, decimal or 0x-hexadecimal); OK hands them
    /// on in CardNumbers.
    /// </summary>
    [ViewPresenter]
    public class CredentialAuthenticationFactorCardNumberListReadViewPresenter
        : EditViewPresenter<ICredentialAuthenticationFactorCardNumberListReadFromFileView>, ICredentialAuthenticationFactorCardNumberListReadFromFileViewEvents
    {
        public CredentialAuthenticationFactorCardNumberListReadViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            CardNumbers = new List<string>();
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.CredentialAuthenticationFactor;

        public List<string> CardNumbers { get; private set; }

        /// <summary>The file read last.</summary>
        public string FilePath { get; set; }

        /// <summary>Reads the card numbers of the file FilePath and shows them.</summary>
        public void OnSelectFileCommand()
        {
            if (string.IsNullOrEmpty(FilePath) || !this.Try(() => CardNumbers = ReadCardNumbers(System.IO.File.ReadAllLines(FilePath))))
            {
                return;
            }
            DialogView.FillLastSelectedFilePath(FilePath);
            DialogView.ClearCardNumbers();
            DialogView.AddCardNumbers(CardNumbers, BatchCredentialAuthenticationFactorCardNumberReadViewPresenter.CardNumberBitsCount);
        }

        /// <summary>The card numbers of the lines (decimal, or hexadecimal after 0x), in decimal; other lines are left out.</summary>
        public static List<string> ReadCardNumbers(IEnumerable<string> lines)
        {
            var numbers = new List<string>();
            foreach (var line in lines.Select(l => l.Trim()))
            {
                ulong number;
                var parsed = line.StartsWith("0x", System.StringComparison.OrdinalIgnoreCase)
                    ? ulong.TryParse(line.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out number)
                    : ulong.TryParse(line, out number);
                if (parsed && !numbers.Contains(number.ToString()))
                {
                    numbers.Add(number.ToString());
                }
            }
            return numbers;
        }

        protected override ValidationResult Validate() => new ValidationResult();

        protected override EditViewDialogResult UpdateDataInDatasource() => EditViewDialogResult.Success;
    }
}
