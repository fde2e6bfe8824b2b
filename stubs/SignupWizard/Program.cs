// Stand-in for the maker's sign-in program ("Signup Wizard.exe"): instead of a wizard it takes
// a username and password on its command line, signs in (making the account when it is new)
// through MPBClient.login, imports the account's settings and exits.
using System;
using System.Linq;
using PELSAREXBackup.Request;
using PELSAREXBackup.Utilities;
using RalraRex;
using SharedStack.GlobalSettings;

namespace SignupWizard
{
    public static class Program
    {
        public static int Main( string[] args )
        {
            // The app passes "frompopup" (or an empty argument) when it starts the wizard.
            string[] words = args.Where( a => a != "frompopup" && a.Length > 0 ).ToArray();
            if( words.Length != 2 )
            {
                Console.Error.WriteLine( "usage: mono \"Signup Wizard.exe\" [frompopup] USERNAME PASSWORD" );
                Console.Error.WriteLine( "Signs in to the online service stand-in, making the account when the username is new." );
                return 2;
            }
            try
            {
                string identity = Settings.cachedSettings.ComputerIdentity;
                if( string.IsNullOrEmpty( identity ) || identity.Length < 10 )
                    identity = Hash.MD5( Environment.MachineName );
                using( MPBClient client = new MPBClient() )
                    client.login( words[0], Hash.MD5( words[1] ), Environment.MachineName, identity, 1 );
                Settings.Import( Settings.ImportFlags.all );
                Console.WriteLine( "Signed in as " + words[0] + "." );
                return 0;
            }
            catch( GridException ex )
            {
                Console.Error.WriteLine( ex.Message );
                return 1;
            }
        }
    }
}
