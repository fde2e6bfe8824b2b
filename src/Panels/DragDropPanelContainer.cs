using System;
using RalraRex.Controls.SkinV2;

namespace RalraRex.Panels
{
    /// <summary>
    /// Holds the drag and drop panel in the content area; the given style is the one of the
    /// panel's button.
    /// </summary>
    public partial class DragDropPanelContainer : RalraRex.Controls.SkinV2.Panel
    {
        public DragDropPanelContainer( ButtonStyle style )
        {
            InitializeComponent();

            dragDropPanel.cancelButton.buttonStyle = style;
        }

        /// <summary>Stops the upload under way, if any.</summary>
        public void cancelAsync()
        {
            dragDropPanel.cancelAsync();
        }
    }
}
