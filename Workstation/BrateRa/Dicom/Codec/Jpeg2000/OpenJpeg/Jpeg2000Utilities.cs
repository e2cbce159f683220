/*
 * Holds the JPEG 2000 encoding options with their defaults: reversible coding, rate 8, MCT
 * allowed, photometric update on and all code-block mode switches off. The abstract codec base
 * supplies default parameters and decodes a multi-frame image by passing each frame index in turn
 * to DecodeFrame. Two concrete subclasses differ only in the transfer syntax they report, which
 * also gives their Name. The base Name and CodecTransferSyntax return null, so a subclass must
 * override both to be identifiable.
 */
using BrateRa.Common;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
    public class DicomJpeg2000Parameters : DicomCodecParameters
    {
        private bool _irreversible;
        /// <summary>
        /// Set to 8 by the constructor; no range check is applied on set.
        /// </summary>
        private float _rate;
        private bool _isVerbose;

        /// <summary>
        /// Exposed as AllowMCT rather than under a name matching the field; on by default.
        /// </summary>
        private bool _enableMct;
        /// <summary>
        /// Exposed as UpdatePhotometricInterpretation; on by default.
        /// </summary>
        private bool _updatePmi;

        /// <summary>
        /// These six flags back the Enable* properties one to one and all start false.
        /// </summary>
        private bool _enablebypass;
        private bool _enablereset;
        private bool _enablerestart;
        private bool _enablevsc;
        private bool _enableerterm;
        private bool _enablesegmark;

        /// <summary>
        /// Assigns every field explicitly, so a new instance always carries the documented
        /// defaults.
        /// </summary>
        public DicomJpeg2000Parameters()
        {
            _irreversible = false;
            _rate = 8;
            _isVerbose = false;

            _enableMct = true;
            _updatePmi = true;
            _enablebypass = false;
            _enablereset = false;
            _enablerestart = false;
            _enablevsc = false;
            _enableerterm = false;
            _enablesegmark = false;
        }

        public bool Irreversible
        {
            get { return _irreversible; }
            set { _irreversible = value; }
        }

        public float Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }

        public bool IsVerbose
        {
            get { return _isVerbose; }
            set { _isVerbose = value; }
        }

        public bool EnableBypass
        {
            get { return _enablebypass; }
            set { _enablebypass = value; }
        }
        public bool EnableReset
        {
            get { return _enablereset; }
            set { _enablereset = value; }
        }
        public bool EnableRestart
        {
            get { return _enablerestart; }
            set { _enablerestart = value; }
        }
        public bool EnableVsc
        {
            get { return _enablevsc; }
            set { _enablevsc = value; }
        }
        public bool EnableErterm
        {
            get { return _enableerterm; }
            set { _enableerterm = value; }
        }
        public bool EnableSegmark
        {
            get { return _enablesegmark; }
            set { _enablesegmark = value; }
        }

        public bool AllowMCT
        {
            get { return _enableMct; }
            set { _enableMct = value; }
        }

        public bool UpdatePhotometricInterpretation
        {
            get { return _updatePmi; }
            set { _updatePmi = value; }
        }
    }

    public abstract partial class DicomJpeg2000Codec : IDicomCodec
    {
        /// <summary>
        /// Name of this Codec.
        /// </summary>
        public virtual string Name { get { return null; } }

        /// <summary>
        /// Transfer Syntax of the codec.
        /// </summary>
        public virtual TransferSyntax CodecTransferSyntax { get { return null; } }

        /// <summary>
        /// Get default parameters for codec.
        /// </summary>
        /// <returns>Parameters with all values set to their defaults.</returns>
        public virtual DicomCodecParameters GetDefaultParameters()
        {
            // A new instance is built on each call, so a caller changing it does not affect later
            // defaults.
            DicomJpeg2000Parameters parameters = new DicomJpeg2000Parameters { IsVerbose = false };
            return parameters;
        }

        /// <summary>
        /// Decode pixel data from an encapsulated pixel data set into an unencapsulated data set.
        /// </summary>
        public virtual void Decode(DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters)
        {
            // A null argument falls back to defaults, but a DicomCodecParameters of another type
            // throws InvalidCastException here.
            DicomJpeg2000Parameters param = (DicomJpeg2000Parameters)parameters ?? (DicomJpeg2000Parameters)GetDefaultParameters();

            // Frames are decoded one at a time in index order from 0 to NumberOfFrames - 1, so a
            // frame count of 0 decodes nothing.
            for (int i = 0; i < oldPixelData.NumberOfFrames; ++i)
            {
                DecodeFrame(i, oldPixelData, newPixelData, param);
            }
        }
    }

    /// <summary>
    /// Reports the JPEG 2000 transfer syntax that allows lossy compression; all decoding behaviour
    /// comes from the base class.
    /// </summary>
    public class DicomJpeg2000LossyCodec : DicomJpeg2000Codec
    {
        public override string Name
        {
            get
            {
                // Taking the name from the transfer syntax keeps Name and CodecTransferSyntax
                // consistent.
                return TransferSyntax.Jpeg2000ImageCompression.Name;
            }
        }

        public override TransferSyntax CodecTransferSyntax
        {
            get
            {
                return TransferSyntax.Jpeg2000ImageCompression;
            }
        }
    }

    /// <summary>
    /// Reports the lossless-only JPEG 2000 transfer syntax; it is otherwise identical to the lossy
    /// codec.
    /// </summary>
    public class DicomJpeg2000LosslessCodec : DicomJpeg2000Codec
    {
        public override string Name
        {
            get
            {
                return TransferSyntax.Jpeg2000ImageCompressionLosslessOnly.Name;
            }
        }

        public override TransferSyntax CodecTransferSyntax
        {
            get
            {
                return TransferSyntax.Jpeg2000ImageCompressionLosslessOnly;
            }
        }
    }
}
