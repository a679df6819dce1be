using System.Reflection;
using ELLATRA.ServerSocket.DI;
using Ninject;
using Xunit;

namespace ELLATRA.ServerSocket.Tests
{
    public class ServiceLocatorTests
    {
        private static readonly PropertyInfo[] Properties =
            typeof(ServiceLocator).GetProperties(BindingFlags.Public | BindingFlags.Static);

        // ServiceLocator's cache is static for the whole run, so the steps that depend on it stay in
        // order inside this one test.
        [Fact]
        public void AFailedReadIsRetriedThenEveryServiceIsResolvedOnceFromTheModule()
        {
            // A read while the kernel cannot satisfy the type throws and leaves the field null...
            PublicVariables.NinjectKernel = new StandardKernel();
            Assert.Throws<ActivationException>(() => ServiceLocator.OrderService);

            // ...so the next read, once the kernel is built from ServiceModule, resolves.
            var kernel = new StandardKernel(new ServiceModule());
            PublicVariables.NinjectKernel = kernel;
            var orderService = ServiceLocator.OrderService;
            Assert.IsType<Tai.Services.Orders.OrderService>(orderService);

            // A kernel set later is not picked up by a service already resolved.
            PublicVariables.NinjectKernel = new StandardKernel();
            Assert.Same(orderService, ServiceLocator.OrderService);

            // Every property gives its own interface's class and the same instance on every read,
            // while the kernel itself gives a new one on each Get.
            PublicVariables.NinjectKernel = kernel;
            Assert.Equal(38, Properties.Length);
            foreach (var property in Properties)
            {
                var type = property.PropertyType;
                var service = property.GetValue(null);
                Assert.Equal(type.Namespace + "." + type.Name.Substring(1), service.GetType().FullName);
                Assert.Same(service, property.GetValue(null));

                var get = typeof(IKernel).GetMethod(nameof(IKernel.Get)).MakeGenericMethod(type);
                Assert.NotSame(get.Invoke(kernel, null), get.Invoke(kernel, null));
            }
        }
    }
}
