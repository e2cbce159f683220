/*
 * Builds a one-entry plugin list pairing the MUSE-XML name and xml extension with its format and
 * reader types.
 */
using ECGConversion.MUSEXML;

namespace ECGConversion
{
    public class ECGLoad
    {
        public static ECGPlugin[] LoadPlugin()
        {
            ECGPlugin[] ecgp = new ECGPlugin[1];
            ecgp[0] = new ECGPlugin("MUSE-XML", "xml", typeof(MUSEXMLFormat), typeof(MUSEXMLReader), true);
            return ecgp;
        }
    }
}
