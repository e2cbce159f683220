#region Using Directives

using System.Configuration;
using Hydra.IX.Common;

#endregion

namespace Hydra.IX.Configuration
{
    /// <summary>
    /// Configuration element holding the LibreOffice credentials.
    /// </summary>
    public class LibreOfficeElement : ConfigurationElement
    {
        #region Property

        /// <summary>
        /// Gets the username.
        /// </summary>
        /// <value>The username.</value>

        public string UserName
        {
            // Reads the entry keyed "UserID", not "UserName"; the key must match the configuration
            // file exactly.
            get { return GetSecureElement("UserID"); }
        }

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            get { return GetSecureElement("Password"); }
        }

        /// <summary>
        /// Gets the secure element.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <returns>System.String.</returns>
        private string GetSecureElement(string elementName)
        {
            // The indexer belongs to SecureElementCollection, which is not defined here; the null
            // check on the next line handles a key that has no entry.
            SecureElement element = SecureElements[elementName];

            // A missing entry yields null rather than throwing, so UserName and Password are null
            // when their entry is absent.
            if (element == null)  return null;

            return element.Value; 
        }

        /// <summary>
        /// Gets or sets the secure elements.
        /// </summary>
        /// <value>The secure elements.</value>
        [ConfigurationProperty("SecureElements")]
        public SecureElementCollection SecureElements
        {
            // Backed by the "SecureElements" configuration property declared on the attribute
            // above.
            get { return (SecureElementCollection)this["SecureElements"]; }
            set { this["SecureElements"] = value; }
        }

        #endregion
    }
}
