using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using Xunit;

namespace RalraRex.Tests
{
    [Collection( "App" )]
    public class SkinTests
    {
        [Fact]
        public void EveryResourceLoads()
        {
            Assembly app = typeof( RalraRex.Controls.SkinV2.ShadowLabel ).Assembly;
            foreach( Type t in new[] { app.GetType( "RalraRex.Properties.Resources" ), app.GetType( "RalraRex.UserSettings.SettingsResources" ) } )
            {
                foreach( PropertyInfo p in t.GetProperties( BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public ) )
                {
                    if( p.PropertyType != typeof( Bitmap ) && p.PropertyType != typeof( Icon ) )
                        continue;
                    object value = p.GetValue( null );
                    Assert.True( value != null, t.Name + "." + p.Name );
                    Size size = value is Icon ? ( (Icon)value ).Size : ( (Bitmap)value ).Size;
                    Assert.True( size.Width > 0 && size.Height > 0, t.Name + "." + p.Name );
                }
            }
            ResourceManager mainForm = new ResourceManager( "RalraRex.MainForm", app );
            Assert.IsAssignableFrom<Image>( mainForm.GetObject( "navigation1.BackgroundImage" ) );
        }
    }
}
