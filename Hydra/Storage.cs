/*
 * Reads the storage folders and purge times from configuration and presents them as image stores.
 * StorageManager is built once, on first use of Instance, and resolves both folders against the
 * application's base directory. The image store gets no purge times; the cache store gets the
 * times of day listed in purgeTimes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Hydra
{
	public class DatabaseElement : ConfigurationElement
	{
		[ConfigurationProperty("path", DefaultValue = "hix.db")]
		public string Path
		{
			// Path.Combine returns the configured value unchanged when it is rooted, so absolute
			// paths are kept.
			get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)this["path"]); }
		}
	}

	public class StorageElement : ConfigurationElement
	{
		[ConfigurationProperty("imageStore", DefaultValue = "images")]
		public string ImageStore
		{
			get { return (string)this["imageStore"]; }
		}

		[ConfigurationProperty("cacheStore", DefaultValue = "cache")]
		public string CacheStore
		{
			get { return (string)this["cacheStore"]; }
		}

		[ConfigurationProperty("purgeTimes", DefaultValue = "")]
		public string PurgeTimes
		{
			// A comma-separated list of times of day such as "02:00, 14:30"; empty means no purge
			// times.
			get { return (string)this["purgeTimes"]; }
		}
	}
}

namespace Hydra.IX.Storage
{
	/// <summary>
	/// A folder of the image exchange's storage, with the times of day at which it is purged.
	/// </summary>
	public class ImageStore
	{
		public ImageStore(string path, IEnumerable<TimeSpan> purgeTimes)
		{
			Path = path;
			PurgeTimes = purgeTimes;
		}

		public string Path { get; }
		public IEnumerable<TimeSpan> PurgeTimes { get; }
	}

	/// <summary>
	/// The image stores of the service's configuration.
	/// </summary>
	public class StorageManager
	{
		/// <summary>
		/// Lazy builds the instance once, on first access, and is thread-safe. With Lazy's default
		/// mode, a configuration error thrown then is thrown again on every later access.
		/// </summary>
		private static readonly Lazy<StorageManager> _instance = new Lazy<StorageManager>(() => new StorageManager());

		public static StorageManager Instance
		{
			get { return _instance.Value; }
		}

		private StorageManager()
		{
			var storage = HydraSection.Current.Storage;
			var root = AppDomain.CurrentDomain.BaseDirectory;
			ImageStore = new ImageStore(Path.Combine(root, storage.ImageStore), new TimeSpan[0]);
			CacheImageStore = new ImageStore(Path.Combine(root, storage.CacheStore),
				storage.PurgeTimes.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(t => TimeSpan.Parse(t.Trim(), CultureInfo.InvariantCulture)).ToList());
		}

		public ImageStore ImageStore { get; }
		public ImageStore CacheImageStore { get; }
	}
}
