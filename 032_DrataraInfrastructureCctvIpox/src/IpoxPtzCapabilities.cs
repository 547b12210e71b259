/*
 * Keeps a fixed pair of PTZ speed limits, exposed read-only through MaxSpeed and MinSpeed.
 */
namespace Dratara.Infrastructure.Cctv.Ipox
{
    public class IpoxPtzCapabilities
    {
        private int _maxSpeed;
        private int _minSpeed;

        /// <summary>
        /// Takes the maximum first and the minimum second, and stores both exactly as given.
        /// </summary>
        public IpoxPtzCapabilities(int maxSpeed, int minSpeed) 
        { 
            _maxSpeed = maxSpeed;
            _minSpeed = minSpeed;
        }

        public int MaxSpeed => _maxSpeed;
        public int MinSpeed => _minSpeed;
    }
}
