/*
 * Declares order, detail, combined-detail, payment and detail-history contracts with no members.
 * The same namespace also holds the refund, gift-card and PAXBath request contracts. Each class
 * directly follows the interface that ServiceModule binds it to.
 */
namespace Tai.Services.Orders
{
    public interface IOrderService
    {
    }

    public class OrderService : IOrderService
    {
    }

    public interface IOrderDetailService
    {
    }

    public class OrderDetailService : IOrderDetailService
    {
    }

    public interface IOrderDetailCombineService
    {
    }

    public class OrderDetailCombineService : IOrderDetailCombineService
    {
    }

    public interface IOrderPaymentService
    {
    }

    public class OrderPaymentService : IOrderPaymentService
    {
    }

    public interface IOrderDetailHistoryService
    {
    }

    public class OrderDetailHistoryService : IOrderDetailHistoryService
    {
    }

    /// <summary>
    /// The refund contracts live here rather than in a namespace of their own. Moving them would
    /// require changing ServiceModule's usings.
    /// </summary>
    public interface IRefundService
    {
    }

    public class RefundService : IRefundService
    {
    }

    public interface IRefundDetailService
    {
    }

    public class RefundDetailService : IRefundDetailService
    {
    }

    public interface IRefundPaymentService
    {
    }

    public class RefundPaymentService : IRefundPaymentService
    {
    }

    public interface IGiftCardService
    {
    }

    public class GiftCardService : IGiftCardService
    {
    }

    public interface IGiftCardHistoryService
    {
    }

    public class GiftCardHistoryService : IGiftCardHistoryService
    {
    }

    public interface IPAXBathRequestService
    {
    }

    /// <summary>
    /// None of these classes declares a constructor, so the kernel's Activator.CreateInstance calls
    /// the implicit public parameterless one. If a class had only constructors with parameters, Get
    /// would throw for that type.
    /// </summary>
    public class PAXBathRequestService : IPAXBathRequestService
    {
    }
}
