/*
 * An empty class that implements the empty factory interface; it has no members.
 */
namespace Dratara.Infrastructure.Communication.Rkd32.Commands
{
    public class Rkd32CommandServiceFactory : IRkd32CommandServiceFactory
    {
    }
}
