using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using RalraRex.Utilities;

namespace SharedStack.Utilities
{
    public static class ElevatedPrivileges
    {
        /// <summary>
        /// Runs each double-quoted command of the string, in order, with the runas verb (which
        /// asks for elevation) and waits for it. A program is looked for in the app folder first.
        /// A command that fails to start or exits with an error is logged and the next one runs.
        /// </summary>
        public static void runWithElevatedPrivileges( string commands )
        {
            foreach ( string command in splitCommands( commands ) )
            {
                try
                {
                    int space = command.IndexOf( ' ' );
                    string program = space < 0 ? command : command.Substring( 0, space );
                    string arguments = space < 0 ? "" : command.Substring( space + 1 ).Trim();
                    string local = Path.Combine( SystemInfo.getAppPath(), program );
                    if ( File.Exists( local ) )
                        program = local;
                    else if ( !File.Exists( program ) )
                        throw new FileNotFoundException( "Elevated command not found: " + command, program );

                    var info = new ProcessStartInfo( program, arguments )
                    {
                        Verb = "runas",
                        UseShellExecute = true,
                        WorkingDirectory = SystemInfo.getAppPath()
                    };
                    using ( Process p = Process.Start( info ) )
                    {
                        p.WaitForExit();
                        if ( p.ExitCode != 0 )
                            Logger.logMessage( string.Format( "Elevated command exited with {0}: {1}", p.ExitCode, command ), Logger.LogFile.Errors );
                    }
                }
                catch ( Exception ex )
                {
                    Logger.logException( ex, Logger.LogFile.Errors );
                }
            }
        }

        internal static List<string> splitCommands( string commands )
        {
            var list = new List<string>();
            foreach ( Match m in Regex.Matches( commands ?? "", "\"([^\"]*)\"" ) )
            {
                string c = m.Groups[1].Value.Trim();
                if ( c.Length > 0 )
                    list.Add( c );
            }
            return list;
        }
    }
}
