using System;

namespace RalraRex
{
    static class AppInfo
    {
	    private static string cachedDisplayString = "";

        public static string Version
        {
            get {
                string verName = "1.4."  + string.Format( "{0:000}", Brands.Brand.partnerId ) + ".018";
                return verName;
            }
        }

		public static String displayVersion {
			get {
			// The result is computed once and cached; an empty cache means it has not been built
			// yet.
			if (String.IsNullOrEmpty (cachedDisplayString)) {
				var segments = Version.Split ('.');

				for (var i = 0; i < segments.Length; ++i) {
					var segmentValue = 0;
					// Parsing drops leading zeros, so "001" becomes "1"; a segment that does not
					// parse becomes 0.
					int.TryParse (segments [i], out segmentValue);
					segments [i] = segmentValue.ToString ();
				}

				if (segments.Length == 4) {
					segments [2] = "0";
				}

				cachedDisplayString = String.Join (".", segments);
			}
				return cachedDisplayString;
			}
		}
    }
}
