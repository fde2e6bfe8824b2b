using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using GetText;
using RalraRex.Brands;
using RalraRex.Controls.SkinV2;
using RalraRex.Popups.Dialogs;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class SkinTests
    {
        public SkinTests()
        {
            // The asserts compare against English texts.
            L.setLanguage( "en" );
            StartTests.brand();
        }

        private static T find<T>( Control parent, string name ) where T : Control
        {
            // A missing name fails with an index error rather than a null.
            return (T)parent.Controls.Find( name, true )[0];
        }

        [Fact]
        public void ShadowLabelScalesTextBetweenItsSizes()
        {
            using( ShadowLabel label = new ShadowLabel() )
            {
                // The drawn size is not public, so it is read by reflection.
                PropertyInfo size = typeof( ShadowLabel ).GetProperty( "drawFontSize", BindingFlags.Instance | BindingFlags.NonPublic );
                label.Font = new Font( FontFamily.GenericSansSerif, 12f, FontStyle.Bold, GraphicsUnit.Pixel );
                label.text = "Your files are backed up";
                label.scaleTextMinSize = 10f;
                label.scaleTextMaxSize = 30f;
                label.scaleText = true;
                label.scaledTextBoundary = new Size( 5000, 200 );
                // A roomy boundary gives the maximum size, a tiny one the minimum, and a middle
                // one a size strictly between. With scaling off, the font's own 12 is used.
                Assert.Equal( 30f, (float)size.GetValue( label ) );
                label.scaledTextBoundary = new Size( 20, 5 );
                Assert.Equal( 10f, (float)size.GetValue( label ) );
                label.scaledTextBoundary = new Size( 180, 40 );
                float mid = (float)size.GetValue( label );
                Assert.InRange( mid, 10.5f, 29.5f );
                label.scaleText = false;
                Assert.Equal( 12f, (float)size.GetValue( label ) );
            }
        }

        [Fact]
        public void GenericUpgradePopupShowsTitleCaseTextsAndOpensItsLink()
        {
            string log = Path.Combine( Path.Combine( SystemInfo.getAppPath(), "Logs" ), "UI.log" );
            File.Delete( log );
            string link = Website.LoginToUrl( Brand.partnerId, "external" );
            // As PopupHelper.showExternalDrivePopup makes it.
            using( GenericUpgradePopup popup = new GenericUpgradePopup( RalraRex.Properties.Resources.externalDriveLrg, L._( "To Backup This Drive..." ),
                L._( "you need to upgrade your account!" ), L._( "Upgrade today to backup this external drive" ), L._( "upgrade today" ), link, 20 ) )
            {
                popup.Show();
                Assert.Equal( "To Backup This Drive...", find<ShadowLabel>( popup, "h1Label" ).text );
                // The popup title-cases the second and third lines and the button text. The first
                // line stays as given.
                Assert.Equal( "You Need To Upgrade Your Account!", find<ShadowLabel>( popup, "h2Label" ).text );
                Assert.Equal( "Upgrade Today To Backup This External Drive", find<ShadowLabel>( popup, "h3Label" ).text );
                RalraRex.Controls.SkinV2.Button button = find<RalraRex.Controls.SkinV2.Button>( popup, "button" );
                Assert.Equal( "Upgrade Today", button.text );
                Assert.True( button.Visible );
                // The click handler is invoked directly because no real mouse is involved.
                // Clicking closes and disposes the popup.
                typeof( Control ).GetMethod( "OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic )
                    .Invoke( button, new object[] { new MouseEventArgs( MouseButtons.Left, 1, 5, 5, 0 ) } );
                Assert.True( popup.IsDisposed );
            }
            // The link opening is logged after the click returns, so the loop polls for up to 50 ×
            // 100 ms = 5 s.
            for( int i = 0; i < 50 && !( File.Exists( log ) && File.ReadAllText( log ).Contains( "opening " + link ) ); i++ )
                Thread.Sleep( 100 );
            Assert.Contains( "opening " + link, File.ReadAllText( log ) );
        }

        [Fact]
        public void DaysRemainingPopupShowsTheDaysLeftFromTheSettings()
        {
            Settings.SetValue( Settings.SettingKey.licence_days_remaining, "5" );
            using( DaysRemainingPopup popup = new DaysRemainingPopup() )
                Assert.Equal( "You have 5 days left of your free trial", find<ShadowLabel>( popup, "daysLabel" ).text );
            // A negative count shows the ended text instead of a number.
            Settings.SetValue( Settings.SettingKey.licence_days_remaining, "-3" );
            using( DaysRemainingPopup popup = new DaysRemainingPopup() )
                Assert.Equal( "Your free trial has ended", find<ShadowLabel>( popup, "daysLabel" ).text );
            // This is reset so later tests see no days remaining.
            Settings.SetValue( Settings.SettingKey.licence_days_remaining, "" );
        }

        [Fact]
        public void EveryResourceLoads()
        {
            Assembly app = typeof( ShadowLabel ).Assembly;
            foreach( Type t in new[] { app.GetType( "RalraRex.Properties.Resources" ), app.GetType( "RalraRex.UserSettings.SettingsResources" ) } )
            {
                foreach( PropertyInfo p in t.GetProperties( BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public ) )
                {
                    // Only images and icons are checked. Other resource members, such as strings
                    // and the culture, are skipped.
                    if( p.PropertyType != typeof( Bitmap ) && p.PropertyType != typeof( Icon ) )
                        continue;
                    object value = p.GetValue( null );
                    Assert.True( value != null, t.Name + "." + p.Name );
                    Size size = value is Icon ? ( (Icon)value ).Size : ( (Bitmap)value ).Size;
                    Assert.True( size.Width > 0 && size.Height > 0, t.Name + "." + p.Name );
                }
            }
            // MainForm's own embedded background image is loaded as well.
            ResourceManager mainForm = new ResourceManager( "RalraRex.MainForm", app );
            Assert.IsAssignableFrom<Image>( mainForm.GetObject( "navigation1.BackgroundImage" ) );
        }
    }
}
