using System;

namespace BrateRa.Dicom
{
    /// <summary>
    /// Defines an exception thrown when a DICOM validation error occurred.
    /// </summary>
    /// <remarks>
    /// This exception is thrown whenever an error occurs when validating DICOM
    /// messages and objects.
    /// </remarks>
    public class DicomValidationException : ApplicationException {
        /// <summary>
        /// Initializes a new instance of the <see cref="DicomValidationException"/> class.
        /// </summary>
        public DicomValidationException() {}
 
        /// <summary>
        /// Initializes a new instance of the <see cref="DicomValidationException"/> class.
        /// </summary>
        /// <param name="message">A <see cref="String"/> that describes the exception.</param>
        public DicomValidationException(String message) : base(message) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="DicomValidationException"/> class.
        /// </summary>
        /// <param name="message">A <see cref="String"/> that describes the exception.</param>
        /// <param name="inner">The exception that is the cause of the current exception.</param>
        public DicomValidationException(String message, Exception inner) : base(message, inner) {}
    }
}
