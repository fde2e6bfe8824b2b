using System;
using System.Windows.Forms;
using RalraRex;
using Brands = RalraRex.Brands;
using Controls = RalraRex.Controls;

namespace ValvaRo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
			// Route UI-thread exceptions to the ThreadException handler instead of letting them
			// end the process; this must be set before any form or control is created.
			Application.SetUnhandledExceptionMode( UnhandledExceptionMode.CatchException );
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler( RalraRex.UnhandledExceptions.handleThreadException );
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler( RalraRex.UnhandledExceptions.handleException );
            // Hook assembly resolution before any brand or skin type is touched, so dependencies
            // that fail normal loading can still be found.
            AppDomain.CurrentDomain.AssemblyResolve += SharedStack.AssemblyLoader.AssemblyResolve.GlobalAssemblyResolve;

			// Locale is set before the GetText.L._m calls below so those strings are looked up in
			// the user's language.
			SharedStack.GlobalSettings.Settings.intiateLocale();


            // The brand values must all be assigned before Launcher.run, because appName becomes
            // the single-instance key and window title there.
            Brands.Brand.appName = "BeldaTia Backup";
            Brands.Brand.appIcon = Properties.Resources.valvaro;
            Brands.Brand.websiteUrl = "productsite.example";
            Brands.Brand.partnerId = 1;
            Brands.Brand.appLogo = Properties.Resources.appLogo;
            Brands.Brand.LogoWithName = Properties.Resources.valvaroLogoName;
            Brands.Brand.congratsPopupSideImage = Properties.Resources.congratsSideImage;
            // Passing all nine flags as true turns on every promotion popup and banner for this
            // brand.
            Brands.Brand.adConfig = new Brands.AdConfig( true, true, true, true, true, true, true, true, true );
            Brands.Brand.adConfig.trialBannerButtonStyle = new Controls.SkinV2.ButtonStyle(
                System.Drawing.Color.FromArgb( 67, 160, 208 ),
                System.Drawing.Color.FromArgb( 0, 83, 140 ),
                System.Drawing.Color.FromArgb( 0, 65, 101 ),
                System.Drawing.Color.FromArgb( 0, 0, 0, 0 ), System.Drawing.Color.FromArgb( 120, 255, 255, 255 ), System.Drawing.Color.FromArgb( 255, 255, 255, 255 ),
                System.Drawing.Color.FromArgb( 0, 64, 91 )
            );
            // {0:00%} prints a fraction as a whole percent, so 0.25 shows as "25%".
            Brands.Brand.adConfig.currentTrialTrayPopupFormatString = GetText.L._m( "Back them up now with a {0:00%} discount" );
            Brands.Brand.adConfig.upgradePopupButtonStyle = Controls.SkinV2.ButtonStyleFactory.getButtonStyle( Controls.SkinV2.ButtonStyleFactory.ButtonStyles.GreenButton );
            Brands.Brand.homePanelCaptionFormatString = GetText.L._m( "You have backed up {0:N0} file using {1} space", "You have backed up {0:N0} files using {1} space" );
            Brands.Brand.adConfig.trialLimitReachedPopupConfig = new Brands.TrialLimitReachedDialogPopupConfig();
            Brands.Brand.adConfig.trialLimitReachedPopupConfig.subtitle = GetText.L._m( "You must upgrade and get more space" );
            Brands.Brand.adConfig.trialLimitReachedPopupConfig.title = GetText.L._m( "To backup more files..." );
            // Only a setting value whose lowercase text contains "true" turns the report popup on;
            // any other value turns it off.
            Brands.Brand.adConfig.enableBackupCompleteReportPopup = ( SharedStack.GlobalSettings.Settings.GetSetting( SharedStack.GlobalSettings.Settings.SettingKey.restoreReportPopupEnabled ).value.ToLower().Contains( "true" ) == true ) ? true: false;

            Application.EnableVisualStyles();
            // Both visual style calls must run before the first window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            RalraRex.Launcher.run( args );
        }


    }
}
