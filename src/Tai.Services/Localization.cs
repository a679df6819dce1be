/*
 * Declares language and localization contracts with no members. Each is paired with the class
 * ServiceModule binds to it.
 */
namespace Tai.Services.Localization
{
    public interface ILanguageService
    {
    }

    public class LanguageService : ILanguageService
    {
    }

    public interface ILocalizationService
    {
    }

    public class LocalizationService : ILocalizationService
    {
    }
}
