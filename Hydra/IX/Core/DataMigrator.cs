/*
 * Singleton that restarts a ten-worker background queue and fills it with one migration task per
 * DICOM image still lacking directory XML. Each queued job comes back through
 * Instance.PerformTask, which runs the task with the queue's cancellation token.
 */
using Hydra.Common;
using Hydra.IX.Common;
using Hydra.IX.Database;
using Hydra.IX.Database.Common;
using Hydra.Log;
using System;
using System.Linq;
using System.Threading;
using Hydra.IX.Storage;
using System.IO;
using System.Data.Entity;

namespace Hydra.IX.Core
{
    public class DataMigrator
    {
        #region Private

        private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();
        private static readonly Lazy<DataMigrator> _Instance = new Lazy<DataMigrator>(() => new DataMigrator());
        /// <summary>
        /// Ten workers; the callback goes through Instance rather than this object, so jobs always
        /// run on the shared singleton even if another DataMigrator is constructed.
        /// </summary>
        private BackgroundWorker<IDataMigrationTask> _TaskQueue = new BackgroundWorker<IDataMigrationTask>(10, (job, workerId, workerIndex, token) => Instance.PerformTask(job, token), null);

        #endregion

        #region Instance Members

        public static DataMigrator Instance { get { return _Instance.Value; } }

        #endregion

        #region Constructor

        public DataMigrator()
        {
        }

        #endregion

        #region Helpers

        private void PerformTask(IDataMigrationTask task, CancellationToken token)
        {
            task.Execute(token);
        }

        #endregion

        #region Methods

        public void Start()
        {
            // Stopping first means a second Start call restarts the queue instead of running two
            // at once.
            _TaskQueue.Stop();
            _TaskQueue.Start(false);

            using (var dbContext = new HixDbContextFactory().Create())
            {
                // IsDicom is nullable, so only rows explicitly marked true with DicomDirXml still
                // null are picked.
                var images = dbContext.Images.Where(x => x.IsDicom != null && x.IsDicom.HasValue && x.IsDicom.Value == true && x.DicomDirXml == null);
                foreach (var image in images)
                {
                    // Tasks are queued while the context is open and the query is being
                    // enumerated; each task keeps the entity it was given.
                    _TaskQueue.QueueJob(new DataMigrationTask(image));
                }
            }
        }

        public void Stop()
        {
            _TaskQueue.Stop();
        }

        #endregion
    }
}
