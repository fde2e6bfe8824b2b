namespace RalraRex.Scheduling
{
    partial class AdvancedScheduleSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.daysGroupBox = new System.Windows.Forms.GroupBox();
            this.daysFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.timesGroupBox = new System.Windows.Forms.GroupBox();
            this.timesListBox = new System.Windows.Forms.ListBox();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.daysGroupBox.SuspendLayout();
            this.timesGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // daysGroupBox
            // 
            this.daysGroupBox.Controls.Add( this.daysFlowLayoutPanel );
            this.daysGroupBox.Location = new System.Drawing.Point( 12, 12 );
            this.daysGroupBox.Name = "daysGroupBox";
            this.daysGroupBox.Size = new System.Drawing.Size( 360, 80 );
            this.daysGroupBox.TabIndex = 0;
            this.daysGroupBox.TabStop = false;
            this.daysGroupBox.Text = "Days";
            // 
            // daysFlowLayoutPanel
            // 
            this.daysFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.daysFlowLayoutPanel.Name = "daysFlowLayoutPanel";
            this.daysFlowLayoutPanel.TabIndex = 0;
            // 
            // timesGroupBox
            // 
            this.timesGroupBox.Controls.Add( this.timesListBox );
            this.timesGroupBox.Controls.Add( this.timePicker );
            this.timesGroupBox.Controls.Add( this.addButton );
            this.timesGroupBox.Controls.Add( this.removeButton );
            this.timesGroupBox.Location = new System.Drawing.Point( 12, 98 );
            this.timesGroupBox.Name = "timesGroupBox";
            this.timesGroupBox.Size = new System.Drawing.Size( 360, 140 );
            this.timesGroupBox.TabIndex = 1;
            this.timesGroupBox.TabStop = false;
            this.timesGroupBox.Text = "Times";
            // 
            // timesListBox
            // 
            this.timesListBox.Location = new System.Drawing.Point( 10, 20 );
            this.timesListBox.Name = "timesListBox";
            this.timesListBox.Size = new System.Drawing.Size( 150, 108 );
            this.timesListBox.TabIndex = 0;
            // 
            // timePicker
            // 
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePicker.Location = new System.Drawing.Point( 170, 20 );
            this.timePicker.Name = "timePicker";
            this.timePicker.ShowUpDown = true;
            this.timePicker.Size = new System.Drawing.Size( 99, 20 );
            this.timePicker.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point( 275, 18 );
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size( 75, 23 );
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            // 
            // removeButton
            // 
            this.removeButton.Location = new System.Drawing.Point( 170, 50 );
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size( 99, 23 );
            this.removeButton.TabIndex = 3;
            this.removeButton.Text = "Remove";
            this.removeButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point( 216, 248 );
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size( 75, 23 );
            this.okButton.TabIndex = 2;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point( 297, 248 );
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size( 75, 23 );
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // AdvancedScheduleSettings
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size( 384, 283 );
            this.Controls.Add( this.daysGroupBox );
            this.Controls.Add( this.timesGroupBox );
            this.Controls.Add( this.okButton );
            this.Controls.Add( this.cancelButton );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedScheduleSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Schedule";
            this.daysGroupBox.ResumeLayout( false );
            this.timesGroupBox.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.GroupBox daysGroupBox;
        private System.Windows.Forms.FlowLayoutPanel daysFlowLayoutPanel;
        private System.Windows.Forms.GroupBox timesGroupBox;
        private System.Windows.Forms.ListBox timesListBox;
        private System.Windows.Forms.DateTimePicker timePicker;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
