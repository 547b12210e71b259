/*
 * Declares an empty public class with no members, state or behaviour.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public class EventsHandler
  {

  }
}
