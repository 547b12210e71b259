/*
 * Describes a favourite command tile: the command and object codes it carries, plus its caption,
 * color, size and background image bytes.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OperatorFavouriteCommand
    {
        public byte[] BackgroundImage { get; set; }

        public short CommandCode { get; set; }

        public short ObjectCode { get; set; }

        public string TileCaption { get; set; }

        public int TileColor { get; set; }

        public int TileSize { get; set; }
    }
}
