/*
 * Pairs a node's untranslated label and optional icon with the lazy panel it opens. AppSettings
 * stores each one in TreeNode.Tag.
 */
#region

using System.Drawing;

#endregion

namespace RalraRex.UserSettings
{
    internal class SettingsTreeNodeItem
    {
        public SettingsTreeNodeItem(string text, LazySettingsPanel lazyPanel, Image icon = null)
        {
            Text = text;
            Icon = icon;
            LazyPanel = lazyPanel;
        }

        public string Text { get; set; }

        public Image Icon { get; set; }

        public LazySettingsPanel LazyPanel { get; set; }
    }
}
