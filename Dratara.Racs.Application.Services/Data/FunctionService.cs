using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The catalogue of the functions the inputs, outputs, function keys and control commands of
    /// doors, points, zones, main boards and power supplies are assigned with. The catalogue does
    /// not tell the kinds of object apart, so each is offered every function.
    /// </summary>
    public class FunctionService : IFunctionService
    {
        private readonly IFunctionRepository _repository;

        public FunctionService(IFunctionRepository repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// The stored functions by their codes; where none are stored, the functions the program names (<see cref="FunctionCode"/>),
        /// each taking as parameter an object of the kind its group acts on.
        /// </summary>
        public IList<Function> GetAll()
        {
            var functions = _repository.GetAll().OrderBy(f => f.Code).ToList();
            return functions.Count > 0 ? functions : Enum.GetValues(typeof(FunctionCode)).Cast<FunctionCode>().OrderBy(c => (int)c)
                .Select(c => new Function { Code = (int)c, CodeAndName = (int)c + " " + c, DisplayName = c.ToString(), ParameterType = GroupParameters[c.ToString().Substring(0, 2)] })
                .ToList();
        }

        private static readonly Dictionary<string, ParameterType> GroupParameters = new Dictionary<string, ParameterType>
        {
            { "AL", ParameterType.AlarmZone }, { "AZ", ParameterType.AccessZone }, { "AD", ParameterType.AccessDoor },
            { "AN", ParameterType.AutomationPoint }, { "AP", ParameterType.AccessPoint }
        };

        public Function GetByCode(int functionCode)
        {
            return _repository.Find(f => f.Code == functionCode).FirstOrDefault();
        }

        public IList<Function> GetAccessDoorFunctionKeyFunctions(int accessDoorId) { return GetAll(); }

        public IList<Function> GetAccessDoorFunctionKeyFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetAccessDoorInputFunctions(int accessDoorId) { return GetAll(); }

        public IList<Function> GetAccessDoorInputFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetAccessDoorOutputFunctions(int accessDoorId) { return GetAll(); }

        public IList<Function> GetAccessDoorOutputFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetAccessPointFunctionKeyFunctions(int accessPointId) { return GetAll(); }

        public IList<Function> GetAccessPointInputFunctions(int accessPointId) { return GetAll(); }

        public IList<Function> GetAccessPointOutputFunctions(int accessPointId) { return GetAll(); }

        public IList<Function> GetMainBoardFunctionKeyFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetMainBoardInputFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetMainBoardOutputFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetPowerSupplyFunctionKeyFunctions(int powerSupplyId) { return GetAll(); }

        public IList<Function> GetPowerSupplyFunctionKeyFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetPowerSupplyInputFunctions(int powerSupplyId) { return GetAll(); }

        public IList<Function> GetPowerSupplyInputFunctionsByController(int accessControllerId) { return GetAll(); }

        public IList<Function> GetPowerSupplyOutputFunctions(int powerSupplyId) { return GetAll(); }

        public IList<Function> GetPowerSupplyOutputFunctionsByController(int accessControllerId) { return GetAll(); }
    }
}
