/*
 * Event data for release-note changes, carrying a Count.
 */
using System;

namespace Commons.Service.ReleaseNotes
{
    public class ReleaseNotesChangedArgs : EventArgs
    {
        public int Count { get; set; }
    }
}
