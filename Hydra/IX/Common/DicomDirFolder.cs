/*
 * Holds one folder node: its name, its child folders and its files.
 */
using System.Collections.Generic;

namespace Hydra.IX.Common
{
    public class DicomDirFolder
    {
        public string FolderName { get; set; }
        /// <summary>
        /// Null until assigned, as is FileList.
        /// </summary>
        public List<DicomDirFolder> FolderList { get; set; }
        public List<DicomDirFile> FileList { get; set; }
    }
}
