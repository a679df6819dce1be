/*
 * Hands out shared service objects through static properties, each resolved from the Ninject
 * kernel in PublicVariables.NinjectKernel the first time it is read. Every property works the same
 * way. It checks its private static backing field, calls GetInstance<T> when that field is null,
 * stores the result and returns the field. After that first read the kernel is not asked again for
 * that interface, so callers keep getting the object first produced, whatever scope the binding
 * declares. The kernel and its bindings must be in place before any property is first read.
 */
using ELLATRA.ServerSocket.DI;
using Ninject;
using Tai.Services.Categories;
using Tai.Services.Licenses;
using Tai.Services.Messages;

namespace ELLATRA.ServerSocket
{
    /// <summary>
    /// Holds no instance state. Callers use it through its static members, and one set of cached
    /// services exists per application domain, because that is how static fields are kept.
    /// </summary>
    public class ServiceLocator
    {
        /// <summary>
        /// Every backing field starts as null and is filled only by its own property. Null is the
        /// only test the code uses to decide that a service still has to be resolved.
        /// </summary>
        private static Tai.Services.Configs.IConfigService _configService;
        private static Tai.Services.Customers.ICustomerService _customerService;
        private static Tai.Services.Products.IProductService _productService;
        private static Tai.Services.Appointments.IAppointmentService _appointmentService;
        private static Tai.Services.Appointments.IAppointmentDetailService _appointmentDetailService;

        private static Tai.Services.Appointments.IAppointmentHistoryService _appointmentHistoryService;

        private static Tai.Services.Orders.IOrderService _orderService;
        private static Tai.Services.Orders.IOrderDetailService _orderDetailService;
        private static Tai.Services.Orders.IOrderDetailCombineService _orderDetailCombineService;
        private static Tai.Services.Orders.IOrderPaymentService _orderPaymentService;
        private static Tai.Services.Orders.IOrderDetailHistoryService _orderDetailHistoryService;
        /// <summary>
        /// The OrderDeletes fields mirror the five Orders fields one for one: service, detail,
        /// detail combine, payment and detail history. They use interfaces from a separate
        /// namespace, so each of the ten is resolved and cached on its own.
        /// </summary>
        private static Tai.Services.OrderDeletes.IOrderDeleteService _orderDeleteService;
        private static Tai.Services.OrderDeletes.IOrderDeleteDetailService _orderDeleteDetailService;
        private static Tai.Services.OrderDeletes.IOrderDeleteDetailCombineService _orderDeleteDetailCombineService;
        private static Tai.Services.OrderDeletes.IOrderDeletePaymentService _orderDeletePaymentService;
        private static Tai.Services.OrderDeletes.IOrderDeleteDetailHistoryService _orderDeleteDetailHistoryService;

        /// <summary>
        /// From here on some fields use short interface names brought in by the using directives
        /// and others use fully qualified names. Both forms name interface types and are handled
        /// the same way.
        /// </summary>
        private static IMessageService _messageService;
        private static Tai.Services.Employees.IEmployeeService _employeeService;
        private static ILicenseService _licenseService;
        private static Tai.Services.Employees.ITurnService _turnService;
        private static ICategoryService _categoryService;
        private static Tai.Services.Employees.ISalaryService _salaryService;
        private static Tai.Services.Appointments.ISignInService _signInService;
        private static Tai.Services.Localization.ILanguageService _languageService;
        private static Tai.Services.Localization.ILocalizationService _localizationService;
        private static Tai.Services.Employees.IEmployeeHistoryService _employeeHistoryService;
        private static Tai.Services.Employees.IEmployeeTurnService _employeeTurnService;
        private static Tai.Services.Customers.ICustomerNoteService _customerNoteService;
        private static Tai.Services.Orders.IRefundService _refundService;
        private static Tai.Services.Orders.IRefundDetailService _refundDetailService;
        private static Tai.Services.Orders.IRefundPaymentService _refundPaymentService;
        private static Tai.Services.Orders.IGiftCardService _giftCardService;
        private static Tai.Services.Orders.IGiftCardHistoryService _giftCardHistoryService;
        private static Tai.Services.Email.ISendMailService _sendMailService;
        private static Tai.Services.Expensies.IExpenseService _expenseService;
        private static Tai.Services.Reports.IReportSumaryRealService _reportSumaryRealService;
        private static Tai.Services.Reports.IReportPayrollSalaryService _reportPayrollSalaryService;
        /// <summary>
        /// Adding a service takes both a field here and a matching property below, with the same
        /// interface as the field type and the GetInstance type argument.
        /// </summary>
        private static Tai.Services.Orders.IPAXBathRequestService _paxBathRequestService;

