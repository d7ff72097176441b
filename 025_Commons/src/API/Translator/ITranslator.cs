/*
 * Asynchronously translates one source string between languages named by strings, yielding a list.
 */
namespace Commons.API.Translator
{
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface ITranslator
    {
        Task<List<string>> TranslateAsync(string sourceLanguage, string targetLanguage, string source);
    }
}
