/*
 * Declares a license contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Licenses
{
    public interface ILicenseService
    {
    }

    public class LicenseService : ILicenseService
    {
    }
}
