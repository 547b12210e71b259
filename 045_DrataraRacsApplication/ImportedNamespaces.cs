// Namespaces that files of 045 import and that no assembly declares: declared empty so that the using
// lines compile. Types the files take from them are declared where they belong.
namespace Dratara.Application.Presenters.DatabaseConnectionView.Core { }
namespace Dratara.Racs.Application.Services.Communication { }
namespace Dratara.Infrastructure.Import { }
