// Namespaces that files of 022 and 052 import and take no type from, and that no assembly these
// view interfaces may reference declares: declared empty so that the using lines compile.
namespace Dratara.Application.Views.StandardView.Common.Controls.Core { }
namespace Dratara.Domain.Synchronization.Entities { }
namespace Dratara.Infrastructure.IO.Messages { }
namespace Dratara.Presentation.Application.Presenters.StandardView.Common { }
namespace Dratara.Presentation.WindowsForms.Common.Controls.ObjectSelectBox { }
namespace Dratara.Presentation.WindowsForms.Controls { }
namespace Dratara.Presentation.WindowsForms.Core { }
namespace Dratara.Racs.Domain.MainModule.Common { }
namespace Dratara.Racs.Domain.MainModule.Core { }
namespace Dratara.Racs.Domain.MainModule.Core.Messages { }
namespace Dratara.Racs.Domain.MainModule.Core.Services { }
namespace Dratara.Racs.Domain.MainModule.DataContracts { }
namespace Dratara.Racs.Domain.MainModule.Entities.CushionClasses { }
