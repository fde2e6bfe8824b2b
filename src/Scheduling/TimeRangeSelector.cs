using System;
using System.Globalization;
using System.Windows.Forms;
using GetText;

namespace RalraRex.Scheduling
{
    /// <summary>
    /// A check box and a from and a to time of day (local). The state string is
    /// "True|22:00|06:00": enabled, from, to.
    /// </summary>
    public partial class TimeRangeSelector : UserControl
    {
        private const string TimeFormat = @"hh\:mm";

        public event EventHandler ChangesMade;

        public TimeRangeSelector()
        {
            InitializeComponent();
            // Today's date keeps the pickers' values inside their allowed range.
            fromTimePicker.Value = DateTime.Today.AddHours( 9 );
            toTimePicker.Value = DateTime.Today.AddHours( 17 );
            updateEnabled();
            initText();
            L.LocaleChanged += ( s, e ) => { initText(); };

            enableCheckBox.CheckedChanged += ( s, e ) =>
            {
                updateEnabled();
                onChangesMade();
            };
            fromTimePicker.ValueChanged += ( s, e ) => { onChangesMade(); };
            toTimePicker.ValueChanged += ( s, e ) => { onChangesMade(); };
        }

        public string checkBoxText
        {
            get { return enableCheckBox.Text; }
            set { enableCheckBox.Text = value; }
        }

        public bool isEnabled
        {
            get { return enableCheckBox.Checked; }
            set { enableCheckBox.Checked = value; }
        }

        private void initText()
        {
            fromLabel.Text = L._( "From:" );
            toLabel.Text = L._( "To:" );
        }

        private void updateEnabled()
        {
            fromTimePicker.Enabled = toTimePicker.Enabled = enableCheckBox.Checked;
        }

        private void onChangesMade()
        {
            EventHandler handler = ChangesMade;
            if ( handler != null )
                handler( this, EventArgs.Empty );
        }

        public string getStateString()
        {
            return string.Format( CultureInfo.InvariantCulture, "{0}|{1}|{2}", isEnabled,
                fromTimePicker.Value.TimeOfDay.ToString( TimeFormat, CultureInfo.InvariantCulture ),
                toTimePicker.Value.TimeOfDay.ToString( TimeFormat, CultureInfo.InvariantCulture ) );
        }

        /// <summary>
        /// Sets the controls from a state string; a missing or unreadable part leaves that
        /// control as it is.
        /// </summary>
        public void setFromStateString( string state )
        {
            string[] parts = ( state ?? "" ).Split( '|' );
            bool enabled;
            if ( bool.TryParse( parts[0], out enabled ) )
                isEnabled = enabled;
            TimeSpan t;
            if ( parts.Length > 1 && TimeSpan.TryParse( parts[1], CultureInfo.InvariantCulture, out t ) && t < TimeSpan.FromDays( 1 ) && t >= TimeSpan.Zero )
                fromTimePicker.Value = DateTime.Today + t;
            if ( parts.Length > 2 && TimeSpan.TryParse( parts[2], CultureInfo.InvariantCulture, out t ) && t < TimeSpan.FromDays( 1 ) && t >= TimeSpan.Zero )
                toTimePicker.Value = DateTime.Today + t;
        }
    }
}
