/*
 * Declares a product contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Products
{
    public interface IProductService
    {
    }

    public class ProductService : IProductService
    {
    }
}
