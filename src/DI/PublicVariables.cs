using Ninject;

namespace ELLATRA.ServerSocket.DI
{
    public static class PublicVariables
    {
        /// <summary>
        /// Set once by whoever starts the server, before any handler reads ServiceLocator.
        /// </summary>
        public static IKernel NinjectKernel;
    }
}
