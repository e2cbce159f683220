/*
 * Maps the "hydra" configuration section to typed properties. It has defaults for the service
 * address, the test page switches and the VIX url, and nested elements for the database, storage,
 * LibreOffice and encryption. Each property reads its value from the section on every get.
 */
using System.Configuration;
using Hydra.IX.Configuration;
using Hydra.VistA;

namespace Hydra
{
	/// <summary>
	/// The service's section of its configuration: its address, its test page, the VIX and the image exchange's tools.
	/// </summary>
	public class HydraSection : ConfigurationSection
	{
		public static HydraSection Current
		{
			// ConfigurationManager returns null when no "hydra" section is declared, so Current is
			// null then.
			get { return (HydraSection)ConfigurationManager.GetSection("hydra"); }
		}

		[ConfigurationProperty("address", DefaultValue = "http://127.0.0.1:8096/")]
		public string Address
		{
			// The default listens on loopback port 8096. The trailing slash matters because the
			// startup message appends the route prefix directly to this address.
			get { return (string)this["address"]; }
		}

		[ConfigurationProperty("testPageEnabled", DefaultValue = true)]
		public bool TestPageEnabled
		{
			get { return (bool)this["testPageEnabled"]; }
		}

		[ConfigurationProperty("testPageAuthentication", DefaultValue = false)]
		public bool TestPageAuthentication
		{
			// Off by default, so the test page needs no login unless this is set.
			get { return (bool)this["testPageAuthentication"]; }
		}

		[ConfigurationProperty("database")]
		public DatabaseElement Database
		{
			get { return (DatabaseElement)this["database"]; }
		}

		[ConfigurationProperty("storage")]
		public StorageElement Storage
		{
			get { return (StorageElement)this["storage"]; }
		}

		[ConfigurationProperty("vix")]
		public VixElement Vix
		{
			get { return (VixElement)this["vix"]; }
		}

		[ConfigurationProperty("libreOffice")]
		public LibreOfficeElement LibreOffice
		{
			get { return (LibreOfficeElement)this["libreOffice"]; }
		}

		[ConfigurationProperty("encrypt")]
		public EncryptElement Encrypt
		{
			get { return (EncryptElement)this["encrypt"]; }
		}
	}

	public class VixElement : ConfigurationElement
	{
		[ConfigurationProperty("url", DefaultValue = "http://127.0.0.1:8095/")]
		public string Url
		{
			// The default is loopback port 8095. VixServiceUtil trims any trailing slash before it
			// appends "/vix/".
			get { return (string)this["url"]; }
		}

		[ConfigurationProperty("authentication")]
		public BasicAuthenticationElement Authentication
		{
			get { return (BasicAuthenticationElement)this["authentication"]; }
		}
	}
}
