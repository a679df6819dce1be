/*
 * Supplies the interface-to-class map for the kernel. StandardKernel calls Load while it is being
 * constructed, and each Bind<T>().To<U>() call records one entry keyed by the interface T. After
 * that, each Get of a bound interface creates a new instance of its class through
 * Activator.CreateInstance. A Get of an interface with no entry throws ActivationException.
 */
using Ninject.Modules;
using Tai.Services.Appointments;
using Tai.Services.Categories;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Email;
using Tai.Services.Employees;
using Tai.Services.Expensies;
using Tai.Services.Licenses;
using Tai.Services.Localization;
using Tai.Services.Messages;
using Tai.Services.OrderDeletes;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;

namespace ELLATRA.ServerSocket.DI
{
    /// <summary>
    /// Binds each service interface that ServiceLocator names to its class. The bindings declare no
    /// scope: ServiceLocator itself keeps one instance per service.
    /// </summary>
    public class ServiceModule : NinjectModule
    {
        /// <summary>
        /// Entries are keyed by interface, so binding the same interface twice keeps only the last
        /// class. To&lt;U&gt; compiles only when U implements T, so a mismatched pair fails at
        /// build time instead of when it is resolved.
        /// </summary>
        public override void Load()
        {
            Bind<IConfigService>().To<ConfigService>();
            Bind<ICustomerService>().To<CustomerService>();
            Bind<IProductService>().To<ProductService>();
            Bind<IAppointmentService>().To<AppointmentService>();
            Bind<IAppointmentDetailService>().To<AppointmentDetailService>();
            Bind<IAppointmentHistoryService>().To<AppointmentHistoryService>();
            Bind<IOrderService>().To<OrderService>();
            Bind<IOrderDetailService>().To<OrderDetailService>();
            Bind<IOrderDetailCombineService>().To<OrderDetailCombineService>();
            Bind<IOrderPaymentService>().To<OrderPaymentService>();
            Bind<IOrderDetailHistoryService>().To<OrderDetailHistoryService>();
            Bind<IOrderDeleteService>().To<OrderDeleteService>();
            Bind<IOrderDeleteDetailService>().To<OrderDeleteDetailService>();
            Bind<IOrderDeleteDetailCombineService>().To<OrderDeleteDetailCombineService>();
            Bind<IOrderDeletePaymentService>().To<OrderDeletePaymentService>();
            Bind<IOrderDeleteDetailHistoryService>().To<OrderDeleteDetailHistoryService>();
            Bind<IMessageService>().To<MessageService>();
            Bind<IEmployeeService>().To<EmployeeService>();
            Bind<ILicenseService>().To<LicenseService>();
            Bind<ITurnService>().To<TurnService>();
            Bind<ICategoryService>().To<CategoryService>();
            Bind<ISalaryService>().To<SalaryService>();
            // ISignInService is declared in the Appointments namespace, not a namespace of its
            // own. Its binding relies on that using.
            Bind<ISignInService>().To<SignInService>();
            Bind<ILanguageService>().To<LanguageService>();
            Bind<ILocalizationService>().To<LocalizationService>();
            Bind<IEmployeeHistoryService>().To<EmployeeHistoryService>();
            Bind<IEmployeeTurnService>().To<EmployeeTurnService>();
            Bind<ICustomerNoteService>().To<CustomerNoteService>();
            // The refund and gift-card interfaces, and IPAXBathRequestService, are declared in the
            // Orders namespace, so the Orders using covers them.
            Bind<IRefundService>().To<RefundService>();
            Bind<IRefundDetailService>().To<RefundDetailService>();
            Bind<IRefundPaymentService>().To<RefundPaymentService>();
            Bind<IGiftCardService>().To<GiftCardService>();
            Bind<IGiftCardHistoryService>().To<GiftCardHistoryService>();
            Bind<ISendMailService>().To<SendMailService>();
            Bind<IExpenseService>().To<ExpenseService>();
            Bind<IReportSumaryRealService>().To<ReportSumaryRealService>();
            Bind<IReportPayrollSalaryService>().To<ReportPayrollSalaryService>();
            // There are thirty-eight bindings here. The test expects 38 ServiceLocator properties
            // and resolves each one against this module. A property whose interface has no binding
            // here would throw ActivationException when read.
            Bind<IPAXBathRequestService>().To<PAXBathRequestService>();
        }
    }
}
