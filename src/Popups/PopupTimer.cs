/*
 * Schedules tray notifications that slide in from the system tray, driven by two
 * System.Timers.Timer instances. checkTimer picks one trial, licence or low-space popup by account
 * state, and falls back to an invitation popup when none of these is recorded as shown.
 * lowSpaceTimer separately retries the low-space popup for non-trial accounts. Timer callbacks run
 * off the UI thread, so each TrayPopup is created through parentForm.Invoke. The trialTrayPopup
 * field is shared by the trial, low-space and invitation popups, so at most one of them is up at a
 * time. StartTimers must run before StopTimers.
 */
using System;
using SharedStack.GlobalSettings;
using Settings = SharedStack.GlobalSettings.Settings;
using System.Timers;
using RalraRex.Brands;
using SharedStack.Controls.SkinV2.Utils;
using MPCBClient;
using RalraRex.Properties;
using System.Threading;
using System.Windows.Forms;
using RalraRex.Utilities;

namespace RalraRex.Popups
{
    public class PopupTimer
    {
        /// <summary>
        /// The form whose UI thread creates and shows every TrayPopup through Invoke.
        /// </summary>
        private Form parentForm = null;
        /// <summary>
        /// First fires after the interval given to StartTimers, then every four hours once its
        /// first tick resets it.
        /// </summary>
        private System.Timers.Timer checkTimer = null;//checks when it is time to show the popup
        private System.Timers.Timer lowSpaceTimer = null;//checks when it is time to show the popup for low space
        /// <summary>
        /// Shared slot: the trial, low-space and invitation paths each show only when this is null
        /// or disposed, and store their popup here.
        /// </summary>
        private TrayPopup trialTrayPopup = null;
        /// <summary>
        /// A separate slot for the licence-expired popup, so that popup is not held back by
        /// whatever occupies trialTrayPopup.
        /// </summary>
        private TrayPopup licenseExpiredPopup = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="PopupTimer"/> class.
        /// </summary>
        /// <param name="parentForm">The parent form.</param>
        public PopupTimer(Form parentForm)
        {
            // No timers start here; StartTimers does that.
            this.parentForm = parentForm;
        }



        /// <summary>
        /// Starts the timers.
        /// </summary>
        /// <param name="initialInterval">The initial interval.</param>
        public void StartTimers(int initialInterval = 1000 * 60 * 30)
        {
            // Each timer is created in its own try block, so a failure with the first does not
            // prevent the second.
            try
            {
                checkTimer = new System.Timers.Timer();
                // The default is 1000 * 60 * 30 ms, which is 30 minutes before the first check.
                checkTimer.Interval = initialInterval;
                checkTimer.Elapsed += new ElapsedEventHandler(checkTimer_Elapsed);
                checkTimer.Start();
            }
            catch (Exception ex) { }

            try
            {
                lowSpaceTimer = new System.Timers.Timer();
                lowSpaceTimer.Interval = 1000 * 60 * 5; //5 minutes
                lowSpaceTimer.Elapsed += new ElapsedEventHandler(lowSpaceTimer_Elapsed);
                lowSpaceTimer.Start();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Handles the Elapsed event of the lowSpaceTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        private void lowSpaceTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Trial accounts skip this 5-minute check. runLowSpaceBackupPop has its own 24-hour
            // gate, so most ticks show nothing.
            if (!Settings.isTrial)
            {
                runLowSpaceBackupPop();
            }
        }

        /// <summary>
        /// Handles the Elapsed event of the checkTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        private void checkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Records whether a popup took the tray, which decides whether the invitation popup is
            // tried.
            bool didshow = false;

            // With tray notifications disabled nothing is shown, but the timer is still
            // rescheduled below.
            if (!Settings.cachedSettings.DisableTrayNotifications)
            {
                if (Settings.isTrial)
                {
                    // A TrialDaysLeft of 0 or below counts as an expired trial.
                    if (Settings.cachedSettings.TrialDaysLeft <= 0)
                        didshow = runTrialExpiredPop();
                    else
                        didshow = runCurrentTrialDiscountPop();
                }
                else if (Settings.cachedSettings.LicenceID > 0)
                {
                    // Only licensed accounts reach this path. The low-space popup is tried only
                    // when the licence popup did not show, and didshow takes only the low-space
                    // result.
                    if (!runLicenceExpiredPop())
                        didshow = runLowSpaceBackupPop();
                }

                if (!didshow)
                {
                    runInvitationPopup();
                }
            }

            // Every tick after the first uses 1000 * 60 * 240 ms, which is 4 hours. Stopping and
            // restarting applies the new interval.
            checkTimer.Stop();
            checkTimer.Interval = 1000 * 60 * 240; //4 hours
            checkTimer.Start();
        }

