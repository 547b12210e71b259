using static TORRADOR.Readers.Modules.Camera;

namespace TORRADOR.Readers.FullPage
{
}
