using System;
using System.IO;
using System.Reflection;

namespace SharedStack.AssemblyLoader
{
    public static class AssemblyResolve
    {
        /// <summary>
        /// Loads a requested assembly from the app folder when normal loading fails; null when it
        /// is not there.
        /// </summary>
        public static Assembly GlobalAssemblyResolve( object sender, ResolveEventArgs args )
        {
            try
            {
                string name = new AssemblyName( args.Name ).Name;
                foreach( string ext in new[] { ".dll", ".exe" } )
                {
                    string path = Path.Combine( RalraRex.Utilities.SystemInfo.getAppPath(), name + ext );
                    if( File.Exists( path ) )
                    {
                        return Assembly.LoadFrom( path );
                    }
                }
            }
            catch( Exception ex )
            {
                RalraRex.Utilities.Logger.logException( ex, RalraRex.Utilities.Logger.LogFile.Main );
            }
            return null;
        }
    }
}
