// Namespaces that files of 055 import and that no assembly declares: declared empty so that the using
// lines compile. Types the files take from them are declared where they belong.
namespace Dratara.Application.Commands.Core { }
namespace Dratara.Application.Commands.Licensing { }
namespace Dratara.Auditing { }
namespace Dratara.Infrastructure.Data.Core.Enums { }
namespace Dratara.Application.Commands.Core.Command { }
namespace Dratara.Application.Commands.Licensing.Validation { }
namespace Dratara.Auditing.OperatorActivityLog { }
