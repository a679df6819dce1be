/*
 * Declares a config contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Configs
{
    public interface IConfigService
    {
    }

    public class ConfigService : IConfigService
    {
    }
}
