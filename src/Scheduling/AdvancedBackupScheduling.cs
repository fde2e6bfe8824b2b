using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using RalraRex.Utilities;

namespace RalraRex.Scheduling
{
    /// <summary>
    /// The advanced schedule: the times of day a backup starts (local time, XML in the
    /// stackAdvancedScheduleXML setting) on the days of the week listed in the DayOfWeek setting
    /// (comma separated DayOfWeek names).
    /// </summary>
    public static class AdvancedBackupScheduling
    {
        /// <summary>Returned when nothing is scheduled; callers test its year (9999).</summary>
        private static readonly DateTime NotScheduled = new DateTime( 9999, 12, 31, 0, 0, 0, DateTimeKind.Utc );

        /// <summary>
        /// The next start after nowUtc in UTC (at or after nowUtc when includeNow is set), or
        /// NotScheduled when no day or no time is set or the values can't be read.
        /// </summary>
        public static DateTime nextBackupDue( DateTime nowUtc, string advancedScheduleXml, string dayOfWeek, bool includeNow )
        {
            try
            {
                List<TimeSpan> times = parseTimes( advancedScheduleXml );
                List<DayOfWeek> days = parseDays( dayOfWeek );
                if ( times.Count == 0 || days.Count == 0 )
                    return NotScheduled;

                DateTime nowLocal = DateTime.SpecifyKind( nowUtc, DateTimeKind.Utc ).ToLocalTime();
                // Eight days so that a time earlier today on today's weekday finds next week's.
                for ( int d = 0; d <= 7; d++ )
                {
                    DateTime day = nowLocal.Date.AddDays( d );
                    if ( !days.Contains( day.DayOfWeek ) )
                        continue;
                    foreach ( TimeSpan t in times )
                    {
                        DateTime due = DateTime.SpecifyKind( day + t, DateTimeKind.Local ).ToUniversalTime();
                        if ( due > nowUtc || ( includeNow && due == nowUtc ) )
                            return due;
                    }
                }
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.Error );
            }
            return NotScheduled;
        }

        /// <summary>The times of the schedule XML, sorted; empty for an empty or unreadable value.</summary>
        public static List<TimeSpan> parseTimes( string advancedScheduleXml )
        {
            var times = new List<TimeSpan>();
            if ( string.IsNullOrWhiteSpace( advancedScheduleXml ) )
                return times;
            foreach ( XElement e in XElement.Parse( advancedScheduleXml ).Elements( "time" ) )
            {
                TimeSpan t;
                if ( TimeSpan.TryParse( e.Value, CultureInfo.InvariantCulture, out t ) && t >= TimeSpan.Zero && t < TimeSpan.FromDays( 1 ) && !times.Contains( t ) )
                    times.Add( t );
            }
            times.Sort();
            return times;
        }

        public static List<DayOfWeek> parseDays( string dayOfWeek )
        {
            var days = new List<DayOfWeek>();
            foreach ( string s in ( dayOfWeek ?? "" ).Split( ',' ) )
            {
                DayOfWeek d;
                if ( Enum.TryParse( s.Trim(), true, out d ) && Enum.IsDefined( typeof( DayOfWeek ), d ) && !days.Contains( d ) )
                    days.Add( d );
            }
            return days;
        }

        public static string toXml( IEnumerable<TimeSpan> times )
        {
            return new XElement( "schedule", times.Distinct().OrderBy( t => t )
                .Select( t => new XElement( "time", t.ToString( @"hh\:mm", CultureInfo.InvariantCulture ) ) ) ).ToString( SaveOptions.DisableFormatting );
        }

        public static string toDayList( IEnumerable<DayOfWeek> days )
        {
            return string.Join( ",", days.Distinct().OrderBy( d => d ) );
        }
    }
}
