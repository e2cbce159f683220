namespace Hydra.IX.Configuration {
    /// <summary>
    /// Configuration element whose properties are read-only; values come only from the
    /// configuration file, falling back to the declared defaults when an attribute is absent.
    /// </summary>
    public class EncryptElement : System.Configuration.ConfigurationElement {
        /// <summary>
        /// Gets the encryption algorithm to use to 
        /// encrypt/decrypt any encrypted connection strings.
        /// </summary>
        [System.Configuration.ConfigurationProperty("Algorithm", IsRequired = true, DefaultValue = "AesCryptoServiceProvider")]
        public string Algorithm {
            get {
                return (string)this["Algorithm"];
            }
        }
        /// <summary>
        /// Optional; when the attribute is omitted the getter returns true, so encryption stays on
        /// unless explicitly disabled.
        /// </summary>
        [System.Configuration.ConfigurationProperty("Enabled", IsRequired = false, DefaultValue = true)]
        public bool Enabled {
            get {
                return (bool)this["Enabled"];
            }
        }
    }
}
