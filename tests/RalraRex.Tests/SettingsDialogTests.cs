using System;
using RalraRex.Scheduling;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class SettingsDialogTests
    {
        // Wednesday 15 January 2025 at the given local time, as UTC.
        private static DateTime wed( int hour, int minute, int addDays = 0 )
        {
            return new DateTime( 2025, 1, 15 + addDays, hour, minute, 0, DateTimeKind.Local ).ToUniversalTime();
        }

        [Fact]
        public void AdvancedScheduleGivesNextDueTimeInUtc()
        {
            string xml = AdvancedBackupScheduling.toXml( new[] { TimeSpan.FromHours( 14.5 ), TimeSpan.FromHours( 2 ) } );
            const string days = "Monday,Wednesday";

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
    }
}