        /// <summary>
        /// On the first read the field is null, so GetInstance asks the kernel for the bound
        /// implementation. Every later read skips the kernel and returns the stored object.
        /// </summary>
        public static Tai.Services.Configs.IConfigService ConfigService
        {
            get
            {
                // If resolution throws, the assignment never happens and the field stays null. The
                // next read then tries the kernel again instead of returning a half-set value.
                if (_configService == null)
                {
                    _configService = GetInstance<Tai.Services.Configs.IConfigService>();
                }
                return _configService;
            }
        }

        /// <summary>
        /// A caller that keeps the returned reference holds the same object that later readers of
        /// this property receive, so any state inside the service is shared between them.
        /// </summary>
        public static Tai.Services.Customers.ICustomerService CustomerService
        {
            get
            {
                if (_customerService == null)
                {
                    _customerService = GetInstance<Tai.Services.Customers.ICustomerService>();
                }
                return _customerService;
            }
        }

        /// <summary>
        /// Each property resolves only its own interface. Reading ProductService fills no other
        /// field of this class, even if the kernel builds other objects as dependencies while
        /// creating it.
        /// </summary>
        public static Tai.Services.Products.IProductService ProductService
        {
            get
            {
                if (_productService == null)
                {
                    _productService = GetInstance<Tai.Services.Products.IProductService>();
                }
                return _productService;
            }
        }

        /// <summary>
        /// The three appointment properties cache three different interfaces. Reading one leaves
        /// the other two fields null until those properties are read themselves.
        /// </summary>
        public static Tai.Services.Appointments.IAppointmentService AppointmentService
        {
            get
            {
                if (_appointmentService == null)
                {
                    _appointmentService = GetInstance<Tai.Services.Appointments.IAppointmentService>();
                }
                return _appointmentService;
            }
        }

        public static Tai.Services.Appointments.IAppointmentDetailService AppointmentDetailService
        {
            get
            {
                if (_appointmentDetailService == null)
                {
                    _appointmentDetailService = GetInstance<Tai.Services.Appointments.IAppointmentDetailService>();
                }
                return _appointmentDetailService;
            }
        }

        /// <summary>
        /// The history service has its own field and kernel request, just like the appointment and
        /// detail services above it.
        /// </summary>
        public static Tai.Services.Appointments.IAppointmentHistoryService AppointmentHistoryService
        {
            get
            {
                if (_appointmentHistoryService == null)
                {
                    _appointmentHistoryService = GetInstance<Tai.Services.Appointments.IAppointmentHistoryService>();
                }
                return _appointmentHistoryService;
            }
        }

        /// <summary>
        /// Any sharing of dependencies between the order services is decided by the kernel when
        /// each one is first resolved, not by this class.
        /// </summary>
        public static Tai.Services.Orders.IOrderService OrderService
        {
            get
            {
                if (_orderService == null)
                {
                    _orderService = GetInstance<Tai.Services.Orders.IOrderService>();
                }
                return _orderService;
            }
        }

        public static Tai.Services.Orders.IOrderDetailService OrderDetailService
        {
            get
            {
                if (_orderDetailService == null)
                {
                    _orderDetailService = GetInstance<Tai.Services.Orders.IOrderDetailService>();
                }
                return _orderDetailService;
            }
        }

