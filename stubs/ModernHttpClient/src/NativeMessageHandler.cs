// Stands in for ModernHttpClient's NativeMessageHandler (the mobile platforms' native HTTP stack),
// which no registry serves: it hands every request on to the framework's HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
    }
}
