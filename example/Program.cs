/*
 * Builds the kernel from ServiceModule, then reads each named ServiceLocator property through
 * reflection. For each property it prints the runtime type and whether a second read returns the
 * same object. It returns exit code 1 if any argument matched no property.
 */
using System;
using System.Linq;
using System.Reflection;
using ELLATRA.ServerSocket.DI;
using Ninject;

namespace ELLATRA.ServerSocket.Example
{
    /// <summary>
    /// Builds the kernel as the server does at start-up, then reads each named ServiceLocator
    /// property (every one when none is named) twice.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            PublicVariables.NinjectKernel = new StandardKernel(new ServiceModule());

            // GetProperty is called without IgnoreCase, so names are case-sensitive. For example,
            // "orderservice" prints "no such property" and sets exit code 1, while "OrderService"
            // resolves.
            var names = args.Length > 0
                ? args
                : typeof(ServiceLocator).GetProperties(BindingFlags.Public | BindingFlags.Static).Select(p => p.Name).ToArray();
            var exitCode = 0;
            foreach (var name in names)
            {
                var property = typeof(ServiceLocator).GetProperty(name, BindingFlags.Public | BindingFlags.Static);
                if (property == null)
                {
                    Console.WriteLine(name + ": ServiceLocator has no such property");
                    exitCode = 1;
                    continue;
                }
                // The property is static, so the target is null. An exception thrown by a read is
                // not caught and ends the run.
                var service = property.GetValue(null);
                Console.WriteLine(name + ": " + service.GetType().FullName + ", same instance on the next read: "
                    + ReferenceEquals(service, property.GetValue(null)));
            }
            return exitCode;
        }
    }
}