        /// <summary>
        /// The Orders and OrderDeletes namespaces each have their own detail combine interface, and
        /// each is cached separately.
        /// </summary>
        public static Tai.Services.Orders.IOrderDetailCombineService OrderDetailCombineService
        {
            get
            {
                if (_orderDetailCombineService == null)
                {
                    _orderDetailCombineService = GetInstance<Tai.Services.Orders.IOrderDetailCombineService>();
                }
                return _orderDetailCombineService;
            }
        }

        public static Tai.Services.Orders.IOrderPaymentService OrderPaymentService
        {
            get
            {
                if (_orderPaymentService == null)
                {
                    _orderPaymentService = GetInstance<Tai.Services.Orders.IOrderPaymentService>();
                }
                return _orderPaymentService;
            }
        }

        public static Tai.Services.Orders.IOrderDetailHistoryService OrderDetailHistoryService
        {
            get
            {
                if (_orderDetailHistoryService == null)
                {
                    _orderDetailHistoryService = GetInstance<Tai.Services.Orders.IOrderDetailHistoryService>();
                }
                return _orderDetailHistoryService;
            }
        }

        //OrderDelete
        public static Tai.Services.OrderDeletes.IOrderDeleteService OrderDeleteService
        {
            // Here the interface comes from the OrderDeletes namespace, not Orders. The field type
            // and the GetInstance type argument must name the same interface for the assignment to
            // compile.
            get
            {
                if (_orderDeleteService == null)
                {
                    _orderDeleteService = GetInstance<Tai.Services.OrderDeletes.IOrderDeleteService>();
                }
                return _orderDeleteService;
            }
        }

        public static Tai.Services.OrderDeletes.IOrderDeleteDetailService OrderDeleteDetailService
        {
            get
            {
                if (_orderDeleteDetailService == null)
                {
                    _orderDeleteDetailService = GetInstance<Tai.Services.OrderDeletes.IOrderDeleteDetailService>();
                }
                return _orderDeleteDetailService;
            }
        }

        public static Tai.Services.OrderDeletes.IOrderDeleteDetailCombineService OrderDeleteDetailCombineService
        {
            get
            {
                if (_orderDeleteDetailCombineService == null)
                {
                    _orderDeleteDetailCombineService = GetInstance<Tai.Services.OrderDeletes.IOrderDeleteDetailCombineService>();
                }
                return _orderDeleteDetailCombineService;
            }
        }

        /// <summary>
        /// The delete payment service is resolved separately from OrderPaymentService. Reading one
        /// never fills the other's field.
        /// </summary>
        public static Tai.Services.OrderDeletes.IOrderDeletePaymentService OrderDeletePaymentService
        {
            get
            {
                if (_orderDeletePaymentService == null)
                {
                    _orderDeletePaymentService = GetInstance<Tai.Services.OrderDeletes.IOrderDeletePaymentService>();
                }
                return _orderDeletePaymentService;
            }
        }

        public static Tai.Services.OrderDeletes.IOrderDeleteDetailHistoryService OrderDeleteDetailHistoryService
        {
            get
            {
                if (_orderDeleteDetailHistoryService == null)
                {
                    _orderDeleteDetailHistoryService = GetInstance<Tai.Services.OrderDeletes.IOrderDeleteDetailHistoryService>();
                }
                return _orderDeleteDetailHistoryService;
            }
        }

        /// <summary>
        /// Uses the short name from the Tai.Services.Messages using directive. Resolution and
        /// caching work exactly as in the fully qualified properties.
        /// </summary>
        public static IMessageService MessageService
        {
            get
            {
                if (_messageService == null)
                {
                    _messageService = GetInstance<IMessageService>();
                }
                return _messageService;
            }
        }

        public static Tai.Services.Employees.IEmployeeService EmployeeService
        {
            get
            {
                if (_employeeService == null)
                {
                    _employeeService = GetInstance<Tai.Services.Employees.IEmployeeService>();
                }
                return _employeeService;
            }
        }

