/*
 * Holds one shared instance that, on Start, reads the image cache store's daily purge times under
 * a lock and compares each one with the current time of day.
 */
using System;
using System.Linq;
using Hydra.Log;
using Hydra.IX.Storage;
using Hydra.IX.Common;

namespace Hydra.IX.Core
{
    public class CacheCleaner
    {
        private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Lazy creation with a private constructor keeps every caller on the one Instance, so its
        /// lock is the only one guarding the walk.
        /// </summary>
        private static readonly Lazy<CacheCleaner> _Instance = new Lazy<CacheCleaner>(() => new CacheCleaner());
        public static CacheCleaner Instance { get { return _Instance.Value; } }

        private object _SyncLock = new object();

        private CacheCleaner()
        {

        }       

        public void Start()
        {
            // Stop runs before the lock is taken, so any earlier schedule is cleared before a new
            // one is worked out.
            Stop();

            lock (_SyncLock)
            {
                var times = StorageManager.Instance.CacheImageStore.PurgeTimes;
                // With no purge times configured, Start returns at once and sets nothing up.
                if (times == null || times.Count() == 0)
                    return;

                var now = DateTime.Now.TimeOfDay;
                var nextRunTime = TimeSpan.Zero;
                // The first time is taken, then any later time still ahead of now replaces it;
                // with times 02:00, 14:00 and 20:00 at 10:00, the result is 02:00, then 14:00,
                // then 20:00.
                foreach (var time in times)
                {
                    if (nextRunTime == TimeSpan.Zero)
                        nextRunTime = time;
                    else if (now < time)
                        nextRunTime = time;
                }
            }
        }

        public void Stop()
        {
        }
    }
}
