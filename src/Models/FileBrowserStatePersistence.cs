using System;
using System.Collections.Generic;

namespace RalraRex.Models
{
    /// <summary>
    /// The check states of folders and files picked for backup, gathered before
    /// DatabaseV2.StatePersistence saves them.
    /// </summary>
    public class FileBrowserStatePersistence : IDisposable
    {
        public Dictionary<string, bool> states = new Dictionary<string, bool>();

        public void setDirCheckState( string path, bool isChecked )
        {
            states[ path ] = isChecked;
        }

        /// <summary>
        /// Holds nothing but the states; a save already queued has its own copy of them.
        /// </summary>
        public void Dispose()
        {
            states.Clear();
        }
    }
}
