using System;
using System.Xml;
using System.IO;

namespace gov.va.med.imaging.exchange.VixInstaller.business
{
    public class SQLServerPrerequisite
    {
        /// <summary>
        /// the native platform of the prerequisite, x64 unless the manifest says otherwise
        /// </summary>
        public NativeType Native { get; private set; }

        public string Version { get; private set; }

        public string PayloadFilespec { get; private set; }

        public string InstallPath { get; private set; }

        public string PayloadRelativeFolder { get; private set; }

        public string FileName { get; private set; }

        /// <summary>
        /// Throws when the version attribute, the SQL child node, or its payloadRelativeFolder or
        /// appRootRelativeFolder attribute is missing. An unknown native value makes Enum.Parse
        /// throw.
        /// </summary>
        public SQLServerPrerequisite(XmlNode xmlPrerequisite, String payloadPath)
        {
            // Replace the install path with the proper system drive
            // so if we are installing to 'e:' or 'f:' instead of 'c:'
            // it will be taken into account
            String driveReplacement = System.Environment.GetEnvironmentVariable("SystemDrive", EnvironmentVariableTarget.Process).ToUpper();
                        
            
            // Stored trimmed and lowercased, so version comparisons elsewhere must lowercase the
            // other side.
            this.Version = xmlPrerequisite.Attributes["version"].Value.Trim().ToLower();

            // Native defaults to 'x64' unless the manifest specifies it
            this.Native = NativeType.x64;
            if( xmlPrerequisite.Attributes["native"] != null )
            {
                string nativex = xmlPrerequisite.Attributes["native"].Value.Trim();
                this.Native = (NativeType) Enum.Parse(typeof(NativeType), nativex);
            }

            XmlNode nodeSQL = xmlPrerequisite.SelectSingleNode("./SQL");
            string payloadRelativeFolder = nodeSQL.Attributes["payloadRelativeFolder"].Value.Trim();
            this.PayloadRelativeFolder = payloadRelativeFolder;

            string fileName = nodeSQL.InnerText.Trim();
            this.FileName = fileName;
            string payloadRelativeFilespec = Path.Combine(payloadRelativeFolder, fileName);
            // For example, payload path "C:\p", folder "sql/x" and file "a.zip" give
            // "C:\p\sql\x\a.zip".
            this.PayloadFilespec = Path.Combine(payloadPath, payloadRelativeFilespec).Replace("/","\\");        // replace any forward slashes with backslashes since the results are a filespec


            string installPath = nodeSQL.Attributes["appRootRelativeFolder"].Value.Trim();
            // Replace the install path with the proper system drive
            // so if we are installing to 'e:' or 'f:' instead of 'c:'
            // it will be taken into account
            this.InstallPath = driveReplacement + installPath.Replace("/","\\");   // replace any forward slashes with backslashes since the results are a filespec
        }
    }
}
