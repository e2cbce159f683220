using System.IO;
using ECGConversion.MUSEXML;

namespace ECGConversion
{
    public class MUSEXMLReader : IECGReader
    {
        /**
         * Create a new MUSE-XML reader
         */
        public MUSEXMLReader()
        {
        }

        /**
         * Read a MUSE-XML format data from the specified filename.
         * @param file  the file of the MUSE-XML
         * @param cfg  the ECGConfig
         * @return  a IECGFormat or null if not valid MUSE-XML. */
        public override IECGFormat Read(string file, int offset, ECGConfig cfg)
        {
            LastError = 0; // Clear the error code
            IECGFormat ecg = null;
            if (file != null)
            {
                try
                {
                    Stream fs = new FileStream(file, FileMode.Open, FileAccess.Read);
                    ecg = Read(fs, offset, cfg); // Read the MUSE-XML
                    fs.Close();
                }
                catch
                {
                    // Any exception is reported as code 1. This covers opening the file as well as
                    // reading it.
                    LastError = 1; // We have problems reading the input
                }
            }
            return ecg;
        }

        /**
         * Read a MUSE-XML format data from the specified stream.
         * @param input  the stream of the MUSE-XML
         * @param cfg   the ECGConfig
         * @return  a IECGFormat or null if not valid MUSE-XML. */
        public override IECGFormat Read(Stream input, int offset, ECGConfig cfg)
        {
            LastError = 0; // Clear the error code
            IECGFormat ecg = null;
            if ((input != null) && input.CanRead)
            {
                ecg = new MUSEXMLFormat();
                if (ecg.Config != null)
                {
                    ecg.Config.Set(cfg);
                    // An unusable configuration stops before any input is read, and the caller
                    // gets null with code 3.
                    if (!ecg.Config.ConfigurationWorks())
                    {
                        LastError = 3;
                        return null;
                    }
                }
                if (ecg.CheckFormat(input, offset))
                {
                    // The result is shifted left by two so that format codes never collide with
                    // the reader's own codes 1 to 3. For example, format code 1 becomes 4 and code
                    // 2 becomes 8.
                    LastError = ecg.Read(input, offset) << 2; // Allow format codes 
                }
                // This check runs even when CheckFormat failed. Unrecognised input therefore ends
                // as code 2 with a null result, which overwrites any shifted format code.
                if (!ecg.Works())
                {
                    LastError = 2;
                    ecg = null;
                }
            }
            else LastError = 1;
            return ecg;
        }

        public override IECGFormat Read(byte[] buffer, int offset, ECGConfig cfg)
        {
            LastError = 0; // Clear the error code
            IECGFormat ecg = null;
            if (buffer != null)
            {
                ecg = new MUSEXMLFormat();
                if (ecg.Config != null)
                {
                    ecg.Config.Set(cfg);
                    if (!ecg.Config.ConfigurationWorks())
                    {
                        LastError = 3;
                        return null;
                    }
                }
                if (ecg.CheckFormat(buffer, offset))
                {
                    // This uses the same two-bit shift as the stream overload.
                    LastError = ecg.Read(buffer, offset) << 2; // Allow format codes 
                }
                if (!ecg.Works())
                {
                    LastError = 2;
                    ecg = null;
                }
            }
            else LastError = 1;
            return ecg;
        }

        /**
         * Get a formatted error message from an error code.
         * @return  a meaning until error = null if not codes exist. */
        public override string getErrorMessage()
        {
            string error = null;
            switch (LastError)
            {
                case 1:
                    error = "No file found";
                    break;
                case 2:
                    error = "Not a MUSE-XML file";
                    break;
                case 3:
                    error = "Incorrect format configuration";
                    break;
                case 0:
                    break;
                // Shifted format codes (4, 8, 12 and so on) fall through to here.
                default:
                    error = "ECG file type specific error";
                    break;
            }
            return error;
        }
    }
}
