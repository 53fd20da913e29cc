using System;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Marks a property the user must fill; the key names the translated message.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RequiredAttribute : Attribute
    {
        public RequiredAttribute(string messageKey)
        {
            MessageKey = messageKey;
        }

        public string MessageKey { get; private set; }
    }
}
