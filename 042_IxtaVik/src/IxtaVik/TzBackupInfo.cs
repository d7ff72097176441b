/*
 * Plain fields describing one backup file: its name, creation time, length and version text.
 */
using System;

namespace IxtaVik
{
    [TzConfigClass]
    public class TzBackupInfo
    {
        public string FileName;
        public DateTime CreationTime;
        public long FileLength;
        public string Version;
    }
}
