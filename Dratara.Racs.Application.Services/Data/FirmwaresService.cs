using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The firmware of the controllers, kept by the communication server that updates them.
    /// </summary>
    public class FirmwaresService : IFirmwaresService
    {
        private readonly IFirmwaresRepository _repository;

        public FirmwaresService(IFirmwaresRepository repository)
        {
            _repository = repository;
        }
    }
}
