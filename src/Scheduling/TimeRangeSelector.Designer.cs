namespace RalraRex.Scheduling
{
    partial class TimeRangeSelector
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.toTimePicker = new System.Windows.Forms.DateTimePicker();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel1.Controls.Add( this.enableCheckBox, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.fromLabel, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.fromTimePicker, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.toLabel, 2, 1 );
            this.tableLayoutPanel1.Controls.Add( this.toTimePicker, 3, 1 );
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 271, 46 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan( this.enableCheckBox, 4 );
            this.enableCheckBox.Location = new System.Drawing.Point( 3, 3 );
            this.enableCheckBox.Name = "enableCheckBox";
            this.enableCheckBox.Size = new System.Drawing.Size( 15, 14 );
            this.enableCheckBox.TabIndex = 0;
            this.enableCheckBox.UseVisualStyleBackColor = true;
            // 
            // fromLabel
            // 
            this.fromLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point( 3, 26 );
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size( 33, 13 );
            this.fromLabel.TabIndex = 1;
            this.fromLabel.Text = "From:";
            // 
            // fromTimePicker
            // 
            this.fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.fromTimePicker.Location = new System.Drawing.Point( 42, 23 );
            this.fromTimePicker.Name = "fromTimePicker";
            this.fromTimePicker.ShowUpDown = true;
            this.fromTimePicker.Size = new System.Drawing.Size( 99, 20 );
            this.fromTimePicker.TabIndex = 2;
            // 
            // toLabel
            // 
            this.toLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point( 147, 26 );
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size( 23, 13 );
            this.toLabel.TabIndex = 3;
            this.toLabel.Text = "To:";
            // 
            // toTimePicker
            // 
            this.toTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.toTimePicker.Location = new System.Drawing.Point( 176, 23 );
            this.toTimePicker.Name = "toTimePicker";
            this.toTimePicker.ShowUpDown = true;
            this.toTimePicker.Size = new System.Drawing.Size( 92, 20 );
            this.toTimePicker.TabIndex = 4;
            // 
            // TimeRangeSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Name = "TimeRangeSelector";
            this.Size = new System.Drawing.Size( 271, 46 );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox enableCheckBox;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.DateTimePicker fromTimePicker;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toTimePicker;
    }
}
