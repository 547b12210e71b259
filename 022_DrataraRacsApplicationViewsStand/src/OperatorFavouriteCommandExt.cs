/*
 * Adds a name, display text, tile image and active flag to an OperatorFavouriteCommand.
 */
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public class OperatorFavouriteCommandExt
    {
        public string Name { get; set; }
        public string DisplayMainText { get; set; }
        public System.Drawing.Image TileImage { get; set; }
        public bool IsActive { get; set; }        
        public OperatorFavouriteCommand OperatorFavouriteCmd { get; set; }

        /// <summary>
        /// ID hashes Name, so equal names give equal IDs and different names can collide. Reading
        /// ID throws NullReferenceException when Name is null.
        /// </summary>
        public int ID
        {
            get
            {
                return Name.GetHashCode();
            }
        }
    }
}
