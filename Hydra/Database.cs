/*
 * Defines the image exchange's entity classes, the context interface that code uses for them, and
 * the SQLite setup behind it. HixDbContextFactory returns a new HixDbContextSqlite on the
 * configured database path for each Create call, so each caller disposes its own context.
 * HixDbConfigurationSqlite registers SQLite's ADO.NET and Entity Framework factories and services
 * for Entity Framework. It also installs a resolver that maps SQLite connections straight to
 * SQLite's factory.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using Hydra.IX.Database.Common;

namespace Hydra.IX.Database.Common
{
	public class ImageFile
	{
		public int Id { get; set; }
		public string ImageUid { get; set; }
		public string GroupUid { get; set; }
		public string FilePath { get; set; }
		public bool IsUploaded { get; set; }
		public bool IsProcessed { get; set; }
		public bool IsSucceeded { get; set; }
		/// <summary>
		/// Nullable: null means not yet decided. ImageWorkflow.UpdateImage sets it to false when
		/// the file cannot be read as DICOM.
		/// </summary>
		public bool? IsDicom { get; set; }
		/// <summary>
		/// Holds the serialized DicomDirFolder XML that UpdateImage writes: one study folder
		/// holding one series folder with one file entry.
		/// </summary>
		public string DicomDirXml { get; set; }
	}

	public class ImageGroup { public int Id { get; set; } }
	public class ImagePart { public int Id { get; set; } public string ImageUid { get; set; } public int Frame { get; set; } public int OverlayIndex { get; set; } public int Type { get; set; } public int Transform { get; set; } }
	public class ImageBackupRecord { public int Id { get; set; } public string ImageUid { get; set; } public int ImageStoreId { get; set; } }
	public class StudyParentRecord { public int Id { get; set; } public string GroupUid { get; set; } public string StudyParentId { get; set; } }
	public class StudyRecord { public int Id { get; set; } public string GroupUid { get; set; } public string StudyInstanceUid { get; set; } }
	public class SeriesRecord { public int Id { get; set; } public string GroupUid { get; set; } public string SeriesInstanceUid { get; set; } }
	public class Tag { public int Id { get; set; } }
	public class TagMap { public int Id { get; set; } public string RefUid { get; set; } public int TagId { get; set; } }
	public class DisplayContext { public int Id { get; set; } public string GroupUid { get; set; } public string ContextId { get; set; } }
	public class EventLogRecord { public int Id { get; set; } }
	public class UserRecord { public int Id { get; set; } public string ExternalId { get; set; } }
	public class SettingRecord { public int Id { get; set; } public string Name { get; set; } }
	public class SettingsMap { public int Id { get; set; } }
	public class RuleRecord { public int Id { get; set; } }
	public class DictionaryRecord { public int Id { get; set; } }

	public class HixDbSpaceUsed
	{
		/// <summary>
		/// The size is kept as text, as the space report gives it.
		/// </summary>
		public string DatabaseSize { get; set; }
	}

	/// <summary>
	/// The image exchange database: its tables, and the reset and space report of the service.
	/// </summary>
	public interface IHixDbContext : IDisposable
	{
		DbSet<ImageFile> Images { get; }
		DbSet<ImageGroup> ImageGroups { get; }
		DbSet<ImagePart> ImageParts { get; }
		DbSet<DisplayContext> DisplayContexts { get; }
		void Reset();
		HixDbSpaceUsed GetSpaceUsed();
		DbEntityEntry Entry(object entity);
		System.Data.Entity.Database Database { get; }
		int SaveChanges();
	}

	public interface IHixDbContextFactory
	{
		IHixDbContext Create();
	}
}

namespace Hydra.IX.Database
{
	/// <summary>
	/// Makes contexts on the database file that the service's configuration names.
	/// </summary>
	public class HixDbContextFactory : IHixDbContextFactory
	{
		public IHixDbContext Create()
		{
			// The path comes from DatabaseElement.Path, which resolves against the application's
			// base directory; the default is hix.db there.
			return new HixDbContextSqlite(HydraSection.Current.Database.Path);
		}
	}

	/// <summary>
	/// Entity Framework's SQLite provider, with its factory found from its connections.
	/// </summary>
	public class HixDbConfigurationSqlite : DbConfiguration
	{
		public HixDbConfigurationSqlite()
		{
			SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
			// Both invariant names are registered: the first maps to the plain ADO.NET factory,
			// this one to the EF6 factory.
			SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
			// Entity Framework's provider services for the "System.Data.SQLite" name come from the
			// EF6 factory.
			SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
			SetProviderFactoryResolver(new SqliteFactoryResolver());
		}

		private class SqliteFactoryResolver : IDbProviderFactoryResolver
		{
			public DbProviderFactory ResolveProviderFactory(DbConnection connection)
			{
				// SQLite connections resolve directly. Any other connection goes through
				// DbProviderFactories.GetFactory, which looks up that connection's registered
				// provider.
				return connection is SQLiteConnection ? SQLiteFactory.Instance : DbProviderFactories.GetFactory(connection);
			}
		}
	}
}
