/*
 * Declares an expense contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Expensies
{
    public interface IExpenseService
    {
    }

    public class ExpenseService : IExpenseService
    {
    }
}
