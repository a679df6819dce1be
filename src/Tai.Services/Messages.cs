/*
 * Declares a message contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Messages
{
    public interface IMessageService
    {
    }

    public class MessageService : IMessageService
    {
    }
}
