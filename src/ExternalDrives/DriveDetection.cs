using System.Windows.Forms;

namespace RalraRex.ExternalDrives
{
    public class DriveDetection
    {
        private static DriveDetection _driveDetection = null;

        private Dolinay.DriveDetector _driveDetector;

        /// <summary>
        /// Initializes the drive detection once the class has called this method it would return the instance
        /// created in the first call to  this method
        /// </summary>
        /// <returns>DriveDetection</returns>
        public static DriveDetection Initialize()
        {
            if( _driveDetection == null )
            {
                _driveDetection = new DriveDetection();
            }
            return _driveDetection;
        }

        /// <summary>
        /// Used to get the drive detector
        /// </summary>
        public Dolinay.DriveDetector DriveDetector
        {
            get
            {
                return _driveDetector;
            }
        }

        /// <summary>
        /// Private constructor called by the initialize method when
        /// the instance has to be initialized for the very first time
        /// </summary>
        private DriveDetection()
        {
            // The detector is created here, and the handler is attached once, since the
            // constructor runs only for the first instance.
            _driveDetector = new Dolinay.DriveDetector();
            _driveDetector.DeviceArrived += new Dolinay.DriveDetectorEventHandler(_driveDetector_DeviceArrived);
        }

        /// <summary>
        /// Called when a new drive is attached to the computer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _driveDetector_DeviceArrived(object sender, Dolinay.DriveDetectorEventArgs e)
        {
			// Each arrival sends the full external-drive list asynchronously, so the handler does
			// not block.
			SharedStack.GlobalSettings.Settings.sendExternalDriveListToServerAsync();
        }
    }
}
