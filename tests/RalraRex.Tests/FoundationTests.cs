using System;
using System.IO;
using GetText;
using RalraRex.Utilities;
using Xunit;

namespace RalraRex.Tests
{
    /// <summary>
    /// All test classes in the "App" collection share the app folder's files; parallel runs are
    /// turned off for the whole assembly.
    /// </summary>
    [Collection( "App" )]
    public class FoundationTests
    {
        [Fact]
        public void PluralChoiceFormatsWithArguments()
        {
            Assert.Equal( "1 file", L._p( "{0} file", "{0} files", 1, 1 ) );
            Assert.Equal( "0 files", L._p( "{0} file", "{0} files", 0, 0 ) );
            MP mp = L._m( "{0:N0} day", "{0:N0} days" );
            Assert.Equal( "2 days", L._p( mp, 2, 2 ) );
            // With no arguments the chosen form comes back unformatted, for a later String.Format.
            Assert.Equal( "{0} files", L._p( "{0} file", "{0} files", 5 ) );
            Assert.Equal( "Hello World", L._( "Hello {0}", "World" ) );
        }

        [Fact]
        public void SetLanguageRaisesLocaleChangedAndUsesCatalog()
        {
            string dir = Path.Combine( SystemInfo.getAppPath(), "Locale" );
            Directory.CreateDirectory( dir );
            // The catalog is written where setLanguage looks for it. The finally block deletes it,
            // so later tests see English.
            File.WriteAllText( Path.Combine( dir, "de.po" ),
                "msgid \"Upgrade Today\"\nmsgstr \"Heute upgraden\"\n\nmsgid \"{0} file\"\nmsgid_plural \"{0} files\"\nmsgstr[0] \"{0} Datei\"\nmsgstr[1] \"{0} Dateien\"\n" );
            int raised = 0;
            EventHandler h = ( s, e ) => raised++;
            L.LocaleChanged += h;
            try
            {
                L.setLanguage( "de" );
                // One setLanguage call raises LocaleChanged exactly once.
                Assert.Equal( 1, raised );
                Assert.Equal( "de", L.CurrentLanguage );
                Assert.Equal( "de", System.Threading.Thread.CurrentThread.CurrentUICulture.Name );
                Assert.Equal( "Heute upgraden", L._( "Upgrade Today" ) );
                Assert.Equal( "3 Dateien", L._p( "{0} file", "{0} files", 3, 3 ) );
                // A msgid missing from the catalog comes back unchanged.
                Assert.Equal( "Not in catalog", L._( "Not in catalog" ) );
            }
            finally
            {
                // English is set back before the catalog is removed. The assertion after finally
                // checks that English strings return.
                L.setLanguage( "en" );
                L.LocaleChanged -= h;
                File.Delete( Path.Combine( dir, "de.po" ) );
            }
            Assert.Equal( "Upgrade Today", L._( "Upgrade Today" ) );
        }

        [Fact]
        public void AutoConvertBytesAcrossUnits()
        {
            Assert.Equal( "512 bytes", Converters.autoConvertBytes( 512 ) );
            Assert.Equal( "1 KB", Converters.autoConvertBytes( 1024 ) );
            // Units step by 1024: 1536 * 1024 bytes is 1.5 * 1024 * 1024, shown as "1.5 MB".
            Assert.Equal( "1.5 MB", Converters.autoConvertBytes( 1536L * 1024 ) );
            Assert.Equal( "2 GB", Converters.autoConvertBytes( 2L * 1024 * 1024 * 1024 ) );
            Assert.Equal( "3 TB", Converters.autoConvertBytes( 3L * 1024 * 1024 * 1024 * 1024 ) );
        }

        [Fact]
        public void TimestampRoundTrip()
        {
            DateTime t = new DateTime( 2024, 2, 29, 12, 30, 15, DateTimeKind.Utc );
            // Timestamp counts seconds from 1970-01-01 UTC. 2024-01-01 is 1704067200, plus 59 days
            // (5097600) plus 12:30:15 (45015) gives 1709209815.
            Assert.Equal( 1709209815d, t.Timestamp() );
            Assert.Equal( t, 1709209815d.Timestamp() );
        }

        [Fact]
        public void Md5IsLowerCaseHex()
        {
            // This covers both overloads, with and without an explicit encoding; the hex is lower
            // case.
            Assert.Equal( "5f933566e6a228758725650790720349", PELSAREXBackup.Utilities.Hash.MD5( "password", System.Text.Encoding.UTF8 ) );
            Assert.Equal( "d41d8cd98f00b204e9800998ecf8427e", PELSAREXBackup.Utilities.Hash.MD5( "" ) );
        }

        [Fact]
        public void GhostFilesListTopLevelFilesOfUserFolders()
        {
            string spf = Path.Combine( SystemInfo.getAppPath(), "spf.dat" );
            RalraRex.Ghost.GhostGenerator.generateUserGhostFiles();
            // Entries are "path|0" joined by "||", with no separator at the end.
            string text = File.ReadAllText( spf );
            Assert.False( text.EndsWith( "|" ) );
            string[] entries = text.Split( new[] { "||" }, StringSplitOptions.None );
            string desktop = Environment.GetFolderPath( Environment.SpecialFolder.Desktop );
            Assert.Equal( Path.Combine( desktop, ".norlemex" ) + "|0", entries[0] );
            // Five user folders each get a .norlemex entry, and the Desktop's entry comes first.
            Assert.Equal( 5, Array.FindAll( entries, e => e.Contains( ".norlemex|0" ) ).Length );
            foreach( string e in entries )
            {
                Assert.Equal( 2, e.Split( '|' ).Length );
            }
        }

        [Fact]
        public void DisplayVersionDropsZeroPaddingAndThePartnerSegment()
        {
            // Version is "1.4.001.018" for partner 1; the display form parses each segment and
            // zeroes the third.
            RalraRex.Brands.Brand.partnerId = 1;
            Assert.Equal( "1.4.001.018", AppInfo.Version );
            Assert.Equal( "1.4.0.18", AppInfo.displayVersion );
        }
    }
}
