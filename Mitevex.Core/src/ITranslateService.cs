/*
 * Maps a base string to its translated text.
 */
namespace Mitevex.Core
{
    public interface ITranslateService
    {
        string Translate(string baseString);
    }
}
