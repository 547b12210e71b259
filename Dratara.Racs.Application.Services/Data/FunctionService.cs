using System.Collections.Generic;
using System.Linq;
using Dratara.Racs.Domain.MainModule.Entities;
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

        public IList<Function> GetAll()
        {
            return _repository.GetAll().OrderBy(f => f.Code).ToList();
        }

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
