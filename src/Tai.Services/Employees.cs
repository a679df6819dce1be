/*
 * Declares contracts with no members for employees, turns, salary, employee history and employee
 * turns. Each is paired with the class ServiceModule binds to it, and that class sits directly
 * after its interface.
 */
namespace Tai.Services.Employees
{
    public interface IEmployeeService
    {
    }

    public class EmployeeService : IEmployeeService
    {
    }

    public interface ITurnService
    {
    }

    public class TurnService : ITurnService
    {
    }

    public interface ISalaryService
    {
    }

    public class SalaryService : ISalaryService
    {
    }

    public interface IEmployeeHistoryService
    {
    }

    public class EmployeeHistoryService : IEmployeeHistoryService
    {
    }

    public interface IEmployeeTurnService
    {
    }

    public class EmployeeTurnService : IEmployeeTurnService
    {
    }
}
