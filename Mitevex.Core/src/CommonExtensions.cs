namespace Mitevex.Core
{
    public static class CommonExtensions
    {
        /// <summary>
        /// The host's translation service; without one a key reads as itself.
        /// </summary>
        public static ITranslateService TranslateService { get; set; }

        public static string CoreTranslate(this string key)
        {
            return TranslateService == null ? key : TranslateService.Translate(key);
        }
    }
}
