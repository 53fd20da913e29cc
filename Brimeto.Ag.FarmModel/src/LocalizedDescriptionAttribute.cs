using System;
using System.ComponentModel;
using System.Reflection;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Supports localizable description.
    /// </summary>
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly PropertyInfo _nameProperty;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <exception cref="System.ArgumentException">Description not found?</exception>
        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            // The resource property is resolved once here, and a key that does not match a static
            // property fails at once instead of at lookup time.
            _nameProperty = resourceType.GetProperty(resourceKey, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (_nameProperty == null)
            {
                throw new ArgumentException("Description not found?");
            }
        }

        /// <summary>
        /// Gets the description stored in this attribute.
        /// </summary>
        /// <value>The localized description.</value>
        public override string Description
        {
            get
            {
                // Read on every access, so the text follows the current UI culture of the resource
                // class.
                return (string)_nameProperty.GetValue(null, null);
            }
        }
    }
}
