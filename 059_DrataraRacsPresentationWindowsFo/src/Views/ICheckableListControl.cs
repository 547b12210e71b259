/*
 * Lets list controls report the integer ids of their selected objects.
 */
using System.Collections;
using System.Collections.Generic;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public interface ICheckableListControl
    {
        IList<int> GetSelectedObjectsIds();
    }
}
