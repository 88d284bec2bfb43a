namespace OneClickHangar
{
    partial class OneClickHangarGUI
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
            this.outputFilePath = new System.Windows.Forms.TextBox();
            this.getOutputFilePathButton = new System.Windows.Forms.Button();
            this.filePathLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // outputFilePath
            // 
            this.outputFilePath.Location = new System.Drawing.Point(12, 30);
            this.outputFilePath.Name = "outputFilePath";
            this.outputFilePath.ReadOnly = true;
            this.outputFilePath.Size = new System.Drawing.Size(366, 20);
            this.outputFilePath.TabIndex = 0;
            this.outputFilePath.TextChanged += new System.EventHandler(this.outputFilePath_TextChanged);
            // 
            // getOutputFilePathButton
            // 
            this.getOutputFilePathButton.Location = new System.Drawing.Point(387, 29);
            this.getOutputFilePathButton.Name = "getOutputFilePathButton";
            this.getOutputFilePathButton.Size = new System.Drawing.Size(27, 23);
            this.getOutputFilePathButton.TabIndex = 1;
            this.getOutputFilePathButton.Text = "...";
            this.getOutputFilePathButton.UseVisualStyleBackColor = true;
            this.getOutputFilePathButton.Click += new System.EventHandler(this.GetOutputFilePathButtonClick);
            // 
            // filePathLabel
            // 
            this.filePathLabel.Location = new System.Drawing.Point(12, 10);
            this.filePathLabel.Name = "filePathLabel";
            this.filePathLabel.Size = new System.Drawing.Size(100, 16);
            this.filePathLabel.TabIndex = 2;
            this.filePathLabel.Text = "Output File:";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(339, 67);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButtonClick);
            // 
            // OneClickHangarGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 102);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.filePathLabel);
            this.Controls.Add(this.getOutputFilePathButton);
            this.Controls.Add(this.outputFilePath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OneClickHangarGUI";
            this.Text = "One Click Hangar";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox outputFilePath;
        private System.Windows.Forms.Button getOutputFilePathButton;
        private System.Windows.Forms.Label filePathLabel;
        private System.Windows.Forms.Button okButton;
    }
}
