/*
 * Declares a category contract with no members, plus the class ServiceModule binds to it.
 */
namespace Tai.Services.Categories
{
    public interface ICategoryService
    {
    }

    public class CategoryService : ICategoryService
    {
    }
}
