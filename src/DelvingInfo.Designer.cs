namespace BelbeVex
{
    partial class DelvingInfo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.delvingInfoTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // delvingInfoTextBox
            // 
            this.delvingInfoTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.delvingInfoTextBox.Font = new System.Drawing.Font("Courier New", 11.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.delvingInfoTextBox.Location = new System.Drawing.Point(0, 0);
            this.delvingInfoTextBox.Multiline = true;
            this.delvingInfoTextBox.Name = "delvingInfoTextBox";
            this.delvingInfoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.delvingInfoTextBox.Size = new System.Drawing.Size(366, 436);
            this.delvingInfoTextBox.TabIndex = 0;
            this.delvingInfoTextBox.Text = "Delving Info";
            // 
            // DelvingInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 436);
            this.Controls.Add(this.delvingInfoTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DelvingInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Delving Info";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.TextBox delvingInfoTextBox;
    }
}
