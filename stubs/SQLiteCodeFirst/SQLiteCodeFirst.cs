// Stand-in for SQLite.CodeFirst, which no package registry serves: the database initializer that creates the tables
// and indexes of an Entity Framework model in an SQLite database, and the HasIndex extension that declares the indexes.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq;

namespace SQLite.CodeFirst
{
	[Flags]
	public enum IndexOptions
	{
		Nonclustered = 0,
		Clustered = 1,
		Unique = 2
	}

	public static class EntityTypeConfigurationExtensions
	{
		/// <summary>
		/// Declares an index on the given properties, in their order.
		/// </summary>
		public static EntityTypeConfiguration<T> HasIndex<T>(this EntityTypeConfiguration<T> entity, string name, IndexOptions options, params Func<EntityTypeConfiguration<T>, PrimitivePropertyConfiguration>[] properties) where T : class
		{
			for (int i = 0; i < properties.Length; i++)
			{
				var index = new IndexAttribute(name, i + 1) { IsClustered = options.HasFlag(IndexOptions.Clustered), IsUnique = options.HasFlag(IndexOptions.Unique) };
				properties[i](entity).HasColumnAnnotation(IndexAnnotation.AnnotationName, new IndexAnnotation(index));
			}
			return entity;
		}
	}

	/// <summary>
	/// Creates the tables and indexes of the model where the database has none yet.
	/// </summary>
	public class SqliteCreateDatabaseIfNotExists<TContext> : IDatabaseInitializer<TContext> where TContext : DbContext
	{
		private readonly DbModelBuilder _builder;

		public SqliteCreateDatabaseIfNotExists(DbModelBuilder builder)
		{
			_builder = builder;
		}

		public void InitializeDatabase(TContext context)
		{
			var connection = context.Database.Connection;
			var model = _builder.Build(connection).StoreModel;
			var existing = context.Database.SqlQuery<string>("SELECT name FROM sqlite_master WHERE type = 'table'").ToList();
			// Each table missing from the database is created here, even in a database that
			// already holds other tables, whereas SQLite.CodeFirst builds the schema only when the
			// database file does not exist yet.
			foreach (var set in model.Container.EntitySets.Where(s => !existing.Contains(s.Table)))
			{
				var key = set.ElementType.KeyProperties.Select(p => p.Name).ToList();
				var columns = set.ElementType.Properties.Select(p => string.Format("[{0}] {1}{2}{3}", p.Name, SqliteType(p),
					key.Count == 1 && key[0] == p.Name ? (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity ? " PRIMARY KEY AUTOINCREMENT" : " PRIMARY KEY") : "",
					p.Nullable ? "" : " NOT NULL")).ToList();
				if (key.Count > 1)
					columns.Add("PRIMARY KEY (" + string.Join(", ", key.Select(k => "[" + k + "]")) + ")");
				// No foreign key constraints are written here for the model's associations, unlike
				// SQLite.CodeFirst, which adds them to the tables it creates.
				context.Database.ExecuteSqlCommand(string.Format("CREATE TABLE [{0}] ({1})", set.Table, string.Join(", ", columns)));
				var indexes = new Dictionary<string, List<Tuple<int, string, bool>>>();
				foreach (var property in set.ElementType.Properties)
					foreach (var annotation in property.MetadataProperties.Where(m => m.Name.EndsWith(":" + IndexAnnotation.AnnotationName)).Select(m => m.Value).OfType<IndexAnnotation>())
						foreach (var index in annotation.Indexes)
						{
							if (!indexes.ContainsKey(index.Name))
								indexes[index.Name] = new List<Tuple<int, string, bool>>();
							indexes[index.Name].Add(Tuple.Create(index.Order, property.Name, index.IsUnique));
						}
				foreach (var index in indexes)
					context.Database.ExecuteSqlCommand(string.Format("CREATE {0}INDEX [{1}] ON [{2}] ({3})", index.Value.Any(c => c.Item3) ? "UNIQUE " : "", index.Key, set.Table,
						string.Join(", ", index.Value.OrderBy(c => c.Item1).Select(c => "[" + c.Item2 + "]"))));
			}
		}

		private static string SqliteType(EdmProperty property)
		{
			switch (property.TypeName.ToLowerInvariant())
			{
				case "int": case "integer": case "bigint": case "smallint": case "tinyint": case "bit": case "bool": case "boolean":
					return "INTEGER";
				case "real": case "float": case "double": case "decimal":
					return "REAL";
				case "blob": case "varbinary": case "binary":
					return "BLOB";
				default:
					return "TEXT";
			}
		}
	}
}
