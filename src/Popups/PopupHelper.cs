/*
 * Shows modal upgrade dialogs built from GenericUpgradePopup, some to block a manual backup and
 * some to promote an upgrade. The run* methods return true when the caller may go on, and false
 * when they showed a dialog or found another guarded dialog already open.
 * runManualBackupStartedPopups chains the trial-limit, licence, expiry and out-of-space checks and
 * stops at the first one that returns false. The static _singlePopup field is the shared guard:
 * guarded methods return false while it is set, assign it for the life of their dialog and clear
 * it afterwards. Every decision reads Settings.cachedSettings, and some methods write flags or
 * timestamps back through Settings.SetValue.
 */
using System;
using RalraRex.Popups.Dialogs;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.Properties;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Settings = SharedStack.GlobalSettings.Settings;
using System.Drawing;
using SharedStack.Controls.SkinV2.Utils;

namespace RalraRex.Popups
{
    public static class PopupHelper
    {
        /// <summary>
        /// The _single popup
        /// </summary>
        private static GenericUpgradePopup _singlePopup = null;

        /// <summary>
        /// Returns true only when no dialog was needed, so the backup may start. Each path returns
        /// false as soon as one check shows a dialog or finds the guard taken.
        /// </summary>
        public static bool runManualBackupStartedPopups()
        {
            // A trial on a computer that is not the primary one fails this test and takes the else
            // path, so it gets the licence, expiry and space checks instead of the trial-limit
            // check.
            if (Settings.isTrial && Settings.cachedSettings.PrimaryComputer) //run the trial limitation popup where appropriate
            {
                // Backup stats are gathered before the trial limit is tested below.
                ResourceLimits.ResourceLimits.getBackupStats();

                // An expired licence is checked before the trial limit; if that dialog shows, the
                // trial-limit dialog is not reached.
                if (!runLicenseExpiredPopup())
                    return false;

                if (ResourceLimits.ResourceLimits.trialLimitationReached())
                {
                    // DiscountEligibility is a whole percentage: 25 becomes 0.25, which the
                    // {0:00%} format shows as "25%". A discount of 0 selects the plain side image,
                    // an empty discount line and 0 instead of 20 for the last argument.
                    float discount = (float)Settings.cachedSettings.DiscountEligibility/100f;
                    // A non-null guard means another guarded dialog is still open, so this reports
                    // blocked instead of stacking a second dialog.
                    if (_singlePopup != null) return false;
                    // The using statement assigns the guard field and disposes the dialog once
                    // ShowDialog returns.
                    using (_singlePopup = new GenericUpgradePopup((discount == 0) ? Brand.congratsPopupSideImage : RosetteGenerator.generateDiscountRosette(discount), GetText.L._(Brand.adConfig.trialLimitReachedPopupConfig.title),
                                                            GetText.L._(Brand.adConfig.trialLimitReachedPopupConfig.subtitle),
                                                            discount == 0 ? "" : GetText.L._("Get a {0:00%} discount today", discount),
                                                            GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "upgrade&reason=startbackup"), discount == 0 ? 0 : 20))
                    {
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        // ShowDialog is modal, so execution waits here until the user closes the
                        // popup.
                        _singlePopup.ShowDialog();
                    }

                    // Clearing the field after disposal releases the guard; while it stays set,
                    // every later guarded call returns false.
                    _singlePopup = null;

                    // Reaching the trial limit blocks the backup whatever the user clicked in the
                    // dialog.
                    return false;
                }
            }
            else
            {
                // The licence dialog applies when LicenceID is 0 or less and either this is not
                // the primary computer or an active subscription exists. For example, LicenceID 0
                // on the primary computer with no subscription skips this and goes on to the
                // expiry check.
                if (Settings.cachedSettings.LicenceID <= 0 && (!Settings.cachedSettings.PrimaryComputer  //run the license limitation popup
                      || Settings.cachedSettings.HasActiveSubscription))                //where appropriate
                {
                    if (_singlePopup != null) return false;
                    string maintitle = GetText.L._("To backup this computer...");
                    string title = GetText.L._("You need to upgrade your account!");
                    string buttonCaption = GetText.L._("Add an Additional License today");
                    string buttonUrl = Website.LoginToUrl(Brand.partnerId, "additional&reason=startbackup");


                    // Business accounts get an admin-contact caption and an empty URL in place of
                    // the purchase link.
                    if (Settings.cachedSettings.BusinessAccount)
                    {
                        buttonCaption = GetText.L._("Please Contact Your Account Administrator");
                        buttonUrl = "";
                    }

                    using (_singlePopup = new GenericUpgradePopup(Resources.addLicenseRosette,
                                                                maintitle, title,
                                                                buttonCaption,
                                                                GetText.L._("Upgrade Today"), buttonUrl))
                    {
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }
                    _singlePopup = null;
                    return false;
                }

                // After the licence check come the expiry check and then the space check; each
                // returns false when it blocked.
                if (!runLicenseExpiredPopup())
                    return false;

                if (!runOutOfSpacePopup())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the license expired popup.
        /// </summary>
        /// <returns></returns>
        public static bool runLicenseExpiredPopup()
        {
            int expiryTime = 0;

            // If LicenceExpiry does not parse as an int, nothing is shown and the method returns
            // true.
            if (int.TryParse(Settings.cachedSettings.LicenceExpiry, out expiryTime))
            {
                DateTime expTime = ((double)expiryTime).Timestamp();

                // Only non-trial accounts with an expired licence get the dialog; everyone else
                // falls through to true.
                if (Settings.isNotTrialAndLicenseIsExpired)
                {
                    int discountPercent = 0;
                    // A missing or unparsable setting leaves discountPercent at 0. For example,
                    // "15" becomes 0.15.
                    int.TryParse(Settings.GetSetting(Settings.SettingKey.ProduceStorageMaxDiscount).value, out discountPercent);
                    float discount = discountPercent / 100f;

                    // daysLeft counts toward the expiry time plus 31 days. The int cast truncates
                    // toward zero, so 6.7 days gives 6 and 0.9 gives 0.
                    TimeSpan timeLeft = expTime.AddDays(31) - DateTime.UtcNow;
                    int daysLeft = (int)timeLeft.TotalDays;
                    string mainPopupMessage = GetText.L._("Your Account Has Expired");
                    string summaryMessage = GetText.L._("Renew now to stop your files being deleted");
                    string reasonMessage = GetText.L._("Keep your files safe and secure today");
                    string buttonText = GetText.L._("Renew Now");

                    // The first matching case wins. 0 or less gets the reactivate wording, plus
                    // discount text when a discount exists. 1 gets "today", 2 gets "tomorrow", and
                    // 3 to 7 get "in N days", so 5 gives "in 5 days". Above 7 only a discount
                    // changes the reason line.
                    if (daysLeft <= 0)
                    {
                        mainPopupMessage = GetText.L._("Reactivate Your Account");

                        if (discount > 0)
                        {
                            summaryMessage = GetText.L._("Reactivate your {0} account today...", Brand.appName);
                            reasonMessage = GetText.L._("get a huge {0:00%} discount!", discount);
                        }
                        buttonText = GetText.L._("Rectivate Now");
                    }
                    else if (daysLeft <= 1)
                    {
                        reasonMessage = GetText.L._("Your files will be deleted today");
                    }
                    else if (daysLeft <= 2)
                    {
                        reasonMessage = GetText.L._("Your files will be deleted tomorrow");
                    }
                    else if (daysLeft <= 7)
                    {
                        reasonMessage = GetText.L._("Your files will be deleted in {0} days!", daysLeft);
                    }
                    else if (discount > 0)
                    {
                        reasonMessage = GetText.L._("Renew today and get a {0:00%} discount", discount);
                    }

                    // The guard is checked only after the texts are built, and a taken guard still
                    // returns false.
                    if (_singlePopup != null) return false;

                    // The URL appends the discount fraction after "de=", so 0.15 gives "de=0.15".
                    // Resources.expiredStamp is passed as an extra image.
                    using (_singlePopup = new GenericUpgradePopup((discount == 0) ? Brand.congratsPopupSideImage : RosetteGenerator.generateDiscountRosette(discount),
                        mainPopupMessage,
                        summaryMessage,
                        reasonMessage,
                        buttonText, Website.LoginToUrl(Brand.partnerId, "/renew&de=" + discount),
                        discount == 0 ? 0 : 20, Resources.expiredStamp))
                    {
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }                   
                    _singlePopup = null;

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the out of space popup.
        /// </summary>
        /// <returns></returns>
        public static bool runOutOfSpacePopup()
        {
            // Unlimited plans never see this dialog and get true.
            if (!Settings.cachedSettings.UnlimitedPlan)
            {
                if (Settings.cachedSettings.IsOutOfSpace())
                {
                    if (_singlePopup != null) return false;
                    // autoConvertBytes turns ResourceLimitAsBytes into readable text for the
                    // subtitle.
                    using (_singlePopup = new GenericUpgradePopup(Brand.congratsPopupSideImage, GetText.L._("You have no more space"),
                        GetText.L._("You have used all {0} of your space", Converters.autoConvertBytes(Settings.cachedSettings.ResourceLimitAsBytes)),
                        GetText.L._("Upgrade today to get more storage!"), GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "space&reason=startbackup")))
                    {
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }

                    _singlePopup = null;

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the low space popup.
        /// </summary>
        /// <returns></returns>
        public static bool runLowSpacePopup()
        {
            // Returns true without any space check when the plan is unlimited or this dialog was
            // shown within the last 24 hours. For example, if it was last shown 10 hours ago, the
            // method returns at once.
            if (!Settings.cachedSettings.UnlimitedPlan)
            {
                //only show this popup once a day
                if ((DateTime.UtcNow - Settings.cachedSettings.LastLowSpacePopupShown).TotalHours < 24)
                    return true;

                if (Settings.cachedSettings.IsLowOnBackupSpace())
                {
                    if (_singlePopup != null) return false;

                    string title = GetText.L._("Low On Backup Space!");
                    // PercentBackupSpaceRemaining is a fraction that {0:#0%} formats, so 0.08
                    // shows as "8%".
                    string subtitle = GetText.L._("You Have Less Than {0:#0%} Backup Space Remaining", Settings.cachedSettings.PercentBackupSpaceRemaining);

                    // When the account is also out of space, that wording replaces the low-space
                    // texts.
                    if (Settings.cachedSettings.IsOutOfSpace())
                    {
                        title = GetText.L._("Out Of Backup Space");
                        subtitle = GetText.L._("You Have No More Backup Space Remaining");
                    }

                    // The link goes to "/bonus" when SubscriptionType contains "free" in any
                    // letter case, and to "/planupgrade" otherwise.
                    using (_singlePopup = new GenericUpgradePopup(Brand.congratsPopupSideImage, title,
                        subtitle,
                        GetText.L._("Upgrade now for more space"), GetText.L._("Upgrade Now"), Website.LoginToUrl(Brand.partnerId, Settings.cachedSettings.SubscriptionType.ToLower().Contains("free") ? "/bonus" : "/planupgrade")))
                    {
                        // The timestamp is written before ShowDialog, so the 24-hour window starts
                        // when the dialog opens, not when it closes.
                        Settings.SetValue(Settings.SettingKey.LastLowSpacePopupShown, DateTime.UtcNow.Timestamp().ToString());

                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }

                    _singlePopup = null;

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows the currency offer only when the Currency setting is exactly "€", "$" or "£". Any
        /// other value, or any exception, leads to true.
        /// </summary>
        public static bool runBackupBuckDialogPopup()
        {
            try
            {
                string cur = Settings.GetSetting(Settings.SettingKey.Currency).value;

                if (cur == "€" || cur == "$" || cur == "£")
                {
                    string title = "";
                    Image currencyImage = Brand.congratsPopupSideImage;

                    switch (cur)
                    {
                        case "€":
                            title = GetText.L._("Backup for a Euro!");
                            currencyImage = Resources.bigEuro;
                            break;
                        case "$":
                            title = GetText.L._("Backup for a Buck!");
                            currencyImage = Resources.bigDollar;
                            break;
                        case "£":
                            title = GetText.L._("Protection for a Pound!");
                            currencyImage = Resources.bigPound;
                            break;
                    }

                    // The {0}1 pattern puts the currency symbol before the 1, so "$" gives "$1".
                    string maintitle = GetText.L._("Get 10GB storage for just {0}1 / month", cur);
                    // The side image is null, and the currency art goes in as an extra image
                    // aligned bottom right. This dialog assigns the static guard while open, so
                    // guarded methods called meanwhile return false.
                    using (_singlePopup = new GenericUpgradePopup(null, title, maintitle,
                            GetText.L._("Sign up for the {0}1 plan today", cur),
                            GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "/dollar"), 0, currencyImage, ContentAlignment.BottomRight))
                    {
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }

                    _singlePopup = null;

                    return false;
                }
            }
            catch (Exception ex)
            {

            }

            return true;
        }

        /// <summary>
        /// Shows the free 1GB offer with no conditions; any exception is caught and the method
        /// returns normally.
        /// </summary>
        public static void runGigFreePopup()
        {   
            try
            {
                // This local variable shares the static field's name and hides it, so this dialog
                // neither checks nor sets the guard. The same holds for the show* methods below.
                using (GenericUpgradePopup _singlePopup = new GenericUpgradePopup(null, GetText.L._("Claim Your 1GB Free"),                           
                 GetText.L._("Get 1GB Cloud storage Space for FREE!"), "",
                 GetText.L._("Claim My 1GB!"), Website.LoginToUrl(Brand.partnerId, "/free"), 0, Resources.gigfree, ContentAlignment.BottomRight))
                {
                    _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                    _singlePopup.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }
        
        /// <summary>
        /// Shows the congrats popup.
        /// </summary>
        public static void showCongratsPopup()
        {
            try
            {
                // Shown at most once while the flag reads false. The flag is written only after
                // the dialog closes, so an exception before that leaves it unset and the dialog
                // can appear again.
                if (!Settings.cachedSettings.BackupFileSizePopupShown)
                {
                    using (GenericUpgradePopup _singlePopup = new GenericUpgradePopup(Brand.congratsPopupSideImage, GetText.L._("Congratulations!"),
                        GetText.L._("Your First Backup Is Complete."), GetText.L._("However Not All Your Files Were Backed Up"), GetText.L._("Backup These Files Now!"), Website.LoginToUrl(Brand.partnerId, "upgrade&reason=firstbackup")))
                    {

                        _singlePopup.ButtonWidth = 300;
                        _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                        _singlePopup.ShowDialog();
                    }

                    Settings.SetValue(Settings.SettingKey.BackupFileSizePopupShown, true.ToString());
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Shows the external drive popup.
        /// </summary>
        public static void showExternalDrivePopup()
        {
            try
            {
                // The flag is recorded before the dialog is built, so it counts as shown even if
                // building or showing the dialog fails.
                Settings.SetValue(Settings.SettingKey.ExternalDrivePopupShown, true.ToString());

                using (GenericUpgradePopup _singlePopup = new GenericUpgradePopup(Resources.externalDriveLrg, GetText.L._("To Backup This Drive..."),
                   GetText.L._("You Need To Upgrade Your Account!"), GetText.L._("Upgrade Today To Backup This External Drive"), GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "external"), 20))
                {
                    _singlePopup.StartPosition = FormStartPosition.CenterScreen;
                    _singlePopup.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the auto video popup.
        /// </summary>
        public static void showAutoVideoPopup()
        {
            // Shown with no conditions; exceptions are caught and the caller gets no result either
            // way.
            try
            {
                using (GenericUpgradePopup upgradePopup = new GenericUpgradePopup(Resources.video_large, GetText.L._("Backup Videos Automatically..."),
                   GetText.L._("Protect Your Files With {0}", Brand.appName), GetText.L._("Upgrade Today To Add Automatic Video Backup"), GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "video"), 20))
                {
                    upgradePopup.StartPosition = FormStartPosition.CenterScreen;
                    upgradePopup.ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Shows the file size upgrade popup.
        /// </summary>
        public static void showFileSizeUpgradePopup()
        {
            // Shown with no conditions; exceptions are caught and the caller gets no result either
            // way.
            try
            {
                using (GenericUpgradePopup upgradePopup = new GenericUpgradePopup(Resources.maxFileUpgrade,
                    GetText.L._("Increase Your File Size Limit..."), GetText.L._("Backup Large Files Automatically!"),
                   GetText.L._("Upgrade Today To Increase Your File Size Limit"), GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "maxfile5"), 20))
                {
                    upgradePopup.StartPosition = FormStartPosition.CenterScreen;
                    upgradePopup.ShowDialog();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
