using System;
using System.Collections.Generic;
using Hydra.Log;

namespace Hydra.VistA.Commands
{
    /// <summary>
    /// Returns the treating facilities of a patient from the VistA instance
    /// </summary>
    public class GetTreatingFacilitiesCommand
    {
        private static readonly ILogger _Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the treating facilities for a patient icn from the VistA instance.
        /// </summary>
        /// <param name="treatingFacilitiesQuery">Query identifying the patient.</param>
        /// <returns>List of treating facilities.</returns>
        public static IEnumerable<TreatingFacility> Execute(TreatingFacilitiesQuery treatingFacilitiesQuery)
        {
            try
            {
                // Serializing the query to JSON only happens when debug logging is on, avoiding
                // that cost otherwise.
                if (_Logger.IsDebugEnabled)
                {
                    _Logger.Debug("Getting treating facilities",
                        "TreatingFacilitiesQuery", treatingFacilitiesQuery.ToJsonLog());
                }

                // Sign-in must come before the lookup, which relies on the authenticated session.
                VixServiceUtil.Authenticate(treatingFacilitiesQuery);
                return VixServiceUtil.GetTreatingFacilities(treatingFacilitiesQuery);
            }
            catch (Exception e)
            {
                // Any failure from sign-in or lookup is logged, then rethrown with its original
                // stack trace so callers still see the exception.
                _Logger.Error("Error getting treating facilities.", "Exception", e.ToString());
                throw;
            }
        }
    }
}
