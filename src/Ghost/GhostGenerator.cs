using System;
using System.Collections.Generic;
using System.IO;
using RalraRex.Utilities;

namespace RalraRex.Ghost
{
    public class GhostGenerator
    {
        /// <summary>
        /// This writes spf.dat in the app folder as "path|size" entries joined by "||", covering
        /// only the top-level files of the user's main folders.
        /// </summary>
        public static void generateUserGhostFiles()
        {
            List<string> paths = new List<string>();

            paths.Add( System.Environment.GetFolderPath( Environment.SpecialFolder.Desktop ) );
            paths.Add( System.Environment.GetFolderPath( Environment.SpecialFolder.MyPictures ) );
            paths.Add( System.Environment.GetFolderPath( Environment.SpecialFolder.Personal ) );
            paths.Add( System.Environment.GetFolderPath( Environment.SpecialFolder.Favorites ) );
            paths.Add( System.Environment.GetFolderPath( Environment.SpecialFolder.MyMusic ) );

            List<string> dirList = new List<string>();

            string spfString = "";
            foreach( string dir in paths )
            {
                // Each folder starts with a ".norlemex" entry of size 0, whether or not the folder
                // exists or can be read.
                spfString += Path.Combine( dir, ".norlemex" ) + "|" + 0 + "||";
                try
                {
                    // Only top-level files are listed; a folder that cannot be read is skipped
                    // silently.
                    foreach( string fi in Directory.GetFiles( dir ) )
                    {
                        try
                        {
                            System.IO.FileInfo fInfo = new System.IO.FileInfo( fi );
                            // A file that vanishes or cannot be read is left out, and the rest of
                            // the list is kept.
                            spfString += fi + "|" + fInfo.Length + "||";
                        }
                        catch( Exception )
                        {
                        }
                    }
                }
                catch( Exception )
                {
                }
            }
            // This strips the trailing "||" from the last entry; one TrimEnd already removes every
            // trailing '|', so the second has no further effect.
            string tmpSpfString = spfString.TrimEnd( new char[]{ '|' } );
            spfString = tmpSpfString.TrimEnd( new char[]{ '|' } );

            
            try
            {
                // FileMode.Create overwrites the previous list each time; write failures are
                // ignored.
                using( FileStream fs = new FileStream( SystemInfo.getAppPath() + "\\spf.dat", FileMode.Create, FileAccess.Write ) )
                {
                    using( StreamWriter sw = new StreamWriter( fs ) )
                    {
                        sw.Write( spfString );
                    }
                }
            }
            catch( Exception ) { }
        }
    }
}
