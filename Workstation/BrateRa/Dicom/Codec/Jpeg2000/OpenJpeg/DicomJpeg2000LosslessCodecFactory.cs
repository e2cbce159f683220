/*
 * Supplies the lossless-only JPEG 2000 transfer syntax and its codec to the DICOM codec extension
 * point, and turns configuration into codec parameters. The XML overload builds reversible
 * settings with rate 1.0 and photometric interpretation updating, reading only the optional
 * convertFromPalette attribute. The data set overload returns a new parameter object with nothing
 * set, and each GetDicomCodec call creates a new codec instance.
 */
using System;
using System.Xml;
using BrateRa.Common;
using BrateRa.Dicom.Codec;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
    ///<summary>
	/// Factory class for loading a <see cref="DicomJpeg2000LosslessCodec"/>
	///</summary>
	[ExtensionOf(typeof (DicomCodecFactoryExtensionPoint))]
    public class DicomJpeg2000LosslessCodecFactory : IDicomCodecFactory

    {
        public virtual string Name { get => BrateRa.Dicom.TransferSyntax.Jpeg2000ImageCompressionLosslessOnly.Name; }

        public virtual bool Enabled { get => true; }

        public virtual TransferSyntax CodecTransferSyntax { get => BrateRa.Dicom.TransferSyntax.Jpeg2000ImageCompressionLosslessOnly; }
        /// <summary>
        /// Only convertFromPalette on the root element is read, and any other attributes are
        /// ignored.
        /// </summary>
        public virtual DicomCodecParameters GetCodecParameters(XmlDocument parms)
        {
            DicomJpeg2000Parameters codecParms = new DicomJpeg2000Parameters();
            codecParms.Irreversible = false;
            codecParms.UpdatePhotometricInterpretation = true;
            codecParms.Rate = 1.0F;

            XmlElement docEl = parms.DocumentElement;
            string value;
            if (docEl.Attributes["convertFromPalette"] != null)
            {
                value = docEl.Attributes["convertFromPalette"].Value;
                bool temp;
                // Boolean.TryParse takes "true" or "false" in any letter case, so "TRUE" gives
                // true while "yes" or "1" throws.
                if (!Boolean.TryParse(value, out temp))
                    throw new ApplicationException("Invalid convertFromPalette specified for JPEG 2000 Lossless: " + value);

                codecParms.ConvertPaletteToRGB = temp;
            }
            else
            {
                // A missing attribute means palette images are converted to RGB.
                codecParms.ConvertPaletteToRGB = true;
            }

            return codecParms;
        }

        public virtual DicomCodecParameters GetCodecParameters(DicomAttributeCollection dataSet)
        {
            return new DicomJpeg2000Parameters();
        }

        public virtual IDicomCodec GetDicomCodec()
        {
            return new DicomJpeg2000LosslessCodec();
        }
    }
}
