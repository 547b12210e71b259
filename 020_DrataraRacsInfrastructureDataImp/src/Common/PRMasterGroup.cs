using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// A group of users as the PR Master configuration holds it.
    /// </summary>
    public class PRMasterGroup
    {
        public int GroupID { get; set; }

        public string Name { get; set; }

        public string Custom1 { get; set; }

        public string Custom2 { get; set; }

        public GroupData AsGroupData()
        {
            return new GroupData { Name = Name };
        }
    }
}
