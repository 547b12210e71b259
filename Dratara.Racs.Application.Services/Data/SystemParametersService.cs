using System;
using System.Linq;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Repositories;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The settings of the whole system, kept by name.
    /// </summary>
    public class SystemParametersService : ISystemParametersService
    {
        /// <summary>
        /// The parameter naming the field the navigation tree sorts by.
        /// </summary>
        public const string NavigationTreeSortByField = "NAVIGATION_TREE_SORT_BY_FIELD";

        private readonly ISystemParametersRepository _repository;

        public SystemParametersService(ISystemParametersRepository repository)
        {
            _repository = repository;
        }

        public SystemParameter GetByName(string name)
        {
            return _repository.Find(p => p.Name == name).FirstOrDefault();
        }

        public SortByField GetNavigationTreeSortByField()
        {
            var parameter = GetByName(NavigationTreeSortByField);
            SortByField field;
            return parameter != null && Enum.TryParse(parameter.Value, out field) ? field : SortByField.Name;
        }
    }
}