        /// <summary>
        /// ILicenseService is also named through a using directive, and its instance is kept after
        /// the first read like every other service here.
        /// </summary>
        public static ILicenseService LicenseService
        {
            get
            {
                if (_licenseService == null)
                {
                    _licenseService = GetInstance<ILicenseService>();
                }
                return _licenseService;
            }
        }

        /// <summary>
        /// TurnService and EmployeeTurnService further down are different interfaces in the
        /// Employees namespace. Each has its own field and its own first-read resolution.
        /// </summary>
        public static Tai.Services.Employees.ITurnService TurnService
        {
            get
            {
                if (_turnService == null)
                {
                    _turnService = GetInstance<Tai.Services.Employees.ITurnService>();
                }
                return _turnService;
            }
        }

        /// <summary>
        /// Another short-named interface, resolved through the same generic helper as the rest.
        /// </summary>
        public static ICategoryService CategoryService
        {
            get
            {
                if (_categoryService == null)
                {
                    _categoryService = GetInstance<ICategoryService>();
                }
                return _categoryService;
            }
        }

        public static Tai.Services.Employees.ISalaryService SalaryService
        {
            get
            {
                if (_salaryService == null)
                {
                    _salaryService = GetInstance<Tai.Services.Employees.ISalaryService>();
                }
                return _salaryService;
            }
        }

        /// <summary>
        /// The sign-in interface sits in the Appointments namespace and is cached apart from the
        /// appointment services.
        /// </summary>
        public static Tai.Services.Appointments.ISignInService SignInService
        {
            get
            {
                if (_signInService == null)
                {
                    _signInService = GetInstance<Tai.Services.Appointments.ISignInService>();
                }
                return _signInService;
            }
        }

        /// <summary>
        /// LanguageService and LocalizationService come from the same namespace but resolve
        /// different interfaces. Reading one does not fill the other.
        /// </summary>
        public static Tai.Services.Localization.ILanguageService LanguageService
        {
            get
            {
                if (_languageService == null)
                {
                    _languageService = GetInstance<Tai.Services.Localization.ILanguageService>();
                }
                return _languageService;
            }
        }

        public static Tai.Services.Localization.ILocalizationService LocalizationService
        {
            get
            {
                if (_localizationService == null)
                {
                    _localizationService = GetInstance<Tai.Services.Localization.ILocalizationService>();
                }
                return _localizationService;
            }
        }

        /// <summary>
        /// Employee history has a separate field from EmployeeService. Each needs its own first
        /// read before the kernel is asked for it.
        /// </summary>
        public static Tai.Services.Employees.IEmployeeHistoryService EmployeeHistoryService
        {
            get
            {
                if (_employeeHistoryService == null)
                {
                    _employeeHistoryService = GetInstance<Tai.Services.Employees.IEmployeeHistoryService>();
                }
                return _employeeHistoryService;
            }
        }

        public static Tai.Services.Employees.IEmployeeTurnService EmployeeTurnService
        {
            get
            {
                if (_employeeTurnService == null)
                {
                    _employeeTurnService = GetInstance<Tai.Services.Employees.IEmployeeTurnService>();
                }
                return _employeeTurnService;
            }
        }

        /// <summary>
        /// Customer notes are cached separately from CustomerService, even though both come from
        /// the Customers namespace.
        /// </summary>
        public static Tai.Services.Customers.ICustomerNoteService CustomerNoteService
        {
            get
            {
                if (_customerNoteService == null)
                {
                    _customerNoteService = GetInstance<Tai.Services.Customers.ICustomerNoteService>();
                }
                return _customerNoteService;
            }
        }

        /// <summary>
        /// The three refund properties follow the same pattern with three separate fields, so a
        /// caller needing all three triggers three kernel requests the first time.
        /// </summary>
        public static Tai.Services.Orders.IRefundService RefundService
        {
            get
            {
                if (_refundService == null)
                {
                    _refundService = GetInstance<Tai.Services.Orders.IRefundService>();
                }
                return _refundService;
            }
        }

