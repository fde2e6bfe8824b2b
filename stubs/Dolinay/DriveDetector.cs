// Stand-in for the third-party device watcher Dolinay.DriveDetector: instead of window messages
// it polls the mounted drives and raises DeviceArrived for each new one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Dolinay
{
    public delegate void DriveDetectorEventHandler( object sender, DriveDetectorEventArgs e );

    public class DriveDetectorEventArgs : EventArgs
    {
        /// <summary>The root of the drive that arrived.</summary>
        public string Drive;
    }

    public class DriveDetector : IDisposable
    {
        /// <summary>Lists the roots of the mounted drives.</summary>
        internal static Func<IEnumerable<string>> listDrives = () => DriveInfo.GetDrives().Select( d => d.Name );

        private readonly HashSet<string> _known;
        private readonly Timer _timer;
        private readonly object _lock = new object();

        public event DriveDetectorEventHandler DeviceArrived;

        public DriveDetector()
        {
            _known = new HashSet<string>( listDrives() );
            _timer = new Timer( s => poll(), null, 1000, 1000 );
        }

        /// <summary>Compares the mounted drives with the last look; raises DeviceArrived for each new one.</summary>
        internal void poll()
        {
            lock( _lock )
            {
                try
                {
                    List<string> now = listDrives().ToList();
                    foreach( string drive in now.Where( d => !_known.Contains( d ) ) )
                    {
                        DriveDetectorEventHandler handler = DeviceArrived;
                        if( handler != null )
                            handler( this, new DriveDetectorEventArgs { Drive = drive } );
                    }
                    _known.Clear();
                    _known.UnionWith( now );
                }
                catch( Exception ex )
                {
                    RalraRex.Utilities.Logger.logException( ex, RalraRex.Utilities.Logger.LogFile.MISC );
                }
            }
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
