namespace Hydra.VistA
{
    /// <summary>
    /// Query for the treating facilities of a patient.
    /// </summary>
    public class TreatingFacilitiesQuery : VistAQuery
    {
        /// <summary>
        /// Only a non-empty patient ICN makes the query usable; null and empty strings are both
        /// rejected.
        /// </summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(PatientICN); }
        }
    }
}
