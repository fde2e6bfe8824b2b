using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GetText;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex.Scheduling
{
    /// <summary>
    /// The "Edit schedule..." dialog: the days of the week and the times of day (local) a backup
    /// starts. OK saves them to the stackAdvancedScheduleXML and DayOfWeek settings; Cancel
    /// changes nothing.
    /// </summary>
    public partial class AdvancedScheduleSettings : Form
    {
        private readonly Dictionary<DayOfWeek, CheckBox> _dayCheckBoxes = new Dictionary<DayOfWeek, CheckBox>();

        public AdvancedScheduleSettings()
        {
            InitializeComponent();
            // Monday first, Sunday last.
            foreach ( DayOfWeek d in Enum.GetValues( typeof( DayOfWeek ) ).Cast<DayOfWeek>().OrderBy( d => ( (int) d + 6 ) % 7 ) )
            {
                // The check box text is set in initText so it follows the locale.
                var cb = new CheckBox { AutoSize = true, Name = d + "CheckBox" };
                _dayCheckBoxes[d] = cb;
                daysFlowLayoutPanel.Controls.Add( cb );
            }
            timePicker.Value = DateTime.Today.AddHours( 12 );
            initText();
            EventHandler relabel = ( s, e ) => { initText(); };
            L.LocaleChanged += relabel;
            // Unsubscribes on close so the static LocaleChanged event does not keep the closed
            // form alive or relabel its disposed controls.
            FormClosed += ( s, e ) => { L.LocaleChanged -= relabel; };

            addButton.Click += ( s, e ) => { addTime( timePicker.Value.TimeOfDay ); };
            removeButton.Click += ( s, e ) =>
            {
                if ( timesListBox.SelectedIndex >= 0 )
                    timesListBox.Items.RemoveAt( timesListBox.SelectedIndex );
            };
            okButton.Click += okButton_Click;
            loadSchedule();
        }

        private void initText()
        {
            Text = L._( "Advanced Schedule" );
            daysGroupBox.Text = L._( "Back up on these days" );
            timesGroupBox.Text = L._( "Start a backup at these times" );
            addButton.Text = L._( "Add" );
            removeButton.Text = L._( "Remove" );
            okButton.Text = L._( "Ok" );
            cancelButton.Text = L._( "Cancel" );
            foreach ( KeyValuePair<DayOfWeek, CheckBox> pair in _dayCheckBoxes )
                pair.Value.Text = L._( pair.Key.ToString() );
        }

        private void loadSchedule()
        {
            try
            {
                // If loading throws, it is logged and whatever was loaded up to that point stays
                // shown.
                List<DayOfWeek> days = AdvancedBackupScheduling.parseDays( Settings.GetSetting( Settings.SettingKey.DayOfWeek ).value );
                foreach ( KeyValuePair<DayOfWeek, CheckBox> pair in _dayCheckBoxes )
                    pair.Value.Checked = days.Contains( pair.Key );
                foreach ( TimeSpan t in AdvancedBackupScheduling.parseTimes( Settings.GetSetting( Settings.SettingKey.stackAdvancedScheduleXML ).value ) )
                    addTime( t );
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
        }

        /// <summary>Adds a time (to the minute) in order, once.</summary>
        private void addTime( TimeSpan time )
        {
            // Seconds and days are dropped so that entries match the "hh:mm" stored in the XML and
            // duplicates compare by the minute.
            var t = new TimeSpan( time.Hours, time.Minutes, 0 );
            List<TimeSpan> times = scheduledTimes();
            if ( times.Contains( t ) )
                return;
            times.Add( t );
            times.Sort();
            // The index in the sorted copy keeps the list box sorted. The list box strings are the
            // only store of the times.
            timesListBox.Items.Insert( times.IndexOf( t ), t.ToString( @"hh\:mm", System.Globalization.CultureInfo.InvariantCulture ) );
        }

        private List<TimeSpan> scheduledTimes()
        {
            // The items are only the "hh:mm" strings added by addTime, so Parse reads each one
            // back.
            return timesListBox.Items.Cast<string>().Select( s => TimeSpan.Parse( s, System.Globalization.CultureInfo.InvariantCulture ) ).ToList();
        }

        private void okButton_Click( object sender, EventArgs e )
        {
            try
            {
                // The two settings are written one after the other, so if the second throws the
                // first stays saved. A failure is only logged, and the dialog still closes with
                // OK.
                Settings.SetValue( Settings.SettingKey.stackAdvancedScheduleXML, AdvancedBackupScheduling.toXml( scheduledTimes() ) );
                Settings.SetValue( Settings.SettingKey.DayOfWeek,
                    AdvancedBackupScheduling.toDayList( _dayCheckBoxes.Where( p => p.Value.Checked ).Select( p => p.Key ) ) );
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
