namespace Hydra.IX.Database.Common
{
    using System.Data.Entity;

    /// <summary>
    /// The HydraIX database schema configuration.
    /// </summary>
    public interface IHixDbSchemaConfiguration
    {
        /// <summary>
        /// Maps tables.
        /// </summary>
        /// <typeparam name="T">
        /// The entity type.
        /// </typeparam>
        /// <param name="builder">
        /// The builder.
        /// </param>
        void MapTable<T>(DbModelBuilder builder);
    }
}
