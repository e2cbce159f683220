/*
 * Maps a configuration element onto typed properties: four string attributes holding credentials
 * and token credentials, plus a nested SecureElementCollection. Each getter reads the base indexer
 * under the same key given in its ConfigurationProperty attribute, so renaming a key means
 * changing both places.
 */
using Hydra.IX.Common;
using System.Configuration;

namespace Hydra.VistA
{
    public class BasicAuthenticationElement : ConfigurationElement
    {
        [ConfigurationProperty("UserName")]
        public string UserName
        {
            get
            {
                return (string)this["UserName"];
            }
        }

        [ConfigurationProperty("Password")]
        public string Password
        {
            get
            {
                return (string)this["Password"];
            }
        }

        [ConfigurationProperty("TokenUserName")]
        public string TokenUserName
        {
            get
            {
                return (string)this["TokenUserName"];
            }
        }

        [ConfigurationProperty("TokenPassword")]
        public string TokenPassword
        {
            get
            {
                return (string)this["TokenPassword"];
            }
        }

        [ConfigurationProperty("SecureElements")]
        public SecureElementCollection SecureElements
        {
            get
            {
                return (SecureElementCollection)this["SecureElements"];
            }
            // The collection is the only property here with a setter, so code can replace it on
            // the element at run time.
            set
            {
                this["SecureElements"] = value;
            }
        }
    }
}
