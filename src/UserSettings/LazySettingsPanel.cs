using System;
using System.Reflection;
using System.Windows.Forms;
using RalraRex.UserSettings;
using SharedStack.GlobalSettings;
using RalraRex.Utilities;
using RalraRex.InterApp.Remoting;
using SharedStack;
using RalraRex.Brands;
using RalraRex.API;
using RalraRex.UserSettings.BackupSettings;
using RalraRex.Tools;
using RalraRex.BackupItems;
using RalraRex.Tools.TroubeShooting;

namespace RalraRex.UserSettings
{
    /// <summary>
    /// Creates and loads the panel only when Panel is first read. Until then ChangesMade is false
    /// and save, discardChanges and dispose do nothing.
    /// </summary>
    public class LazySettingsPanel
    {
        private Type _panelType;
        private ISettingsPanel _panel;
        public ISettingsPanel Panel
        {
            get
            {
                if (_panel == null)
                {
                    // panelType needs a public parameterless constructor. load runs once, right
                    // after creation, never on later reads.
                    _panel = (ISettingsPanel)Activator.CreateInstance(_panelType);
                    _panel.load();
                }
                return _panel;
            }
        }

        public bool ChangesMade
        {
            get
            {
                return (_panel != null && _panel.ChangesMade);
            }
        }

        public void save()
        {
            if (_panel != null && _panel.ChangesMade)
            {
                _panel.save();
            }
        }

        public void discardChanges()
        {
            if (_panel != null && _panel.ChangesMade)
            {
                _panel.discardChanges();
            }
        }

        /// <summary>
        /// Disposes the panel if it was created; a page not on show when the dialog closes is no
        /// child of the dialog, so the dialog's own disposal does not reach it.
        /// </summary>
        public void dispose()
        {
            if (_panel != null)
            {
                ((UserControl)_panel).Dispose();
            }
        }

        public LazySettingsPanel(Type panelType)
        {
            // A null panelType makes IsAssignableFrom return false, so it is rejected here with
            // the same ArgumentException.
            if (!typeof(ISettingsPanel).IsAssignableFrom(panelType))
                throw new ArgumentException("panelType must be of type UserControl and implement ISettingsPanel");
           
            _panelType = panelType;
        }
    }

   
    
}
