using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The orientations a card template is laid out in (the value tells whether it is vertical).</summary>
    public static class CardTemplateOrientations
    {
        public static IList<ParameterValue> GetAll()
        {
            return new[]
            {
                new ParameterValue { Name = "Horizontal", Value = 0 },
                new ParameterValue { Name = "Vertical", Value = 1 }
            };
        }
    }
}
