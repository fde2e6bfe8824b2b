using RalraRex.UserSettings.Panels;
using System.Windows.Forms;

namespace RalraRex.UserSettings.Panels
{
    partial class ExplorerIntegrationPanel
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
            this.iconOptionGroupBox = new System.Windows.Forms.GroupBox();
            this.iconOverlayCheckbox = new System.Windows.Forms.CheckBox();
            this.contextMenuCheckbox = new System.Windows.Forms.CheckBox();
            this.iconOptionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // iconOptionGroupBox
            // 
            this.iconOptionGroupBox.AutoSize = true;
            this.iconOptionGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.iconOptionGroupBox.Controls.Add(this.iconOverlayCheckbox);
            this.iconOptionGroupBox.Controls.Add(this.contextMenuCheckbox);
            this.iconOptionGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.iconOptionGroupBox.Location = new System.Drawing.Point(0, 0);
            this.iconOptionGroupBox.Name = "iconOptionGroupBox";
            this.iconOptionGroupBox.Size = new System.Drawing.Size(237, 85);
            this.iconOptionGroupBox.TabIndex = 0;
            this.iconOptionGroupBox.TabStop = false;
            this.iconOptionGroupBox.Text = "Windows Explorer Integration";
            // 
            // iconOverlayCheckbox
            // 
            this.iconOverlayCheckbox.AutoSize = true;
            this.iconOverlayCheckbox.Location = new System.Drawing.Point(16, 49);
            this.iconOverlayCheckbox.Name = "iconOverlayCheckbox";
            this.iconOverlayCheckbox.Size = new System.Drawing.Size(178, 17);
            this.iconOverlayCheckbox.TabIndex = 1;
            this.iconOverlayCheckbox.Text = "Enable sync folder icon overlays";
            this.iconOverlayCheckbox.UseVisualStyleBackColor = true;
            this.iconOverlayCheckbox.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // contextMenuCheckbox
            // 
            this.contextMenuCheckbox.AutoSize = true;
            this.contextMenuCheckbox.Location = new System.Drawing.Point(16, 26);
            this.contextMenuCheckbox.Name = "contextMenuCheckbox";
            this.contextMenuCheckbox.Size = new System.Drawing.Size(178, 17);
            this.contextMenuCheckbox.TabIndex = 0;
            this.contextMenuCheckbox.Text = "Enable context menu integration";
            this.contextMenuCheckbox.UseVisualStyleBackColor = true;
            this.contextMenuCheckbox.CheckedChanged += new System.EventHandler(this.checkbox_CheckedChanged);
            // 
            // ExplorerIntegrationPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.Controls.Add(this.iconOptionGroupBox);
            this.Name = "ExplorerIntegrationPanel";
            this.Size = new System.Drawing.Size(237, 85);
            this.iconOptionGroupBox.ResumeLayout(false);
            this.iconOptionGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox iconOptionGroupBox;
        private CheckBox contextMenuCheckbox;
        private CheckBox iconOverlayCheckbox;
    }
}
