using System;
using System.Threading;
using RalraRex.Utilities;

namespace RalraRex.InterApp.Remoting.ClientServer
{
    /// <summary>
    /// Sends commands to the backup service on a worker thread, one at a time per commander.
    /// </summary>
    public class SingleCommanderClient
    {
        private readonly object _sendLock = new object();

        /// <summary>
        /// Returns at once. Success or failure is only logged and never reaches the caller.
        /// </summary>
        public void runCommandAsync( SafeClientCommands.COMMAND command )
        {
            Thread thread = new Thread( () => runCommand( command ) );
            thread.IsBackground = true;
            thread.Name = "remoting command " + command;
            thread.Start();
        }

        private void runCommand( SafeClientCommands.COMMAND command )
        {
            try
            {
                // Sends from the same commander instance go out one at a time. Two instances can
                // still send at the same time.
                lock( _sendLock )
                {
                    SafeClientCommands.getCommands().runCommand( command );
                }
                // Logged only after runCommand returned without throwing. It does not show that
                // the service had a handler for the command.
                Logger.logMessage( "command sent: " + command, Logger.LogFile.Remoting );
            }
            catch( Exception ex )
            {
                Logger.logMessage( "command not sent: " + command, Logger.LogFile.Remoting );
                Logger.logException( ex, Logger.LogFile.Remoting );
            }
        }
    }
}
