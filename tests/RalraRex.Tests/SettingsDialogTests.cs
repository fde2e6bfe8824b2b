using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalraRex.Brands;
using RalraRex.DatabaseV2;
using RalraRex.Models;
using RalraRex.Scheduling;
using RalraRex.UserSettings;
using RalraRex.UserSettings.Panels;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class SettingsDialogTests
    {
        // Wednesday 15 January 2025 at the given local time, as UTC.
        private static DateTime wed( int hour, int minute, int addDays = 0 )
        {
            // 15 + addDays must stay within January: 5 gives Monday the 20th, 7 gives Wednesday
            // the 22nd. The conversion uses the machine's zone, so the expected values follow it.
            return new DateTime( 2025, 1, 15 + addDays, hour, minute, 0, DateTimeKind.Local ).ToUniversalTime();
        }

        [Fact]
        public void AdvancedScheduleGivesNextDueTimeInUtc()
        {
            // The times are given out of order: 14:30, then 02:00.
            string xml = AdvancedBackupScheduling.toXml( new[] { TimeSpan.FromHours( 14.5 ), TimeSpan.FromHours( 2 ) } );
            const string days = "Monday,Wednesday";

            // At 10:00 Wednesday, 02:00 has passed, so 14:30 the same day is next.
            Assert.Equal( wed( 14, 30 ), AdvancedBackupScheduling.nextBackupDue( wed( 10, 0 ), xml, days, false ) );
            Assert.Equal( DateTimeKind.Utc, AdvancedBackupScheduling.nextBackupDue( wed( 10, 0 ), xml, days, false ).Kind );
            // Past today's last time: Monday's first time.
            Assert.Equal( wed( 2, 0, 5 ), AdvancedBackupScheduling.nextBackupDue( wed( 15, 0 ), xml, days, false ) );
            // A time equal to now counts only when asked.
            Assert.Equal( wed( 2, 0, 5 ), AdvancedBackupScheduling.nextBackupDue( wed( 14, 30 ), xml, days, false ) );
            Assert.Equal( wed( 14, 30 ), AdvancedBackupScheduling.nextBackupDue( wed( 14, 30 ), xml, days, true ) );
            // Only today's weekday and its times have passed: a week later.
            Assert.Equal( wed( 2, 0, 7 ), AdvancedBackupScheduling.nextBackupDue( wed( 15, 0 ), xml, "Wednesday", false ) );
        }

        [Fact]
        public void AdvancedScheduleWithNothingScheduledGivesYear9999()
        {
            string xml = AdvancedBackupScheduling.toXml( new[] { TimeSpan.FromHours( 2 ) } );
            // Empty times, empty days and unparseable XML all give year 9999.
            Assert.Equal( 9999, AdvancedBackupScheduling.nextBackupDue( wed( 10, 0 ), "", "Monday", false ).Year );
            Assert.Equal( 9999, AdvancedBackupScheduling.nextBackupDue( wed( 10, 0 ), xml, "", false ).Year );
            Assert.Equal( 9999, AdvancedBackupScheduling.nextBackupDue( wed( 10, 0 ), "<not xml", "Monday", false ).Year );
        }

        [Fact]
        public void TimeRangeStateStringRoundTrips()
        {
            using ( var a = new TimeRangeSelector() )
            using ( var b = new TimeRangeSelector() )
            {
                int changes = 0;
                a.ChangesMade += ( s, e ) => changes++;
                // The state string is enabled|start|end with HH:mm times. This range crosses
                // midnight.
                a.setFromStateString( "True|22:15|06:30" );
                Assert.True( a.isEnabled );
                Assert.True( changes > 0 );
                Assert.Equal( "True|22:15|06:30", a.getStateString() );

                b.setFromStateString( a.getStateString() );
                Assert.Equal( a.getStateString(), b.getStateString() );
                b.isEnabled = false;
                Assert.Equal( "False|22:15|06:30", b.getStateString() );
                // An unreadable string changes nothing.
                b.setFromStateString( "garbage" );
                Assert.Equal( "False|22:15|06:30", b.getStateString() );
            }
        }

        private static T find<T>( Control parent, string name ) where T : Control
        {
            // The cast throws if the named control is of another type.
            return (T) parent.Controls.Find( name, true )[0];
        }

        [Fact]
        public void SelectionDialogSavesWhatIsCheckedAndReopensWithIt()
        {
            string home = Environment.GetFolderPath( Environment.SpecialFolder.UserProfile );
            // The folder sits under the profile because the tree's nodes are found by full path
            // beneath the home node.
            string dir = Path.Combine( home, "RalraRexSelectionTest" );
            string file = Path.Combine( dir, "a.txt" );
            Directory.CreateDirectory( Path.Combine( dir, "sub" ) );
            File.WriteAllText( file, "a" );
            try
            {
                using ( var fb = new FileBrowserStatePersistence() )
                    StatePersistence.setStatePersistence( fb );
                // The selection type starts as "auto"; OK on the dialog switches it to "manual",
                // as asserted below.
                Settings.SetValue( Settings.SettingKey.BackupSelectionType, "auto" );
                using ( var form = new BackupSelectionForm() )
                {
                    form.Show();
                    // Nodes.Find with false searches only direct children, so each level is
                    // expanded before its children are looked up.
                    TreeNode homeNode = find<TreeView>( form, "selectionTreeView" ).Nodes.Find( home, false )[0];
                    homeNode.Expand();
                    TreeNode dirNode = homeNode.Nodes.Find( dir, false )[0];
                    dirNode.Checked = true;
                    dirNode.Expand();
                    // The file is unchecked after its folder is checked; the folder's check
                    // carries down to its children, as the "sub" assert shows.
                    dirNode.Nodes.Find( file, false )[0].Checked = false;
                    find<Button>( form, "okButton" ).PerformClick();
                }
                Dictionary<string, bool> saved = StatePersistence.getSelection();
                // The saved selection is keyed by full path.
                Assert.True( saved[dir] );
                Assert.False( saved[file] );
                Assert.Equal( "manual", Settings.GetSetting( Settings.SettingKey.BackupSelectionType ).value );

                using ( var form = new BackupSelectionForm() )
                {
                    form.Show();
                    TreeNode homeNode = find<TreeView>( form, "selectionTreeView" ).Nodes.Find( home, false )[0];
                    homeNode.Expand();
                    TreeNode dirNode = homeNode.Nodes.Find( dir, false )[0];
                    dirNode.Expand();
                    Assert.True( dirNode.Checked );
                    // "sub" was never touched directly; it comes back checked through its folder.
                    Assert.True( dirNode.Nodes.Find( Path.Combine( dir, "sub" ), false )[0].Checked );
                    Assert.False( dirNode.Nodes.Find( file, false )[0].Checked );
                    // Cancel keeps the saved selection.
                    dirNode.Checked = false;
                    find<Button>( form, "cancelButton" ).PerformClick();
                }
                Assert.Equal( saved, StatePersistence.getSelection() );
            }
            finally
            {
                // The folder is in the real profile, so it is removed even when an assert fails.
                Directory.Delete( dir, true );
            }
        }

        [Fact]
        public void AdvancedScheduleDialogSavesDaysAndTimes()
        {
            Settings.SetValue( Settings.SettingKey.DayOfWeek, "Friday" );
            Settings.SetValue( Settings.SettingKey.stackAdvancedScheduleXML, AdvancedBackupScheduling.toXml( new[] { TimeSpan.FromHours( 3 ) } ) );
            using ( var form = new AdvancedScheduleSettings() )
            {
                form.Show();
                Assert.True( find<CheckBox>( form, "FridayCheckBox" ).Checked );
                find<CheckBox>( form, "MondayCheckBox" ).Checked = true;
                find<DateTimePicker>( form, "timePicker" ).Value = DateTime.Today.AddHours( 1 );
                find<Button>( form, "addButton" ).PerformClick();
                find<Button>( form, "okButton" ).PerformClick();
            }
            // Days are saved in week order, not in the order they were ticked.
            Assert.Equal( "Monday,Friday", Settings.GetSetting( Settings.SettingKey.DayOfWeek ).value );
            // Times come back sorted: the added 01:00 comes before the existing 03:00.
            Assert.Equal( new[] { TimeSpan.FromHours( 1 ), TimeSpan.FromHours( 3 ) },
                AdvancedBackupScheduling.parseTimes( Settings.GetSetting( Settings.SettingKey.stackAdvancedScheduleXML ).value ) );
        }

        [Fact]
        public void SettingsDialogOpensFirstPageAndOkSavesAChange()
        {
            StartTests.brand();
            Settings.SetValue( Settings.SettingKey.UserFileExclusions, "tmp" );
            Settings.SetValue( Settings.SettingKey.PauseBackupOnBattery, "False" );
            // The constructor is private (showSingleInstance shows it modally), hence reflection.
            using ( var form = (AppSettings) Activator.CreateInstance( typeof( AppSettings ), true ) )
            {
                form.Show();
                Application.DoEvents();
                Assert.IsType<GeneralPanel>( form.CurrentPanel.Panel );
                TreeView menu = find<TreeView>( form, "menuTreeView" );

                // A change and Cancel: nothing is written and no prompt stops the close.
                menu.SelectedNode = menu.Nodes[6];
                find<CheckBox>( form, "powerSaveCheckBox" ).Checked = true;
                find<Button>( form, "cancelButton" ).PerformClick();
                // Either a disposed form or a hidden one counts as closed.
                Assert.True( form.IsDisposed || !form.Visible );
            }
            Assert.Equal( "False", Settings.GetSetting( Settings.SettingKey.PauseBackupOnBattery ).value );

            using ( var form = (AppSettings) Activator.CreateInstance( typeof( AppSettings ), true ) )
            {
                form.Show();
                TreeView menu = find<TreeView>( form, "menuTreeView" );
                // Menu indexes follow the page order here: 1 is the schedule page, 3 file types,
                // and 6 the page with powerSaveCheckBox. Reordering the pages breaks these tests.
                menu.SelectedNode = menu.Nodes[3];
                Assert.IsType<FileTypesPanel>( form.CurrentPanel.Panel );
                // "tmp, .iso" is saved as "tmp,iso"; the space and the leading dot are dropped.
                find<TextBox>( form, "fileExtensionsTextBox" ).Text = "tmp, .iso";
                find<Button>( form, "okButton" ).PerformClick();
            }
            Assert.Equal( "tmp,iso", Settings.GetSetting( Settings.SettingKey.UserFileExclusions ).value );
            // The cached settings are updated as well as the stored value.
            Assert.Equal( "tmp,iso", Settings.cachedSettings.UserFileExclusions );
        }

        [Fact]
        public void AdvancedScheduleEditedFromTheSchedulePageAnnouncesTheChangeOnOk()
        {
            StartTests.brand();
            Settings.SetValue( Settings.SettingKey.ScheduleType, "advanced" );
            int changes = 0;
            EventHandler counter = ( s, e ) => changes++;
            Settings.SettingsChaged += counter;
            try
            {
                using ( var form = (AppSettings) Activator.CreateInstance( typeof( AppSettings ), true ) )
                {
                    form.Show();
                    TreeView menu = find<TreeView>( form, "menuTreeView" );
                    menu.SelectedNode = menu.Nodes[1];
                    // The press is armed before the link opens the modal dialog; the timer
                    // disposes itself once it presses.
                    pressInNextForm( f => f is AdvancedScheduleSettings, b => b.Name == "okButton" );
                    typeof( Control ).GetMethod( "OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance )
                        .Invoke( find<LinkLabel>( form, "editScheduleLink" ), new object[] { EventArgs.Empty } );
                    // OK in the schedule dialog marks the schedule page as changed.
                    Assert.True( form.CurrentPanel.ChangesMade );
                    find<Button>( form, "okButton" ).PerformClick();
                }
                Assert.NotEqual( 0, changes );
            }
            finally
            {
                Settings.SettingsChaged -= counter;
                // The schedule type is reset in finally so later tests do not start in advanced
                // mode.
                Settings.SetValue( Settings.SettingKey.ScheduleType, "" );
            }
        }

        // Presses a button of the next form that opens (a modal one, hence a timer).
        private static Timer pressInNextForm( Func<Form, bool> form, Func<Button, bool> button )
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += ( s, e ) =>
            {
                // The list is copied because pressing a button can close a form and change
                // OpenForms.
                foreach ( Form f in Application.OpenForms.Cast<Form>().Where( form ).ToList() )
                    foreach ( Button b in f.Controls.OfType<Button>().Where( button ) )
                    {
                        // The timer is disposed before the click so it cannot fire again during
                        // the modal press. Callers treat Disposed as the sign that a button was
                        // pressed.
                        timer.Dispose();
                        b.PerformClick();
                        return;
                    }
            };
            timer.Start();
            return timer;
        }

        // Presses a button of the next message box (Mono's is a form of its own).
        private static Timer answerNextMessageBox( string answer )
        {
            // "&" marks a mnemonic in button text, so it is removed before comparing.
            return pressInNextForm( f => f.GetType().Name.Contains( "MessageBox" ), b => b.Text.Replace( "&", "" ) == answer );
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndYesDiscardsThem()
        {
            StartTests.brand();
            Settings.SetValue( Settings.SettingKey.PauseBackupOnBattery, "False" );
            using ( var form = (AppSettings) Activator.CreateInstance( typeof( AppSettings ), true ) )
            {
                form.Show();
                TreeView menu = find<TreeView>( form, "menuTreeView" );
                menu.SelectedNode = menu.Nodes[6];
                find<CheckBox>( form, "powerSaveCheckBox" ).Checked = true;
                // Each answer is armed before Close, because the prompt is modal and blocks.
                answerNextMessageBox( "No" );
                form.Close();
                // Answering No keeps the dialog open with the change unsaved.
                Assert.True( form.Visible );
                answerNextMessageBox( "Yes" );
                form.Close();
                Assert.True( form.IsDisposed || !form.Visible );
            }
            Assert.Equal( "False", Settings.GetSetting( Settings.SettingKey.PauseBackupOnBattery ).value );
        }

        private static int localeHandlers()
        {
            // This reads the private backing field of the static LocaleChanged event; it is null
            // when nothing is subscribed.
            var handlers = (Delegate) typeof( GetText.L ).GetField( "LocaleChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static ).GetValue( null );
            return handlers == null ? 0 : handlers.GetInvocationList().Length;
        }

        [Fact]
        public void ClosedSettingsDialogLeavesNoLanguageHandlerBehind()
        {
            StartTests.brand();
            int before = localeHandlers();
            using ( var form = (AppSettings) Activator.CreateInstance( typeof( AppSettings ), true ) )
            {
                form.Show();
                TreeView menu = find<TreeView>( form, "menuTreeView" );
                menu.SelectedNode = menu.Nodes[6];
                Assert.True( localeHandlers() > before );
            }
            // Disposing the dialog must unsubscribe every handler its pages added.
            Assert.Equal( before, localeHandlers() );
        }

        [Fact]
        public void ExplorerIntegrationSecondSaveAndDiscardStartFromTheLastSave()
        {
            Settings.SetValue( Settings.SettingKey.WindowsExplorerContextMenuIconShown, "False" );
            using ( var panel = new ExplorerIntegrationPanel() )
            {
                panel.load();
                CheckBox box = find<CheckBox>( panel, "contextMenuCheckbox" );
                box.Checked = true;
                panel.save();
                box.Checked = false;
                panel.save();
                // The second save compares against the first save, not the loaded value, so it
                // writes False.
                Assert.Equal( "False", Settings.GetSetting( Settings.SettingKey.WindowsExplorerContextMenuIconShown ).value );
                box.Checked = true;
                panel.discardChanges();
                // Discard returns to the last saved value (False), not to the value at load.
                Assert.False( box.Checked );
            }
        }

        [Fact]
        public void PasswordUpdateWithNoStoredUserIdSaysItFailed()
        {
            StartTests.brand();
            string userId = Settings.GetSetting( Settings.SettingKey.user_id ).value;
            // An empty user_id is the case under test; the old value is restored in finally.
            Settings.SetValue( Settings.SettingKey.user_id, "" );
            try
            {
                using ( var form = new Form() )
                {
                    form.Controls.Add( new AuthPanel() );
                    form.Show();
                    find<TextBox>( form, "usernameTextbox" ).Text = "someone@example.com";
                    find<TextBox>( form, "passwordTextbox" ).Text = find<TextBox>( form, "confirmPasswordTextbox" ).Text = "pw";
                    bool answered = false;
                    using ( Timer timer = answerNextMessageBox( "OK" ) )
                    {
                        timer.Disposed += ( s, e ) => answered = true;
                        find<Button>( form, "changePasswordButton" ).PerformClick();
                        // The click returns only after the modal box is answered, so the Disposed
                        // flag proves a box was shown.
                        Assert.True( answered );
                    }
                }
            }
            finally
            {
                Settings.SetValue( Settings.SettingKey.user_id, userId );
            }
        }
    }
}
