using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace GetText
{
    /// <summary>
    /// Looks texts up in the catalog of the current language (Locale\&lt;tag&gt;.po beside the app),
    /// falling back to the given text when there is no catalog or no entry.
    /// </summary>
    public static class L
    {
        public static event EventHandler LocaleChanged;

        private static string _currentLanguage = "en";
        private static Dictionary<string, string[]> _catalog = new Dictionary<string, string[]>();
        private static readonly object _lock = new object();

        public static string CurrentLanguage
        {
            get { return _currentLanguage; }
        }

        /// <summary>
        /// Sets the thread's cultures, loads the catalog for the tag and raises LocaleChanged.
        /// </summary>
        public static void setLanguage( string ietfLanguageTag )
        {
            // A null or empty tag falls back to "en".
            if( String.IsNullOrEmpty( ietfLanguageTag ) )
            {
                ietfLanguageTag = "en";
            }
            try
            {
                // An unknown tag leaves the thread's cultures unchanged, but its catalog is still
                // looked for. Only the calling thread's cultures change.
                CultureInfo culture = new CultureInfo( ietfLanguageTag );
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            catch( CultureNotFoundException )
            {
            }
            // The catalog is replaced whole under the lock, so lookups on other threads see either
            // the old catalog or the new one.
            lock( _lock )
            {
                _currentLanguage = ietfLanguageTag;
                _catalog = loadCatalog( catalogPath( ietfLanguageTag ) );
            }
            // Handlers run on the calling thread, after the new catalog is in place.
            if( LocaleChanged != null )
            {
                LocaleChanged( null, EventArgs.Empty );
            }
        }

        public static string catalogPath( string ietfLanguageTag )
        {
            return Path.Combine( Path.Combine( RalraRex.Utilities.SystemInfo.getAppPath(), "Locale" ), ietfLanguageTag + ".po" );
        }

        public static string _( string format, params object[] args )
        {
            string text = lookup( format, null, 1 );
            // Format runs only when arguments are given, so text with braces and no arguments
            // comes back unchanged.
            return ( args == null || args.Length == 0 ) ? text : String.Format( text, args );
        }

        public static string _m( string text )
        {
            // Returns the text unchanged. The lookup happens later, when the text is passed to _.
            return text;
        }

        public static MP _m( string singular, string plural )
        {
            return new MP( singular, plural );
        }

        public static string _p( string singular, string plural, long n, params object[] args )
        {
            string text = lookup( singular, plural, n );
            return ( args == null || args.Length == 0 ) ? text : String.Format( text, args );
        }

        public static string _p( MP pluralMessage, long n, params object[] args )
        {
            return _p( pluralMessage.singular, pluralMessage.plural, n, args );
        }

        private static string lookup( string singular, string plural, long n )
        {
            // Only two forms are used: 0 when there is no plural or n is 1, else 1. For example, n
            // = 0 takes the plural form.
            int form = ( plural == null || n == 1 ) ? 0 : 1;
            string[] forms;
            lock( _lock )
            {
                _catalog.TryGetValue( singular, out forms );
            }
            // A missing or empty translation falls back to the source text.
            if( forms != null && forms.Length > form && !String.IsNullOrEmpty( forms[form] ) )
            {
                return forms[form];
            }
            return form == 0 ? singular : plural;
        }

        /// <summary>
        /// Reads the msgid / msgstr (and msgstr[n]) entries of a .po file.
        /// </summary>
        private static Dictionary<string, string[]> loadCatalog( string path )
        {
            Dictionary<string, string[]> catalog = new Dictionary<string, string[]>();
            if( !File.Exists( path ) )
            {
                return catalog;
            }
            StringBuilder id = null;
            List<StringBuilder> forms = new List<StringBuilder>();
            StringBuilder current = null;
            foreach( string raw in File.ReadAllLines( path, Encoding.UTF8 ) )
            {
                string line = raw.Trim();
                // "msgid_plural " has an underscore where "msgid " has a space, so it never
                // matches this branch.
                if( line.StartsWith( "msgid " ) )
                {
                    // Each new msgid closes the entry before it.
                    add( catalog, id, forms );
                    forms = new List<StringBuilder>();
                    id = current = new StringBuilder( unquote( line.Substring( 6 ) ) );
                }
                else if( line.StartsWith( "msgid_plural " ) )
                {
                    // The plural id is read but not kept; the singular alone is the key.
                    current = new StringBuilder();
                }
                else if( line.StartsWith( "msgstr" ) )
                {
                    // Serves both msgstr and msgstr[n] by taking the text after the first space.
                    // The forms are stored in file order, so msgstr[0] must come before msgstr[1].
                    current = new StringBuilder( unquote( line.Substring( line.IndexOf( ' ' ) + 1 ) ) );
                    forms.Add( current );
                }
                else if( line.StartsWith( "\"" ) && current != null )
                {
                    // A quoted continuation line extends whichever string was read last. Comment
                    // lines match no branch and are skipped.
                    current.Append( unquote( line ) );
                }
            }
            // Adds the last entry, which no following msgid closes.
            add( catalog, id, forms );
            return catalog;
        }

        private static void add( Dictionary<string, string[]> catalog, StringBuilder id, List<StringBuilder> forms )
        {
            // The header entry, whose msgid is empty, is left out.
            if( id != null && id.Length > 0 && forms.Count > 0 )
            {
                catalog[id.ToString()] = forms.ConvertAll( f => f.ToString() ).ToArray();
            }
        }

        private static string unquote( string s )
        {
            s = s.Trim();
            if( s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' )
            {
                s = s.Substring( 1, s.Length - 2 );
            }
            // Handles the escapes \n, \t, \" and \\; any other escape stays as written.
            return s.Replace( "\\n", "\n" ).Replace( "\\t", "\t" ).Replace( "\\\"", "\"" ).Replace( "\\\\", "\\" );
        }
    }
}