        public static Tai.Services.Orders.IRefundDetailService RefundDetailService
        {
            get
            {
                if (_refundDetailService == null)
                {
                    _refundDetailService = GetInstance<Tai.Services.Orders.IRefundDetailService>();
                }
                return _refundDetailService;
            }
        }

        public static Tai.Services.Orders.IRefundPaymentService RefundPaymentService
        {
            get
            {
                if (_refundPaymentService == null)
                {
                    _refundPaymentService = GetInstance<Tai.Services.Orders.IRefundPaymentService>();
                }
                return _refundPaymentService;
            }
        }

        /// <summary>
        /// The gift card service and its history service are separate interfaces, each kept in its
        /// own field once resolved.
        /// </summary>
        public static Tai.Services.Orders.IGiftCardService GiftCardService
        {
            get
            {
                if (_giftCardService == null)
                {
                    _giftCardService = GetInstance<Tai.Services.Orders.IGiftCardService>();
                }
                return _giftCardService;
            }
        }

        public static Tai.Services.Orders.IGiftCardHistoryService GiftCardHistoryService
        {
            get
            {
                if (_giftCardHistoryService == null)
                {
                    _giftCardHistoryService = GetInstance<Tai.Services.Orders.IGiftCardHistoryService>();
                }
                return _giftCardHistoryService;
            }
        }

        /// <summary>
        /// Resolved and cached like the rest. Whatever the kernel returns on the first read is
        /// reused for every later read.
        /// </summary>
        public static Tai.Services.Email.ISendMailService SendMailService
        {
            get
            {
                if (_sendMailService == null)
                {
                    _sendMailService = GetInstance<Tai.Services.Email.ISendMailService>();
                }
                return _sendMailService;
            }
        }

        /// <summary>
        /// Interface and namespace names are used here as declared, and the type argument must
        /// match the field type exactly.
        /// </summary>
        public static Tai.Services.Expensies.IExpenseService ExpenseService
        {
            get
            {
                if (_expenseService == null)
                {
                    _expenseService = GetInstance<Tai.Services.Expensies.IExpenseService>();
                }
                return _expenseService;
            }
        }

        /// <summary>
        /// The report services below each keep their own cached instance. Reading one report
        /// property does not resolve the other.
        /// </summary>
        public static Tai.Services.Reports.IReportSumaryRealService ReportSumaryRealService
        {
            get
            {
                if (_reportSumaryRealService == null)
                {
                    _reportSumaryRealService = GetInstance<Tai.Services.Reports.IReportSumaryRealService>();
                }
                return _reportSumaryRealService;
            }
        }

        public static Tai.Services.Reports.IReportPayrollSalaryService ReportPayrollSalaryService
        {
            get
            {
                if (_reportPayrollSalaryService == null)
                {
                    _reportPayrollSalaryService = GetInstance<Tai.Services.Reports.IReportPayrollSalaryService>();
                }
                return _reportPayrollSalaryService;
            }
        }

        /// <summary>
        /// Last property in the class. Nothing here ever resets any backing field, so a change to
        /// kernel bindings after a service's first read has no effect on what that property
        /// returns.
        /// </summary>
        public static Tai.Services.Orders.IPAXBathRequestService PAXBathRequestService
        {
            get
            {
                if (_paxBathRequestService == null)
                {
                    _paxBathRequestService = GetInstance<Tai.Services.Orders.IPAXBathRequestService>();
                }
                return _paxBathRequestService;
            }
        }

        /// <summary>
        /// The only place the class touches the container. It reads PublicVariables.NinjectKernel
        /// on each call and uses Ninject's generic Get&lt;T&gt;, which throws an
        /// ActivationException when no usable binding exists for T. The class constraint matches
        /// the reference-typed backing fields that the results are stored in and compared with
        /// null. Because the method is protected, a derived class can resolve further services
        /// through the same kernel.
        /// </summary>
        protected static T GetInstance<T>() where T : class
        {
            // Called by each getter only while its field is null. After a successful request that
            // getter stops calling here, so the kernel's own lifetime rules apply only to that
            // first resolution.
            return PublicVariables.NinjectKernel.Get<T>();
        }
    }
}
