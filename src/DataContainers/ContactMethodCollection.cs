using System.Collections.Generic;

namespace Zentevik.Obtedex.ActiveReports.DataContainers
{
    /// <summary>
    /// Contact methods keyed by their type.
    /// </summary>
    public class ContactMethodCollection : Dictionary<ContactMethodType, string>
    {
        /// <summary>
        /// gets the value held for the type, or string.Empty where there is none
        /// </summary>
        public string GetValue(ContactMethodType type)
        {
            string value;
            if (TryGetValue(type, out value))
            {
                return value;
            }
            return string.Empty;
        }
    }
}
