namespace EvnoTra.Controls
{
    internal partial class TestLoggerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestLoggerForm));
            this.loggerCloseButton = new System.Windows.Forms.Button();
            this.loggerGroupBox = new System.Windows.Forms.GroupBox();
            this.loggerRichTextBox = new System.Windows.Forms.RichTextBox();
            this.loggerClearAllButton = new System.Windows.Forms.Button();
            this.loggerClearWindowButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.loggerGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // loggerCloseButton
            // 
            this.loggerCloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loggerCloseButton.Location = new System.Drawing.Point(392, 523);
            this.loggerCloseButton.Name = "loggerCloseButton";
            this.loggerCloseButton.Size = new System.Drawing.Size(90, 23);
            this.loggerCloseButton.TabIndex = 0;
            this.loggerCloseButton.TabStop = false;
            this.loggerCloseButton.Text = "Close";
            this.loggerCloseButton.UseVisualStyleBackColor = true;
            this.loggerCloseButton.Click += new System.EventHandler(this.loggerCloseButton_Click);
            // 
            // loggerGroupBox
            // 
            this.loggerGroupBox.Controls.Add(this.loggerRichTextBox);
            this.loggerGroupBox.Location = new System.Drawing.Point(10, 5);
            this.loggerGroupBox.Name = "loggerGroupBox";
            this.loggerGroupBox.Size = new System.Drawing.Size(472, 500);
            this.loggerGroupBox.TabIndex = 0;
            this.loggerGroupBox.TabStop = false;
            // 
            // loggerRichTextBox
            // 
            this.loggerRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.loggerRichTextBox.Location = new System.Drawing.Point(4, 10);
            this.loggerRichTextBox.Name = "loggerRichTextBox";
            this.loggerRichTextBox.ReadOnly = true;
            this.loggerRichTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.loggerRichTextBox.Size = new System.Drawing.Size(464, 486);
            this.loggerRichTextBox.TabIndex = 0;
            this.loggerRichTextBox.TabStop = false;
            this.loggerRichTextBox.Text = "";
            // 
            // loggerClearAllButton
            // 
            this.loggerClearAllButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loggerClearAllButton.Location = new System.Drawing.Point(6, 15);
            this.loggerClearAllButton.Name = "loggerClearAllButton";
            this.loggerClearAllButton.Size = new System.Drawing.Size(150, 23);
            this.loggerClearAllButton.TabIndex = 0;
            this.loggerClearAllButton.TabStop = false;
            this.loggerClearAllButton.Text = "Clear File and Window";
            this.loggerClearAllButton.UseVisualStyleBackColor = true;
            this.loggerClearAllButton.Click += new System.EventHandler(this.loggerClearAllButton_Click);
            // 
            // loggerClearWindowButton
            // 
            this.loggerClearWindowButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loggerClearWindowButton.Location = new System.Drawing.Point(162, 15);
            this.loggerClearWindowButton.Name = "loggerClearWindowButton";
            this.loggerClearWindowButton.Size = new System.Drawing.Size(140, 23);
            this.loggerClearWindowButton.TabIndex = 0;
            this.loggerClearWindowButton.TabStop = false;
            this.loggerClearWindowButton.Text = "Clear Window Only";
            this.loggerClearWindowButton.UseVisualStyleBackColor = true;
            this.loggerClearWindowButton.Click += new System.EventHandler(this.loggerClearWindowButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.loggerClearAllButton);
            this.groupBox1.Controls.Add(this.loggerClearWindowButton);
            this.groupBox1.Location = new System.Drawing.Point(10, 508);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 47);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // TestLoggerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.loggerCloseButton);
            this.Controls.Add(this.loggerGroupBox);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TestLoggerForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Test Logger";
            this.loggerGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button loggerCloseButton;
        private System.Windows.Forms.GroupBox loggerGroupBox;
        private System.Windows.Forms.RichTextBox loggerRichTextBox;
        private System.Windows.Forms.Button loggerClearAllButton;
        private System.Windows.Forms.Button loggerClearWindowButton;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
