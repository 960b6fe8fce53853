namespace valreza.BarcodeRecognizer
{
    partial class DirectoryViewer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbPath = new System.Windows.Forms.Label();
            this.grpDirection = new System.Windows.Forms.GroupBox();
            this.rbHorizontal = new System.Windows.Forms.RadioButton();
            this.rbVertical = new System.Windows.Forms.RadioButton();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.grpDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbPath
            // 
            this.lbPath.AutoEllipsis = true;
            this.lbPath.Location = new System.Drawing.Point(3, 3);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(240, 40);
            this.lbPath.TabIndex = 0;
            this.lbPath.Text = "Kein Ordner ausgewählt";
            this.lbPath.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // grpDirection
            // 
            this.grpDirection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDirection.Controls.Add(this.rbHorizontal);
            this.grpDirection.Controls.Add(this.rbVertical);
            this.grpDirection.Location = new System.Drawing.Point(310, 0);
            this.grpDirection.Name = "grpDirection";
            this.grpDirection.Size = new System.Drawing.Size(157, 45);
            this.grpDirection.TabIndex = 1;
            this.grpDirection.TabStop = false;
            this.grpDirection.Text = "Barcode-Richtung";
            this.grpDirection.Visible = false;
            // 
            // rbHorizontal
            // 
            this.rbHorizontal.AutoSize = true;
            this.rbHorizontal.Checked = true;
            this.rbHorizontal.Location = new System.Drawing.Point(6, 19);
            this.rbHorizontal.Name = "rbHorizontal";
            this.rbHorizontal.Size = new System.Drawing.Size(72, 17);
            this.rbHorizontal.TabIndex = 0;
            this.rbHorizontal.TabStop = true;
            this.rbHorizontal.Text = "Horizontal";
            this.rbHorizontal.UseVisualStyleBackColor = true;
            this.rbHorizontal.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // rbVertical
            // 
            this.rbVertical.AutoSize = true;
            this.rbVertical.Location = new System.Drawing.Point(84, 19);
            this.rbVertical.Name = "rbVertical";
            this.rbVertical.Size = new System.Drawing.Size(64, 17);
            this.rbVertical.TabIndex = 1;
            this.rbVertical.Text = "Vertikal";
            this.rbVertical.UseVisualStyleBackColor = true;
            this.rbVertical.CheckedChanged += new System.EventHandler(this.rbDirection_CheckedChanged);
            // 
            // lstFiles
            // 
            this.lstFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.IntegralHeight = false;
            this.lstFiles.Location = new System.Drawing.Point(3, 50);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(464, 307);
            this.lstFiles.TabIndex = 2;
            // 
            // DirectoryViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.grpDirection);
            this.Controls.Add(this.lbPath);
            this.Name = "DirectoryViewer";
            this.Size = new System.Drawing.Size(470, 360);
            this.grpDirection.ResumeLayout(false);
            this.grpDirection.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbPath;
        private System.Windows.Forms.GroupBox grpDirection;
        private System.Windows.Forms.RadioButton rbHorizontal;
        private System.Windows.Forms.RadioButton rbVertical;
        private System.Windows.Forms.ListBox lstFiles;
    }
}
