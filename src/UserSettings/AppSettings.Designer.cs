using System.ComponentModel;
using System.Windows.Forms;
using RalraRex.Controls.SkinV2.Extended;
using IContainer = System.ComponentModel.IContainer;

namespace RalraRex.UserSettings
{
    partial class AppSettings
    {
        private IContainer components = null;

        private TableLayoutPanel fastTableLayoutPanel1;
        private FastFlowLayoutPanel fastFlowLayoutPanel1;
        private PictureBox spinner;
        private LinkLabel referLink;
        private Button okButton;
        private Button cancelButton;
        private TreeView menuTreeView;
        private Panel line;
        private Panel contentPanel;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        private ImageList iconImageList;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuTreeView = new System.Windows.Forms.TreeView();
            this.iconImageList = new System.Windows.Forms.ImageList(this.components);
            this.contentPanel = new System.Windows.Forms.Panel();
            this.line = new System.Windows.Forms.Panel();
            this.fastTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fastFlowLayoutPanel1 = new RalraRex.Controls.SkinV2.Extended.FastFlowLayoutPanel(this.components);
            this.spinner = new System.Windows.Forms.PictureBox();
            this.referLink = new System.Windows.Forms.LinkLabel();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fastTableLayoutPanel1.SuspendLayout();
            this.fastFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinner)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuTreeView
            // 
            this.menuTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.menuTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuTreeView.FullRowSelect = true;
            this.menuTreeView.ImageIndex = 0;
            this.menuTreeView.ImageList = this.iconImageList;
            this.menuTreeView.ItemHeight = 18;
            this.menuTreeView.Location = new System.Drawing.Point(8, 8);
            this.menuTreeView.Margin = new System.Windows.Forms.Padding(8);
            this.menuTreeView.Name = "menuTreeView";
            this.menuTreeView.SelectedImageIndex = 0;
            this.menuTreeView.Size = new System.Drawing.Size(234, 344);
            this.menuTreeView.TabIndex = 0;
            // 
            // iconImageList
            // 
            this.iconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iconImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.iconImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // contentPanel
            // 
            this.contentPanel.AutoScroll = true;
            this.contentPanel.AutoSize = true;
            this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Padding = new System.Windows.Forms.Padding(0, 8, 8, 2);
            this.contentPanel.Size = new System.Drawing.Size(516, 335);
            this.contentPanel.TabIndex = 2;
            // 
            // line
            // 
            this.line.Anchor =
                ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                                                        | System.Windows.Forms.AnchorStyles.Left)
                                                       | System.Windows.Forms.AnchorStyles.Right)));
            this.line.BackColor = System.Drawing.SystemColors.ControlDark;
            this.line.Location = new System.Drawing.Point(4, 338);
            this.line.Margin = new System.Windows.Forms.Padding(4, 3, 10, 3);
            this.line.Name = "line";
            this.line.Size = new System.Drawing.Size(502, 1);
            this.line.TabIndex = 2;
            // 
            // fastTableLayoutPanel1
            // 
            this.fastTableLayoutPanel1.AutoSize = true;
            this.fastTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastTableLayoutPanel1.ColumnCount = 3;
            this.fastTableLayoutPanel1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.fastTableLayoutPanel1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.fastTableLayoutPanel1.Controls.Add(this.fastFlowLayoutPanel1, 0, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.okButton, 1, 0);
            this.fastTableLayoutPanel1.Controls.Add(this.cancelButton, 2, 0);
            this.fastTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.fastTableLayoutPanel1.Location = new System.Drawing.Point(0, 360);
            this.fastTableLayoutPanel1.Name = "fastTableLayoutPanel1";
            this.fastTableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 6, 6);
            this.fastTableLayoutPanel1.RowCount = 1;
            this.fastTableLayoutPanel1.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.fastTableLayoutPanel1.Size = new System.Drawing.Size(786, 35);
            this.fastTableLayoutPanel1.TabIndex = 4;
            // 
            // fastFlowLayoutPanel1
            // 
            this.fastFlowLayoutPanel1.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left)));
            this.fastFlowLayoutPanel1.AutoSize = true;
            this.fastFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fastFlowLayoutPanel1.Controls.Add(this.spinner);
            this.fastFlowLayoutPanel1.Controls.Add(this.referLink);
            this.fastFlowLayoutPanel1.Location = new System.Drawing.Point(9, 3);
            this.fastFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.fastFlowLayoutPanel1.Name = "fastFlowLayoutPanel1";
            this.fastFlowLayoutPanel1.Size = new System.Drawing.Size(102, 22);
            this.fastFlowLayoutPanel1.TabIndex = 2;
            // 
            // spinner
            // 
            this.spinner.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left)));
            this.spinner.Image = global::RalraRex.Properties.Resources.arrowSpinner;
            this.spinner.Location = new System.Drawing.Point(3, 3);
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(16, 16);
            this.spinner.TabIndex = 0;
            this.spinner.TabStop = false;
            this.spinner.Visible = false;
            // 
            // referLink
            // 
            this.referLink.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Left)));
            this.referLink.AutoSize = true;
            this.referLink.Location = new System.Drawing.Point(25, 4);
            this.referLink.Name = "referLink";
            this.referLink.Size = new System.Drawing.Size(74, 13);
            this.referLink.TabIndex = 1;
            this.referLink.TabStop = true;
            this.referLink.Text = "Refer a Friend";
            // 
            // okButton
            // 
            this.okButton.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(621, 3);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor =
                ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(702, 3);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.menuTreeView);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(8);
            this.splitContainer1.Panel1MinSize = 250;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(8);
            this.splitContainer1.Size = new System.Drawing.Size(786, 360);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(
                new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.contentPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.line, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 8);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(
                new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(516, 344);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // AppSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(786, 395);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.fastTableLayoutPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(802, 434);
            this.Name = "AppSettings";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "AppSettings";
            this.fastTableLayoutPanel1.ResumeLayout(false);
            this.fastTableLayoutPanel1.PerformLayout();
            this.fastFlowLayoutPanel1.ResumeLayout(false);
            this.fastFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinner)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
