/*
 * Declares customer and customer-note contracts with no members. Each is paired with the class
 * ServiceModule binds to it.
 */
namespace Tai.Services.Customers
{
    public interface ICustomerService
    {
    }

    public class CustomerService : ICustomerService
    {
    }

    public interface ICustomerNoteService
    {
    }

    public class CustomerNoteService : ICustomerNoteService
    {
    }
}
