using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;

namespace Hydra.IX.Common
{
	/// <summary>
	/// A named value of a configuration element, given as it stands in the configuration.
	/// </summary>
	public class SecureElement : ConfigurationElement
	{
		[ConfigurationProperty("Name", IsKey = true, IsRequired = true)]
		public string Name
		{
			get { return (string)this["Name"]; }
		}

		[ConfigurationProperty("Value")]
		public string Value
		{
			get { return (string)this["Value"]; }
		}
	}

	[ConfigurationCollection(typeof(SecureElement))]
	public class SecureElementCollection : ConfigurationElementCollection
	{
		protected override ConfigurationElement CreateNewElement()
		{
			return new SecureElement();
		}

		protected override object GetElementKey(ConfigurationElement element)
		{
			return ((SecureElement)element).Name;
		}

		public new SecureElement this[string name]
		{
			get { return (SecureElement)BaseGet(name); }
		}
	}

	/// <summary>
	/// How a client of the image exchange service authenticates its requests.
	/// </summary>
	public interface IHixAuthentication
	{
		void PrepareClient(HttpClient client);
		Dictionary<string, string> HttpHeaders { get; }
		void ProcessResult(HttpResponseMessage response);
		void PrepareUrl(ref string url);
	}

	public class DicomDirFile
	{
		public string FileName { get; set; }
		public string SopInstanceUid { get; set; }
		public string TransferSyntaxUid { get; set; }
	}
}
