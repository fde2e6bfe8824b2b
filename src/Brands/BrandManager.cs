using System;
using System.Drawing;
using RalraRex.Controls.SkinV2;

namespace RalraRex.Brands
{
    /// <summary>
    /// This holds global brand settings that Program.Main fills in at startup; properties with no
    /// default stay null until they are assigned.
    /// </summary>
    public static class Brand
    {
        public static string appName { get; set; }

        public static string websiteUrl { get; set; }
        public static Image appLogo { get; set; }
        public static Icon appIcon { get; set; }

        public static int partnerId { get; set; }

        public static Image congratsPopupSideImage { get; set; }

        public static AdConfig adConfig { get; set; }
        
        
        public static Image LogoWithName { get; set; }

        public static GetText.MP homePanelCaptionFormatString { get; set; }

        public static Image myFilesNavIcon { get; set; }

        private static StandardBackgroundColorConfig _appBackgroundColorConfig = null;
        /// <summary>
        /// The default config is created on first read, so the getter never returns null unless
        /// null is assigned again later.
        /// </summary>
        public static StandardBackgroundColorConfig appBackgroundColorConfig
        {
            get
            {
                if ( _appBackgroundColorConfig == null )
                {
                    _appBackgroundColorConfig = new StandardBackgroundColorConfig();
                }
                return _appBackgroundColorConfig;
            }
            set
            {
                _appBackgroundColorConfig = value;
            }
        }

        private static StandardBackgroundColorConfig _navigationBackgroundColorConfig = null;
        /// <summary>
        /// This defaults to a light blue navigation background when nothing else has been assigned.
        /// </summary>
        public static StandardBackgroundColorConfig navigationBackgrounfColorConfig
        {
            get
            {
                if ( _navigationBackgroundColorConfig == null )
                {
                    _navigationBackgroundColorConfig = new StandardBackgroundColorConfig( System.Drawing.Color.FromArgb( 231, 239, 242 ), System.Drawing.Color.FromArgb( 188, 220, 237 ), System.Drawing.Color.FromArgb( 162, 197, 219 ) );
                }
                return _navigationBackgroundColorConfig;
            }
            set
            {
                _navigationBackgroundColorConfig = value;
            }
         }

         private static ButtonStyle _appButtonStyle = null;
        /// <summary>
        /// The button style defaults to blue on first read when nothing has been assigned.
        /// </summary>
        public static ButtonStyle appButtonStyle
        {
            get
            {
                if ( _appButtonStyle == null )
                {
                    _appButtonStyle = ButtonStyleFactory.getButtonStyle( ButtonStyleFactory.ButtonStyles.BlueButton );
                }
                return _appButtonStyle;
            }
            set
            {
                _appButtonStyle = value;
            }
        }

    }

    /// <summary>
    /// These are per-brand switches for promotional popups and banners. The constructor also sets
    /// default texts and styles, and callers may overwrite them afterwards.
    /// </summary>
    public class AdConfig
    {
        public bool showAdditionalLicencePopup { get; set; }
        public bool showFirstBackupCompletePopup { get; set; }
        public bool showBackupStartPopup { get; set; }
        public bool showAppWarningBanner { get; set; }
        public bool showTrialProgressPopup { get; set; }
        public bool showTrayWarningPopups { get; set; }
        public bool showTopBannerWarningText { get; set; }
        public bool showPPIPopups { get; set; }

        public string currentTrialTrayPopupFormatString { get; set; }

        public bool enableBackupCompleteReportPopup { get; set; }

        public ButtonStyle trialBannerButtonStyle { get; set; }
        public ButtonStyle upgradePopupButtonStyle { get; set; }

        public TrialLimitReachedDialogPopupConfig trialLimitReachedPopupConfig { get; set; }

        public StandardBackgroundColorConfig PopupBackgroundColorConfig { get; set; }

		public Boolean showInvitationPopup { get; set; }

		public AdConfig( Boolean showAdditionalLicencePopup, Boolean showFirstBackupCompletePopup, Boolean showBackupStartPopup, Boolean showAppWarningBanner, Boolean showTrialProgressPopup, Boolean showTrayWarningPopups, Boolean showTopBannerWarningText, Boolean showPPIPopups, Boolean showInvitationPopup )
        {
            this.showAdditionalLicencePopup = showAdditionalLicencePopup;
            this.showFirstBackupCompletePopup = showFirstBackupCompletePopup;
            this.showBackupStartPopup = showBackupStartPopup;
            this.showAppWarningBanner = showAppWarningBanner;
            this.showTrialProgressPopup = showTrialProgressPopup;
            this.showTrayWarningPopups = showTrayWarningPopups;
            this.showTopBannerWarningText = showTopBannerWarningText;
            this.showPPIPopups = showPPIPopups;
            
            // This is the fallback tray text; Program.Main replaces it with its own wording.
            currentTrialTrayPopupFormatString = GetText.L._m( "Backup them up with a {0:00%} discount" );
            // The trial banner defaults to orange; Program.Main sets a custom blue style instead.
            trialBannerButtonStyle = ButtonStyleFactory.getButtonStyle( ButtonStyleFactory.ButtonStyles.OrangeButton );
            trialBannerButtonStyle = ButtonStyleFactory.getButtonStyle( ButtonStyleFactory.ButtonStyles.OrangeButton );

            // Default titles are created here so the popup has text even when a brand sets none.
            trialLimitReachedPopupConfig = new TrialLimitReachedDialogPopupConfig();

            PopupBackgroundColorConfig = new StandardBackgroundColorConfig();

			this.showInvitationPopup = showInvitationPopup;
        }
    }

    /// <summary>
    /// These are the trial-limit dialog texts, defaulting to localised strings that a brand may
    /// override.
    /// </summary>
    public class TrialLimitReachedDialogPopupConfig
    {
        public string title { get; set; }
        public string subtitle { get; set; }

        public TrialLimitReachedDialogPopupConfig()
        {
            title = GetText.L._m( "To backup more files..." );
            subtitle = GetText.L._m( "You need to upgrade your account!" );
        }
    }

    /// <summary>
    /// These are the texts for the first-backup congratulations popup.
    /// </summary>
    public class CongratsPopupConfig
    {
        public string title { get; set; }
        public string h2label { get; set; }
        public string h3label { get; set; }

        public CongratsPopupConfig()
        {
            title = GetText.L._m( "Congratulations!" );
            h2label = GetText.L._m( "Your first backup is complete." );
            h3label = GetText.L._m( "To backup your remaining files, click below." );
        }
    }
}
