/*
 * Pairs a decoded bitmap with a timestamp; disposing it closes the bitmap's source stream, then
 * calls MemoryHelper.CleanOnDemand.
 */
using Dratara.Infrastructure.Utils.Helpers;
using System;
using System.Windows.Media.Imaging;

namespace Dratara.Presentation.Components
{
    class BitmapImageWithDateTime : IDisposable
    {
        public BitmapImage Image { get; set; }

        public DateTime DateTime { get; set; }

        public void Dispose()
        {
            Image.StreamSource.Dispose();
            MemoryHelper.CleanOnDemand();
        }
    }
}
