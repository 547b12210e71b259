using System.Collections.Generic;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The presenter of the operator's favourite commands editor, which the start page opens; after OK the start page
    /// adds the tiles of the commands chosen and deletes those of the commands given up.
    /// </summary>
    public interface IOperatorFavouriteCommandEditViewPresenter : IEditViewPresenter
    {
        IList<OperatorFavouriteCommand> AddedCommands { get; }

        IList<OperatorFavouriteCommand> RemovedCommands { get; }
    }
}
