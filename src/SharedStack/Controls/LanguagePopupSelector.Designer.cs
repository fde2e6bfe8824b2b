namespace SharedStack.Controls
{
    partial class LanguagePopupSelector
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.comboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            //
            // comboBox
            //
            this.comboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox.Location = new System.Drawing.Point( 0, 0 );
            this.comboBox.Margin = new System.Windows.Forms.Padding( 0 );
            this.comboBox.Name = "comboBox";
            this.comboBox.Size = new System.Drawing.Size( 200, 21 );
            this.comboBox.TabIndex = 0;
            this.comboBox.SelectedIndexChanged += new System.EventHandler( this.comboBox_SelectedIndexChanged );
            //
            // LanguagePopupSelector
            //
            this.Controls.Add( this.comboBox );
            this.Name = "LanguagePopupSelector";
            this.Size = new System.Drawing.Size( 200, 21 );
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.ComboBox comboBox;
    }
}
