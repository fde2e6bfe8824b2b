namespace RalraRex.Panels
{
    partial class DragDropPanelContainer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dragDropPanel = new RalraRex.Panels.DragDropPanel();
            this.SuspendLayout();
            // 
            // dragDropPanel
            // 
            this.dragDropPanel.BackColor = System.Drawing.Color.Transparent;
            this.dragDropPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dragDropPanel.Location = new System.Drawing.Point(0, 0);
            this.dragDropPanel.Margin = new System.Windows.Forms.Padding(0);
            this.dragDropPanel.Name = "dragDropPanel";
            this.dragDropPanel.Size = new System.Drawing.Size(589, 260);
            this.dragDropPanel.TabIndex = 0;
            // 
            // DragDropPanelContainer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dragDropPanel);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MinimumSize = new System.Drawing.Size(600, 235);
            this.Name = "DragDropPanelContainer";
            this.Size = new System.Drawing.Size(589, 260);
            this.ResumeLayout(false);

        }

        #endregion

        public RalraRex.Panels.DragDropPanel dragDropPanel;
    }
}