        /// <summary>
        /// Runs the trial expired pop.
        /// </summary>
        /// <returns></returns>
        private bool runTrialExpiredPop()
        {
            // Returns false without showing anything while the shared tray slot holds a live
            // popup.
            if (trialTrayPopup == null || trialTrayPopup.IsDisposed)
            {                
                // Bands by TrialDaysLeft: -30 to -35 with a "£", "$" or "€" currency get the
                // currency offer, and -36 or lower get the free 1GB offer. Everything else,
                // meaning 0 to -29 or the -30 to -35 band without a matching currency, gets the
                // generic expired notice. For example, -32 with "$" gives "Backup for a Buck!",
                // -40 gives the free offer and -5 the expired notice.
                if (Settings.cachedSettings.TrialDaysLeft <= -30 && Settings.cachedSettings.TrialDaysLeft > -36 && "£$€".Contains(Settings.cachedSettings.Currency))
                {
                    try
                    {
                        string tpTitle = "";
                        System.Drawing.Image currencyImage = Brand.appLogo;
                        switch (Settings.cachedSettings.Currency)
                        {
                            case "€":
                                tpTitle = GetText.L._("Backup for a Euro!");
                                currencyImage = Resources.smallEuro;
                                break;
                            case "£":
                                tpTitle = GetText.L._("Protection for a Pound!");
                                currencyImage = Resources.smallPound;
                                break;
                            case "$":
                                tpTitle = GetText.L._("Backup for a Buck!");
                                currencyImage = Resources.smallDollar;
                                break;
                        }

                        // Invoke runs the lambda on the UI thread and waits for it, so
                        // trialTrayPopup is set before true is returned.
                        parentForm.Invoke(new MethodInvoker(() =>
                        {
                            trialTrayPopup = new TrayPopup(tpTitle, GetText.L._("Get 10GB storage for just {0}1 / month", Settings.cachedSettings.Currency), GetText.L._("Upgrade Today"),
                                Website.LoginToUrl(Brand.partnerId, "/dollar"), currencyImage, true);
                            trialTrayPopup.slideFromTray();
                        }));

                        return true;

                    }
                    catch (Exception ex)
                    {
                        // A failure in this band returns false, so checkTimer_Elapsed goes on to
                        // try the invitation popup.
                        return false;
                    }
                }
                else if (Settings.cachedSettings.TrialDaysLeft <= -36)
                {
                    parentForm.Invoke(new MethodInvoker(() =>
                    {
                        trialTrayPopup = new TrayPopup(GetText.L._("Claim You 1GB FREE..."), GetText.L._("Get 1GB Storage Space for FREE!"), GetText.L._("Claim my 1GB!"), Website.LoginToUrl(Brand.partnerId, "/free"),
                            Resources.gigfreetray, true);
                        trialTrayPopup.slideFromTray();
                    }));

                    return true;
                }

                // A DiscountEligibility of 20 becomes 0.2. Zero or less shows the app logo instead
                // of a discount rosette.
                float discount = (float)Settings.cachedSettings.DiscountEligibility / 100f;
                try
                {
                    parentForm.Invoke(new MethodInvoker(() =>
                                                    {
                                                        string title = GetText.L._("Your {0} Trial has Expired", Brand.appName);
                                                        trialTrayPopup = new TrayPopup(title, GetText.L._("Upgrade today to backup more files"),
                                                          GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "upgrade&reason=expired"), discount <= 0 ? Brand.appLogo : RosetteGenerator.generateDiscountRosette(discount), false);
                                                        trialTrayPopup.slideFromTray();
                                                    }));
                }
                catch (Exception ex)
                {

                }

                // Returns true once this branch is reached, whether or not the Invoke succeeded.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the licence expired pop.
        /// </summary>
        /// <returns></returns>
        private bool runLicenceExpiredPop()
        {
            if (Settings.isNotTrialAndLicenseIsExpired)
            {
                if (licenseExpiredPopup == null || licenseExpiredPopup.IsDisposed)
                {
                    // RenewalDiscountEligibilty is a percentage: 30 becomes 0.3 for the rosette,
                    // while the raw 30 goes into the "de=" URL parameter.
                    float discount = (float)Settings.cachedSettings.RenewalDiscountEligibilty / 100f;
                    try
                    {
                        parentForm.Invoke(new MethodInvoker(() =>
                            {
                                string title = GetText.L._("Your {0} Account has expired", Brand.appName);
                                licenseExpiredPopup = new TrayPopup(title, GetText.L._("Renew today to keep your files safe"),
                                  GetText.L._("Renew Today"), Website.LoginToUrl(Brand.partnerId, "/renew&de=" + Settings.cachedSettings.RenewalDiscountEligibilty), discount <= 0 ? Brand.appLogo : RosetteGenerator.generateDiscountRosette(discount), false);
                                licenseExpiredPopup.slideFromTray();
                            }));

                        // True only when Invoke completed; an exception falls through to false.
                        return true;
                    }
                    catch (Exception ex) { }
                }
            }

            return false;
        }

        /// <summary>
        /// Runs the current trial discount pop.
        /// </summary>
        /// <returns></returns>
        private bool runCurrentTrialDiscountPop()
        {
            if (trialTrayPopup == null || trialTrayPopup.IsDisposed)
            {
                string title = GetText.L._("Some of your Files are Not Protected");
                string subtitle = GetText.L._("Upgrade today to backup more files");

                float discount = (float)Settings.cachedSettings.DiscountEligibility / 100f;
                
                // At 9 days or fewer the title becomes a countdown, with the singular or plural
                // form chosen by TrialDaysLeft, so 1 gives "1 Day Left" and 5 gives "5 Days Left".
                // The discount subtitle applies only above 9 days.
                if (Settings.cachedSettings.TrialDaysLeft <= 9)
                {
                    title = GetText.L._p("{0} Day Left of Your {1} Trial", "{0} Days Left of Your {1} Trial", Settings.cachedSettings.TrialDaysLeft,Settings.cachedSettings.TrialDaysLeft,Brand.appName);
                }
                else if (discount > 0)
                    subtitle = GetText.L._(Brand.adConfig.currentTrialTrayPopupFormatString, discount);

                try
                {
                    parentForm.Invoke(new MethodInvoker(() =>
                                                    {
                                                        trialTrayPopup = new TrayPopup(title, subtitle,
                                                      GetText.L._("Upgrade Today"), Website.LoginToUrl(Brand.partnerId, "upgrade"),
                                                      discount > 0 ? RosetteGenerator.generateDiscountRosette(discount) : Brand.appLogo, false);
                                                        trialTrayPopup.slideFromTray();
                                                    }));
                }
                catch (Exception ex)
                {

                }

                // Returns true once the slot was free, even if the Invoke threw.
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the low space backup pop.
        /// </summary>
        /// <returns></returns>
        private bool runLowSpaceBackupPop()
        {
            if (Settings.cachedSettings.IsLowOnBackupSpace())
            {
                // This popup shares the tray slot with the trial popups, and it shows only when
                // more than 24 hours have passed since LastLowSpaceTrayPopupShown.
                if (trialTrayPopup == null || trialTrayPopup.IsDisposed)
                {
                    //only show once a day
                    if ((DateTime.UtcNow - Settings.cachedSettings.LastLowSpaceTrayPopupShown).TotalHours > 24)
                    {
                        // The timestamp is written before the Invoke, so even a failed attempt
                        // holds the popup back for the next 24 hours.
                        Settings.SetValue(Settings.SettingKey.LastLowSpaceTrayPopupShown, DateTime.UtcNow.Timestamp().ToString());

                        try
                        {
                            parentForm.Invoke(new MethodInvoker(() =>
                            {
                                string title = GetText.L._("Low On Backup Space");
                                // PercentBackupSpaceRemaining is a fraction, so 0.05 shows as
                                // "5%".
                                string subtitle = GetText.L._("You Have Less Than {0:#0%} Backup Space Remaining", Settings.cachedSettings.PercentBackupSpaceRemaining);

                                if (Settings.cachedSettings.IsOutOfSpace())
                                {
                                    title = GetText.L._("Out Of Backup Space");
                                    subtitle = GetText.L._("You Have No More Backup Space Remaining");
                                }

                                // Free subscriptions, matched by "free" in SubscriptionType in any
                                // case, link to "/bonus"; the others link to "/planupgrade".
                                trialTrayPopup = new TrayPopup(title, subtitle,
                                   GetText.L._("Upgrade Now"), Website.LoginToUrl(Brand.partnerId, Settings.cachedSettings.SubscriptionType.ToLower().Contains("free") ? "/bonus" : "/planupgrade"),
                                   Brand.appLogo, false);
                                trialTrayPopup.slideFromTray();
                            }));
                        }
                        catch (Exception ex)
                        {

                        }

                        // True once the daily gate passed, whether or not the Invoke succeeded.
                        return true;

                    }
                }
            }
            

            return false;
        }

        /// <summary>
        /// Runs the invitation popup.
        /// </summary>
        private void runInvitationPopup()
        {
            // Guards run in this order: the ad-config flag, business account, trial, reseller, an
            // occupied tray slot, and a popup already shown this calendar month.
            if (!Brand.adConfig.showInvitationPopup)
                return;

            //Don't run this popup if the account is a business account
            if (Settings.cachedSettings.BusinessAccount)
                return;

            //No need to show this to trial accounts
            if (Settings.isTrial)
                return;

            //No need to show this to resellers
            if (SharedStack.Reseller.ResellerConfig.IsResellerAccount)
                return;

            if (trialTrayPopup != null && !trialTrayPopup.IsDisposed)
                return;

            // The popup counts as already shown when LastInvitationPopup falls in the current
            // month and year. The same month of an earlier year still lets it through.
            DateTime lip = Settings.cachedSettings.LastInvitationPopup;

            //only show this once a month
            if (lip.Month == DateTime.UtcNow.Month && lip.Year == DateTime.UtcNow.Year)
                return;

            try
            {
                // The invite count is fetched on a thread-pool thread so the timer callback does
                // not wait on MPBClient; the popup itself is marshalled back through Invoke.
                ThreadPool.QueueUserWorkItem((result) =>
                {
                    try
                    {                        
                        int invites = 0;
                        using (MPBClient client = new MPBClient())
                        {
                            invites = client.getInvitesRemaining();
                        }

                        // With zero or fewer invites nothing is shown.
                        if (invites <= 0)
                            return;

                        // Each _p call picks the singular or plural text by invites, so 1 gives "1
                        // invite" and 3 gives "3 invites".
                        string title = GetText.L._p("You have {0} invite to give out!", "You have {0} invites to give out!", invites, invites);
                        string subtitle = GetText.L._p("Give 1GB Free Storage to {0} Friend", "Give 1GB Free Storage to {0} Friends", invites, invites);

                        parentForm.Invoke(new MethodInvoker(() =>
                        {
                            try
                            {
                              trialTrayPopup = new TrayPopup(title, subtitle,
                               GetText.L._p("Send Invite", "Send Invites", invites), Website.LoginToUrl(Brand.partnerId, "invite"), Resources.present, false);
                              trialTrayPopup.slideFromTray();
                            }
                            catch (Exception ex) 
                            {
                                // Only failures while creating the popup are logged; failures
                                // while fetching invites are caught silently.
                                Logger.logException(ex, Logger.LogFile.Error);
                            }
                        }));                        
                    }
                    catch (Exception ex)
                    {

                    }
                });
            }
            catch (Exception ex)
            {

            }

            // Written right after the work is queued and before it finishes, so the monthly gate
            // applies even when no invites remain or the popup never appears.
            Settings.SetValue(Settings.SettingKey.LastInvitationPopup, DateTime.UtcNow.Timestamp().ToString());
        }

        /// <summary>
        /// Stops the timers.
        /// </summary>
        public void StopTimers()
        {
            // Requires StartTimers to have run, since both fields start as null. Stopping the
            // timers leaves any tray popup already shown in place.
            checkTimer.Stop();
            lowSpaceTimer.Stop();
        }
    }
}
