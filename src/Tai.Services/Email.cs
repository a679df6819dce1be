/*
 * Declares a mail-sending contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Email
{
    public interface ISendMailService
    {
    }

    public class SendMailService : ISendMailService
    {
    }
}
