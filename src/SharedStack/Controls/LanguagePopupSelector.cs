using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using RalraRex.Utilities;

namespace SharedStack.Controls
{
    /// <summary>
    /// A drop-down of the languages the app can show: English, and each language that has a
    /// catalog (Locale/&lt;tag&gt;.po) beside the app, listed by their own names.
    /// </summary>
    public partial class LanguagePopupSelector : UserControl
    {
        private bool settingLocale;

        public event EventHandler SelectedItemChanged;

        public LanguagePopupSelector()
        {
            InitializeComponent();
            loadLanguages();
        }

        public CultureInfo SelectedItem
        {
            get { return comboBox.SelectedItem == null ? null : ( (LanguageItem)comboBox.SelectedItem ).culture; }
        }

        /// <summary>
        /// Selects the language with this tag (English when there is none), raising no
        /// SelectedItemChanged.
        /// </summary>
        public void setLocale( string ietfLanguageTag )
        {
            settingLocale = true;
            try
            {
                loadLanguages();
                int index = 0;
                for( int i = 0; i < comboBox.Items.Count; i++ )
                {
                    if( string.Equals( ( (LanguageItem)comboBox.Items[i] ).culture.IetfLanguageTag, ietfLanguageTag, StringComparison.OrdinalIgnoreCase ) )
                        index = i;
                }
                comboBox.SelectedIndex = index;
            }
            finally
            {
                settingLocale = false;
            }
        }

        private void loadLanguages()
        {
            List<CultureInfo> cultures = new List<CultureInfo> { CultureInfo.GetCultureInfo( "en" ) };
            try
            {
                string dir = Path.GetDirectoryName( GetText.L.catalogPath( "en" ) );
                if( Directory.Exists( dir ) )
                {
                    foreach( string file in Directory.GetFiles( dir, "*.po" ) )
                    {
                        string tag = Path.GetFileNameWithoutExtension( file );
                        if( tag.Equals( "en", StringComparison.OrdinalIgnoreCase ) )
                            continue;
                        try
                        {
                            cultures.Add( CultureInfo.GetCultureInfo( tag ) );
                        }
                        catch( CultureNotFoundException ex )
                        {
                            Logger.logException( ex, Logger.LogFile.UI );
                        }
                    }
                }
            }
            catch( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
            comboBox.Items.Clear();
            foreach( CultureInfo c in cultures )
                comboBox.Items.Add( new LanguageItem( c ) );
        }

        private void comboBox_SelectedIndexChanged( object sender, EventArgs e )
        {
            if( !settingLocale && SelectedItemChanged != null )
                SelectedItemChanged( this, EventArgs.Empty );
        }

        private class LanguageItem
        {
            public readonly CultureInfo culture;

            public LanguageItem( CultureInfo culture )
            {
                this.culture = culture;
            }

            public override string ToString()
            {
                string name = culture.NativeName;
                return name.Length > 0 ? char.ToUpper( name[0], culture ) + name.Substring( 1 ) : culture.IetfLanguageTag;
            }
        }
    }
}
