/*
 * Imported link to an output: a function code and the output's name.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class AssignedOutputData
    {
        public short FunctionCode { get; set; }

        public string OutputName { get; set; }
    }
}
