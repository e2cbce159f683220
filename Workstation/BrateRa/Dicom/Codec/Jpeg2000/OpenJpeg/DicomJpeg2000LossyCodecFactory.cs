/*
 * Supplies the JPEG 2000 transfer syntax that allows lossy compression and its codec to the DICOM
 * codec extension point, and builds irreversible codec parameters. From XML it takes the required
 * ratio attribute as the rate and the optional convertFromPalette flag, which defaults to
 * conversion. From a data set it ignores the attributes and uses a fixed rate of 5.0. Each
 * GetDicomCodec call creates a new codec instance.
 */
using System;
using System.Globalization;
using System.Xml;
using BrateRa.Common;
using BrateRa.Dicom.Codec;

namespace BrateRa.Dicom.Codec.Jpeg2000
{
    ///<summary>
    /// Factory class for loading a <see cref="DicomJpeg2000LossyCodec"/>
    ///</summary>
    [ExtensionOf(typeof(DicomCodecFactoryExtensionPoint))]
    public class DicomJpeg2000LossyCodecFactory: IDicomCodecFactory

    {
        public virtual string Name { get => BrateRa.Dicom.TransferSyntax.Jpeg2000ImageCompression.Name; }

        public virtual bool Enabled { get => true; }

        public virtual TransferSyntax CodecTransferSyntax { get => BrateRa.Dicom.TransferSyntax.Jpeg2000ImageCompression; }
        public virtual DicomCodecParameters GetCodecParameters(XmlDocument parms)
        {
            DicomJpeg2000Parameters codecParms = new DicomJpeg2000Parameters();
            codecParms.Irreversible = true;
            codecParms.UpdatePhotometricInterpretation = true;

            XmlElement docEl = parms.DocumentElement;
            // ratio is required. Without it the indexer returns null and reading Value throws
            // NullReferenceException. It is parsed in the invariant culture's number format, and any
            // number that parse accepts becomes the rate.
            string value = docEl.Attributes["ratio"].Value;
            float temp;
            // NumberStyles.Float allows a sign, a decimal point and an exponent, and
            // AllowThousands adds comma grouping, so "10" gives 10, "2.5" gives 2.5 and "1,000"
            // gives 1000.
            if (!float.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out temp))
                throw new ApplicationException("Invalid compression ratio specified for JPEG 2000 Lossy: " + value);

            codecParms.Rate = temp;

            // This is checked after ratio, so a bad ratio throws before the flag is looked at, and
            // a missing flag means palettes are converted to RGB.
            if (docEl.Attributes["convertFromPalette"] != null)
            {
                value = docEl.Attributes["convertFromPalette"].Value;
                bool temp2;
                if (!Boolean.TryParse(value, out temp2))
                    throw new ApplicationException("Invalid convertFromPalette specified for JPEG 2000 Lossy: " + value);

                codecParms.ConvertPaletteToRGB = temp2;
            }
            else
            {
                codecParms.ConvertPaletteToRGB = true;
            }

            return codecParms;
        }

        /// <summary>
        /// Reads nothing from dataSet and leaves ConvertPaletteToRGB as the constructor sets it.
        /// </summary>
        public virtual DicomCodecParameters GetCodecParameters(DicomAttributeCollection dataSet)
        {
            DicomJpeg2000Parameters codecParms = new DicomJpeg2000Parameters();
            codecParms.Irreversible = true;
            codecParms.UpdatePhotometricInterpretation = true;

			codecParms.Rate = 5.0F;

            return codecParms;
        }

        public virtual IDicomCodec GetDicomCodec()
        {
            return new DicomJpeg2000LossyCodec();
        }
    }
}
