/*
 * Entity Framework 6 context that stores its data in one SQLite file, using SQLite.CodeFirst to
 * build the schema. The constructor opens a connection to that file with foreign keys switched on,
 * and the context owns that connection. The first time the model is built, OnModelCreating
 * registers a create-if-missing initializer and sets the keys, column limits and indexes for each
 * entity. Reset and GetSpaceUsed act on that same store, and the two explicit interface members
 * hand Entry and Database to callers that only hold an IHixDbContext.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.IO;

using Hydra.IX.Database.Common;

using SQLite.CodeFirst;
using System.Data.Common;
using System.Data.SQLite;

namespace Hydra.IX.Database
{
	/// <summary>
	/// Entity Framework reads this attribute and applies the HixDbConfigurationSqlite settings to
	/// this context type.
	/// </summary>
	[DbConfigurationType(typeof(HixDbConfigurationSqlite))]
	internal class HixDbContextSqlite : DbContext, IHixDbContext
	{
		/// <summary>
		/// Holds the same string passed as the connection's DataSource, so GetSpaceUsed can find
		/// the file on disk; a relative path is resolved against the process's current directory.
		/// </summary>
		private string _DataSource;

		/// <summary>
		/// The true argument lets the context own the connection and dispose it along with the
		/// context; ForeignKeys = true is needed because SQLite leaves foreign key checks off on
		/// each new connection unless told otherwise.
		/// </summary>
		internal HixDbContextSqlite(string dataSource)
			: base(new SQLiteConnection() { ConnectionString = new SQLiteConnectionStringBuilder() { DataSource = dataSource, ForeignKeys = true }.ConnectionString }, true)
		{
			_DataSource = dataSource;
		}

		public virtual DbSet<ImageFile> Images { get; set; }

		public virtual DbSet<ImageGroup> ImageGroups { get; set; }

		public virtual DbSet<ImagePart> ImageParts { get; set; }

		public virtual DbSet<ImageBackupRecord> ImageBackupRecords { get; set; }

		public virtual DbSet<StudyParentRecord> StudyParentRecords { get; set; }

		public virtual DbSet<StudyRecord> StudyRecords { get; set; }

		public virtual DbSet<SeriesRecord> SeriesRecords { get; set; }

		public virtual DbSet<Tag> Tags { get; set; }

		public virtual DbSet<TagMap> TagMap { get; set; }

		public virtual DbSet<DisplayContext> DisplayContexts { get; set; }

		public virtual DbSet<EventLogRecord> EventLogRecords { get; set; }

		public virtual DbSet<UserRecord> UserRecords { get; set; }

		public virtual DbSet<SettingRecord> SettingRecords { get; set; }

		public virtual DbSet<SettingsMap> SettingsMap { get; set; }

		public virtual DbSet<RuleRecord> RuleRecords { get; set; }

		public virtual DbSet<DictionaryRecord> DictionaryRecords { get; set; }

		protected override void OnModelCreating(DbModelBuilder builder)
		{
			// The SQLite.CodeFirst initializer needs this model builder to write its CREATE
			// statements, so it is registered here rather than earlier; it only creates tables
			// when the database file does not exist, so model changes made here are not applied to
			// an existing file.
			System.Data.Entity.Database.SetInitializer(new SqliteCreateDatabaseIfNotExists<HixDbContextSqlite>(builder));

			// Each entity gets the same pair of lines: Id becomes the primary key and the database
			// generates its value on insert, so new rows should leave Id at its default.
			builder.Entity<ImageFile>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<ImageFile>().HasKey(d => d.Id);

			// IsRequired makes the column NOT NULL. SQLite does not enforce declared text lengths
			// itself, so the limit of 40 lives in the model.
			builder.Entity<ImageFile>()
				.Property(d => d.ImageUid)
				.HasMaxLength(40)
				.IsRequired();

			builder.Entity<ImageFile>()
				.Property(d => d.GroupUid)
				.HasMaxLength(40)
				.IsRequired();

			// Define indexes
			builder.Entity<ImageFile>()
				.HasIndex("ImageFile_Index", default(IndexOptions), e => e.Property(d => d.GroupUid), e => e.Property(d => d.IsUploaded), e => e.Property(d => d.IsProcessed), e => e.Property(d => d.IsSucceeded), e => e.Property(d => d.IsDicom));

			// A composite index only helps queries that filter on its leading columns, and the
			// index above begins with GroupUid; this separate index serves lookups by ImageUid
			// alone.
			builder.Entity<ImageFile>()
				.HasIndex("ImageFile_ImageUid_Index", IndexOptions.Nonclustered, e => e.Property(d => d.ImageUid));

			builder.Entity<ImageGroup>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<ImageGroup>().HasKey(d => d.Id);

			builder.Entity<ImagePart>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<ImagePart>().HasKey(d => d.Id);

			builder.Entity<ImagePart>()
				.Property(d => d.ImageUid)
				.HasMaxLength(40)
				.IsRequired();

			// The composite index below covers ImageUid, Frame, OverlayIndex, Type and Transform
			// in that order. It is not marked unique, so it speeds up searches but does not block
			// duplicate parts.
			builder.Entity<ImagePart>()
				.Property(d => d.Type)
				.IsRequired();

			// Define indexes
			builder.Entity<ImagePart>()
				.HasIndex("ImagePart_Index", IndexOptions.Clustered, e => e.Property(d => d.ImageUid), e => e.Property(d => d.Frame), e => e.Property(d => d.OverlayIndex), e => e.Property(d => d.Type), e => e.Property(d => d.Transform));


			builder.Entity<ImageBackupRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<ImageBackupRecord>().HasKey(d => d.Id);

			builder.Entity<ImageBackupRecord>()
				.Property(d => d.ImageUid)
				.HasMaxLength(40)
				.IsRequired();

			builder.Entity<ImageBackupRecord>()
				.Property(d => d.ImageStoreId)
				.IsRequired();

			// Define indexes
			builder.Entity<ImageBackupRecord>()
				.HasIndex("ImageBackupRecord_Index", IndexOptions.Clustered, e => e.Property(d => d.ImageUid), e => e.Property(d => d.ImageStoreId));

			builder.Entity<StudyParentRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<StudyParentRecord>().HasKey(d => d.Id);

			builder.Entity<StudyParentRecord>()
				.Property(d => d.GroupUid)
				.HasMaxLength(40)
				.IsRequired();

			// Study-level identifiers allow up to 100 characters, while group ids stay at 40; both
			// columns lead the composite index below in the order GroupUid, StudyParentId.
			builder.Entity<StudyParentRecord>()
				.Property(d => d.StudyParentId)
				.HasMaxLength(100)
				.IsRequired();

			// Define indexes
			builder.Entity<StudyParentRecord>()
				.HasIndex("PatientRecord_Index", IndexOptions.Clustered, e => e.Property(d => d.GroupUid), e => e.Property(d => d.StudyParentId));

			builder.Entity<StudyRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<StudyRecord>().HasKey(d => d.Id);

			builder.Entity<StudyRecord>()
				.Property(d => d.GroupUid)
				.HasMaxLength(40)
				.IsRequired();

			builder.Entity<StudyRecord>()
				.Property(d => d.StudyInstanceUid)
				.HasMaxLength(100)
				.IsRequired();

			// Define indexes
			builder.Entity<StudyRecord>()
				.HasIndex("StudyRecord_Index", IndexOptions.Clustered, e => e.Property(d => d.GroupUid), e => e.Property(d => d.StudyInstanceUid));

			builder.Entity<SeriesRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<SeriesRecord>().HasKey(d => d.Id);

			builder.Entity<SeriesRecord>()
				.Property(d => d.GroupUid)
				.HasMaxLength(40)
				.IsRequired();

			builder.Entity<SeriesRecord>()
				.Property(d => d.SeriesInstanceUid)
				.HasMaxLength(100)
				.IsRequired();

			// Define indexes
			builder.Entity<SeriesRecord>()
				.HasIndex("SeriesRecord_Index", IndexOptions.Clustered, e => e.Property(d => d.GroupUid), e => e.Property(d => d.SeriesInstanceUid));

			builder.Entity<Tag>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<Tag>().HasKey(d => d.Id);

			builder.Entity<TagMap>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<TagMap>().HasKey(d => d.Id);

			builder.Entity<TagMap>()
				.Property(d => d.RefUid)
				.HasMaxLength(40)
				.IsRequired();

			// The index below starts with TagId, so it serves "rows for this tag" lookups; a
			// search by RefUid alone cannot use it.
			builder.Entity<TagMap>()
				.Property(d => d.TagId)
				.IsRequired();

			//Define indexes
			builder.Entity<TagMap>()
				.HasIndex("TagMap_Index", IndexOptions.Clustered, e => e.Property(d => d.TagId), e => e.Property(d => d.RefUid));

			builder.Entity<DisplayContext>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<DisplayContext>().HasKey(d => d.Id);

			builder.Entity<DisplayContext>()
				.Property(d => d.GroupUid)
				.HasMaxLength(40)
				.IsRequired();

			builder.Entity<DisplayContext>()
				.Property(d => d.ContextId)
				.HasMaxLength(150)
				.IsRequired();

			// Define indexes
			builder.Entity<DisplayContext>()
				.HasIndex("DisplayContext_Index", IndexOptions.Clustered, e => e.Property(d => d.GroupUid), e => e.Property(d => d.ContextId));

			// EventLogRecord, SettingsMap, RuleRecord, DictionaryRecord and Tag get only a key;
			// their other columns follow the default conventions, with no length limits or
			// indexes.
			builder.Entity<EventLogRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<EventLogRecord>().HasKey(d => d.Id);

			builder.Entity<UserRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<UserRecord>().HasKey(d => d.Id);

			// The unique index below means a second user with the same ExternalId makes
			// SaveChanges fail rather than add a duplicate row.
			builder.Entity<UserRecord>()
				.Property(d => d.ExternalId)
				.HasMaxLength(150)
				.IsRequired();

			// Define indexes
			builder.Entity<UserRecord>()
				.HasIndex("UserRecord_Index", IndexOptions.Unique, e => e.Property(d => d.ExternalId));

			builder.Entity<SettingRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<SettingRecord>().HasKey(d => d.Id);

			// Name is unique through the index below, so each setting name can appear only once in
			// this table.
			builder.Entity<SettingRecord>()
				.Property(d => d.Name)
				.HasMaxLength(150)
				.IsRequired();

			// Define indexes
			builder.Entity<SettingRecord>()
				.HasIndex("SettingRecord_Index", IndexOptions.Unique, e => e.Property(d => d.Name));

			builder.Entity<SettingsMap>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<SettingsMap>().HasKey(d => d.Id);

			builder.Entity<RuleRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<RuleRecord>().HasKey(d => d.Id);

			builder.Entity<DictionaryRecord>().Property(d => d.Id).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
			builder.Entity<DictionaryRecord>().HasKey(d => d.Id);
		}

		/// <summary>
		/// Passing each set to RemoveRange loads all of its rows into memory, and SaveChanges then
		/// issues one delete per row, in a single transaction, so a failure leaves everything in
		/// place. Study, series, tag, user, setting, rule, dictionary, backup and event log rows
		/// are kept.
		/// </summary>
		public void Reset()
		{
			ImageParts.RemoveRange(ImageParts);
			Images.RemoveRange(Images);
			ImageGroups.RemoveRange(ImageGroups);
			DisplayContexts.RemoveRange(DisplayContexts);
			SaveChanges();
		}

		public HixDbSpaceUsed GetSpaceUsed()
		{
			// The size is the main file's length in bytes as text, for example "1048576" for a 1
			// MiB file; FileInfo.Length throws if the file does not exist yet.
			return new HixDbSpaceUsed { DatabaseSize = new FileInfo(_DataSource).Length.ToString() };
		}

		/// <summary>
		/// Implemented explicitly so callers through IHixDbContext get the usual change-tracking
		/// entry for an entity.
		/// </summary>
		DbEntityEntry IHixDbContext.Entry(object entity)
		{
			return base.Entry(entity);
		}

		/// <summary>
		/// Gives interface callers the same Database object that DbContext exposes, for raw SQL and
		/// connection access.
		/// </summary>
		System.Data.Entity.Database IHixDbContext.Database
		{
			get { return base.Database; }
		}
	}
}
