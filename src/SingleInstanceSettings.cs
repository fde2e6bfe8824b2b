/*
 * Opens the settings form through one shared static field, then disposes it and clears the field.
 */
using System;
using System.Windows.Forms;

namespace RalraRex {
    public static class SingleInstanceSettings {
        private static FrmSettings _singleSettings = null;
        public static void showSettingsDialog(int tabIndex = 0) {                
            // While the field still holds a form, further calls return without opening another
            // one.
            if (_singleSettings == null) {
                _singleSettings = new FrmSettings();
                _singleSettings.ShowDialog(tabIndex);
                try {
                    _singleSettings.Dispose();
                }
                catch (Exception) {
                       
                }

                // Without this reset, later calls would never open the settings form again.
                _singleSettings = null;
            }
        }
    }
}
