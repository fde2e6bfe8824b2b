using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using RalraRex.PPI;
using RalraRex.Properties;
using RalraRex.Utilities;

namespace RalraRex.Popups
{
    /// <summary>
    /// The pre-signup popups of a hidden start with no credentials. On a UI thread of its own it
    /// shows the sign-up invitations one after another; a click on one starts the Signup Wizard
    /// and ends the process. popupsdone is set when the last one has closed.
    /// </summary>
    public class PreSignupRotation
    {
        public ManualResetEvent popupsdone = new ManualResetEvent( false );

        /// <summary>
        /// How long each popup stays up before the next one replaces it.
        /// </summary>
        internal static int popupDisplayMilliseconds = 30 * 1000;

        private readonly bool fromPopup;
        private readonly string signupLink;

        public PreSignupRotation( bool fromPopup, string signupLink )
        {
            this.fromPopup = fromPopup;
            this.signupLink = signupLink;
            Thread t = new Thread( new ThreadStart( rotate ) );
            t.SetApartmentState( ApartmentState.STA );
            t.IsBackground = true;
            t.Start();
        }

        private void rotate()
        {
            try
            {
                // A start from a popup has already shown the small invitation, so it goes on with
                // the larger ones.
                if( !fromPopup )
                {
                    show( Resources.NotLoggedInTrayPopupBG, GetText.L._( "Your files are not backed up yet" ), GetText.L._( "Sign up now to protect them." ) );
                    show( Resources.NotLoggedInTrayPop2, GetText.L._( "Don't risk losing your photos" ), GetText.L._( "Click here to start your free backup." ) );
                }
                show( Resources.NotLoggedInMediumPopupBG, GetText.L._( "Back up your files online" ), GetText.L._( "Sign up for {0} in seconds.", Brands.Brand.appName ) );
                show( Resources.NotLoggedInLargePopupBG, GetText.L._( "Start your free backup today" ), GetText.L._( "Click here to sign up for {0}.", Brands.Brand.appName ) );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
            finally
            {
                popupsdone.Set();
            }
        }

        private void show( Image background, string title, string text )
        {
            using( PreSignupPopup popup = new PreSignupPopup( signupLink, background, title, text ) )
            using( System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() )
            {
                timer.Interval = Math.Max( 1, popupDisplayMilliseconds );
                timer.Tick += ( s, e ) =>
                {
                    timer.Stop();
                    popup.Close();
                };
                timer.Start();
                Application.Run( popup );
            }
        }

        /// <summary>
        /// Starts the Signup Wizard with the sign-up link and ends this process.
        /// </summary>
        public static void launchSignupWizardAndExit( string link )
        {
            try
            {
                Process.Start( Path.Combine( SystemInfo.getAppPath(), "Signup Wizard.exe" ), "\"" + link + "\"" );
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
            Environment.Exit( 0 );
        }
    }
}
