/*
 * Declares two report contracts with no members. Each is paired with the class ServiceModule binds
 * to it.
 */
namespace Tai.Services.Reports
{
    public interface IReportSumaryRealService
    {
    }

    public class ReportSumaryRealService : IReportSumaryRealService
    {
    }

    public interface IReportPayrollSalaryService
    {
    }

    public class ReportPayrollSalaryService : IReportPayrollSalaryService
    {
    }
}
