/*
 * Wraps one image record as a queueable job that, when run, updates that image through the image
 * workflow, passing the job's cancellation token.
 */
using Hydra.Common;
using Hydra.IX.Common;
using Hydra.IX.Database;
using Hydra.IX.Database.Common;
using Hydra.Log;
using System.Threading;
using Hydra.IX.Storage;
using System.Data.Entity;

namespace Hydra.IX.Core
{
    public interface IDataMigrationTask
    {
        void Execute(CancellationToken token);
    }

    public class DataMigrationTask : IDataMigrationTask
    {
        #region Private

        private ImageFile _imageFile;
        /// <summary>
        /// Static, so every task shares one factory for creating database contexts.
        /// </summary>
        private static IHixDbContextFactory _HixDbContextFactory = new HixDbContextFactory();

        #endregion

        #region Constructor

        public DataMigrationTask(ImageFile imageFile) { _imageFile = imageFile; }
        #endregion

        #region IDataMigrationTask

        public void Execute(CancellationToken token)
        {
            // Only the image's UID goes to the workflow; the record held since construction
            // supplies nothing else.
            ImageWorkflow.UpdateImage(_HixDbContextFactory, _imageFile.ImageUid, token);
        }

        #endregion
    }
}
