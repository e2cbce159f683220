/*
 * Both methods fall back to the default parameters when given null. Each builds a new
 * Jpeg2000Codec per call, flagged lossless only for the lossless-only transfer syntax, and passes
 * it parameters converted by ToCodecParameters.
 */
namespace BrateRa.Dicom.Codec.Jpeg2000
{
    public abstract partial class DicomJpeg2000Codec
    {
        /// <summary>
        /// Encodes through the JPEG 2000 codec of this assembly, at this codec's rate.
        /// </summary>
        public virtual void Encode(DicomUncompressedPixelData oldPixelData, DicomCompressedPixelData newPixelData, DicomCodecParameters parameters)
        {
            // A non-null parameters object of any other type makes the cast throw
            // InvalidCastException.
            DicomJpeg2000Parameters param = (DicomJpeg2000Parameters)parameters ?? (DicomJpeg2000Parameters)GetDefaultParameters();
            new Jpeg2000Codec(CodecTransferSyntax == TransferSyntax.Jpeg2000ImageCompressionLosslessOnly).Encode(oldPixelData, newPixelData, ToCodecParameters(param));
        }

        public virtual void DecodeFrame(int frame, DicomCompressedPixelData oldPixelData, DicomUncompressedPixelData newPixelData, DicomCodecParameters parameters)
        {
            DicomJpeg2000Parameters param = (DicomJpeg2000Parameters)parameters ?? (DicomJpeg2000Parameters)GetDefaultParameters();
            new Jpeg2000Codec(CodecTransferSyntax == TransferSyntax.Jpeg2000ImageCompressionLosslessOnly).DecodeFrame(frame, oldPixelData, newPixelData, ToCodecParameters(param));
        }

        private static Jpeg2000CodecParameters ToCodecParameters(DicomJpeg2000Parameters param)
        {
            // Only Rate and ConvertPaletteToRGB are copied; ReverseByteOrder and the other
            // settings keep the new object's initial values.
            return new Jpeg2000CodecParameters { Ratio = param.Rate, ConvertPaletteToRGB = param.ConvertPaletteToRGB };
        }
    }
}
