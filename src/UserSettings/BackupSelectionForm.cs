using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvveLio.DataTransfer;
using GetText;
using RalraRex.DatabaseV2;
using RalraRex.Models;
using RalraRex.Utilities;
using SharedStack.GlobalSettings;

namespace RalraRex.UserSettings
{
    /// <summary>
    /// The "Edit Selection..." dialog: the local drives and the home folder as a tree, loaded a
    /// level at a time, a check box on each folder and file. A path is selected by its nearest
    /// saved entry (itself or a folder above it). OK replaces the saved selection and sets the
    /// selection type to manual; Cancel changes nothing.
    /// </summary>
    public partial class BackupSelectionForm : Form
    {
        // Path -> checked, as saved; a check or uncheck replaces the entries below that path.
        private readonly Dictionary<string, bool> _states;
        /// <summary>
        /// True while this code changes check boxes, so AfterCheck does not record those changes as
        /// the user's choices.
        /// </summary>
        private bool _updating;

        public BackupSelectionForm()
        {
            InitializeComponent();
            initText();
            // Kept in a variable so the same delegate can be removed on close. The static event
            // would otherwise hold the form.
            EventHandler relabel = ( s, e ) => { initText(); };
            L.LocaleChanged += relabel;
            FormClosed += ( s, e ) => { L.LocaleChanged -= relabel; };

            // The comparer applies as saved entries load, so on Windows two paths differing only
            // in case become one entry and the later one wins.
            _states = new Dictionary<string, bool>( pathComparer );
            // If reading fails, the entries read so far stay; paths without an entry show
            // unchecked.
            try
            {
                foreach ( KeyValuePair<string, bool> pair in StatePersistence.getSelection() )
                    _states[pair.Key] = pair.Value;
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }

            selectionTreeView.BeforeExpand += ( s, e ) => { loadChildren( e.Node ); };
            selectionTreeView.AfterCheck += selectionTreeView_AfterCheck;
            okButton.Click += okButton_Click;
            loadRoots();
        }

        private static StringComparer pathComparer
        {
            // Case-insensitive where the separator is a backslash, as on Windows.
            get { return Path.DirectorySeparatorChar == '\\' ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal; }
        }

        private void initText()
        {
            Text = L._( "Backup Selection" );
            descriptionLabel.Text = L._( "Select the files and folders to backup" );
            okButton.Text = L._( "Ok" );
            cancelButton.Text = L._( "Cancel" );
        }

        private void loadRoots()
        {
            var roots = new List<string>();
            foreach ( DriveInfo d in FileManager.getLocalDrives() )
                roots.Add( d.RootDirectory.FullName );
            string home = Environment.GetFolderPath( Environment.SpecialFolder.UserProfile );
            // The home folder is added unless it is itself a drive root.
            if ( !string.IsNullOrEmpty( home ) && !roots.Contains( home, pathComparer ) )
                roots.Add( home );
            foreach ( string root in roots )
                selectionTreeView.Nodes.Add( makeNode( root, root, true ) );
        }

        private TreeNode makeNode( string path, string text, bool isFolder )
        {
            // Tag holds the path. The placeholder child has a null Tag, which is how it is told
            // apart.
            var node = new TreeNode( text ) { Tag = path, Name = path, Checked = isSelected( path ) };
            // A placeholder child gives the folder its expand sign until it is opened.
            if ( isFolder )
                node.Nodes.Add( new TreeNode() );
            return node;
        }

        private void loadChildren( TreeNode node )
        {
            // Only a folder whose sole child is the placeholder loads. A loaded folder, even an
            // empty one, is not read from disk again.
            if ( node.Nodes.Count != 1 || node.Nodes[0].Tag != null )
                return;
            selectionTreeView.BeginUpdate();
            _updating = true;
            try
            {
                node.Nodes.Clear();
                string path = (string) node.Tag;
                // Folders first, then files, each sorted without regard to case.
                foreach ( string dir in Directory.GetDirectories( path ).OrderBy( p => p, StringComparer.OrdinalIgnoreCase ) )
                    node.Nodes.Add( makeNode( dir, Path.GetFileName( dir ), true ) );
                foreach ( string file in Directory.GetFiles( path ).OrderBy( p => p, StringComparer.OrdinalIgnoreCase ) )
                    node.Nodes.Add( makeNode( file, Path.GetFileName( file ), false ) );
            }
            catch ( Exception ex )
            {
                // An unreadable folder shows as empty.
                Logger.logException( ex, Logger.LogFile.UI );
            }
            finally
            {
                _updating = false;
                selectionTreeView.EndUpdate();
            }
        }

        /// <summary>The nearest saved entry for the path or a folder above it; none is unchecked.</summary>
        private bool isSelected( string path )
        {
            // Walks up, C:\a\b.txt then C:\a then C:\. The parent of a root is null, which ends
            // the loop.
            for ( string p = path; !string.IsNullOrEmpty( p ); p = Path.GetDirectoryName( p ) )
            {
                bool state;
                if ( _states.TryGetValue( p, out state ) )
                    return state;
            }
            return false;
        }

        private static bool isBelow( string path, string folder )
        {
            // The trailing separator keeps C:\ab from counting as below C:\a. A root such as C:\
            // already ends with one.
            string prefix = folder.EndsWith( Path.DirectorySeparatorChar.ToString() ) ? folder : folder + Path.DirectorySeparatorChar;
            // The length test keeps the folder from counting as below itself.
            return path.Length > prefix.Length && path.StartsWith( prefix, Path.DirectorySeparatorChar == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal );
        }

        private void selectionTreeView_AfterCheck( object sender, TreeViewEventArgs e )
        {
            if ( _updating )
                return;
            string path = (string) e.Node.Tag;
            // Entries below are dropped so this path's state is the nearest for all of them.
            // ToList because the dictionary cannot change while its keys are being enumerated.
            foreach ( string below in _states.Keys.Where( k => isBelow( k, path ) ).ToList() )
                _states.Remove( below );
            _states[path] = e.Node.Checked;
            // The loaded nodes below follow the folder.
            _updating = true;
            try
            {
                setCheckedBelow( e.Node, e.Node.Checked );
            }
            finally
            {
                _updating = false;
            }
        }

        private static void setCheckedBelow( TreeNode node, bool isChecked )
        {
            foreach ( TreeNode child in node.Nodes )
            {
                if ( child.Tag == null )
                    continue;
                // This raises AfterCheck again, which _updating turns away.
                child.Checked = isChecked;
                setCheckedBelow( child, isChecked );
            }
        }

        private void okButton_Click( object sender, EventArgs e )
        {
            try
            {
                using ( var fb = new FileBrowserStatePersistence() )
                {
                    // Every entry is written, including an unchecked path under a checked folder.
                    foreach ( KeyValuePair<string, bool> pair in _states )
                        fb.setDirCheckState( pair.Key, pair.Value );
                    StatePersistence.setStatePersistence( fb );
                }
                // Set only after the selection is stored; if storing throws, the type stays as it
                // was.
                Settings.SetValue( Settings.SettingKey.BackupSelectionType, "manual" );
            }
            catch ( Exception ex )
            {
                Logger.logException( ex, Logger.LogFile.UI );
            }
            // The dialog closes with OK even when saving failed; the failure is only logged.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
