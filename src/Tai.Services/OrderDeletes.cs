/*
 * Declares contracts with no members for deleted orders, their details, combined details, payments
 * and detail history. Each is paired with its bound class. These follow the first five Orders
 * contracts one to one.
 */
namespace Tai.Services.OrderDeletes
{
    public interface IOrderDeleteService
    {
    }

    public class OrderDeleteService : IOrderDeleteService
    {
    }

    public interface IOrderDeleteDetailService
    {
    }

    public class OrderDeleteDetailService : IOrderDeleteDetailService
    {
    }

    public interface IOrderDeleteDetailCombineService
    {
    }

    public class OrderDeleteDetailCombineService : IOrderDeleteDetailCombineService
    {
    }

    public interface IOrderDeletePaymentService
    {
    }

    public class OrderDeletePaymentService : IOrderDeletePaymentService
    {
    }

    public interface IOrderDeleteDetailHistoryService
    {
    }

    public class OrderDeleteDetailHistoryService : IOrderDeleteDetailHistoryService
    {
    }
}
