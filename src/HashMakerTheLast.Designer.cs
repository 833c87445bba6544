namespace HashMaker_The_Last_
{
    partial class HashMakerTheLast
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
            this.InputLabel = new System.Windows.Forms.Label();
            this.InputBox = new System.Windows.Forms.TextBox();
            this.FileCheck = new System.Windows.Forms.CheckBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.AlgorithmBox = new System.Windows.Forms.ComboBox();
            this.HashButton = new System.Windows.Forms.Button();
            this.ResultBox = new System.Windows.Forms.TextBox();
            this.ALabel = new System.Windows.Forms.Label();
            this.ABox = new System.Windows.Forms.TextBox();
            this.BLabel = new System.Windows.Forms.Label();
            this.BBox = new System.Windows.Forms.TextBox();
            this.ModeBox = new System.Windows.Forms.ComboBox();
            this.CompareButton = new System.Windows.Forms.Button();
            this.MatchLabel = new System.Windows.Forms.Label();
            this.HistoryBox = new System.Windows.Forms.TextBox();
            this.ClearButton = new System.Windows.Forms.Button();
            this.ExportButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // InputLabel
            // 
            this.InputLabel.Location = new System.Drawing.Point(12, 15);
            this.InputLabel.Name = "InputLabel";
            this.InputLabel.Size = new System.Drawing.Size(45, 20);
            this.InputLabel.Text = "Input";
            this.InputLabel.TabIndex = 0;
            // 
            // InputBox
            // 
            this.InputBox.Location = new System.Drawing.Point(60, 12);
            this.InputBox.Name = "InputBox";
            this.InputBox.Size = new System.Drawing.Size(360, 20);
            this.InputBox.TabIndex = 1;
            // 
            // FileCheck
            // 
            this.FileCheck.Location = new System.Drawing.Point(430, 12);
            this.FileCheck.Name = "FileCheck";
            this.FileCheck.Size = new System.Drawing.Size(50, 20);
            this.FileCheck.Text = "File";
            this.FileCheck.TabIndex = 2;
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new System.Drawing.Point(485, 10);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(37, 23);
            this.BrowseButton.Text = "...";
            this.BrowseButton.TabIndex = 3;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // AlgorithmBox
            // 
            this.AlgorithmBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AlgorithmBox.Items.AddRange(new object[] {
            "MD5",
            "SHA-1",
            "SHA-256",
            "SHA-384",
            "SHA-512"});
            this.AlgorithmBox.Location = new System.Drawing.Point(60, 42);
            this.AlgorithmBox.Name = "AlgorithmBox";
            this.AlgorithmBox.Size = new System.Drawing.Size(120, 21);
            this.AlgorithmBox.TabIndex = 4;
            // 
            // HashButton
            // 
            this.HashButton.Location = new System.Drawing.Point(190, 41);
            this.HashButton.Name = "HashButton";
            this.HashButton.Size = new System.Drawing.Size(75, 23);
            this.HashButton.Text = "Hash";
            this.HashButton.TabIndex = 5;
            this.HashButton.Click += new System.EventHandler(this.HashButton_Click);
            // 
            // ResultBox
            // 
            this.ResultBox.Location = new System.Drawing.Point(12, 72);
            this.ResultBox.Name = "ResultBox";
            this.ResultBox.ReadOnly = true;
            this.ResultBox.Size = new System.Drawing.Size(510, 20);
            this.ResultBox.TabIndex = 6;
            // 
            // ALabel
            // 
            this.ALabel.Location = new System.Drawing.Point(12, 113);
            this.ALabel.Name = "ALabel";
            this.ALabel.Size = new System.Drawing.Size(45, 20);
            this.ALabel.Text = "A";
            this.ALabel.TabIndex = 7;
            // 
            // ABox
            // 
            this.ABox.Location = new System.Drawing.Point(60, 110);
            this.ABox.Name = "ABox";
            this.ABox.Size = new System.Drawing.Size(462, 20);
            this.ABox.TabIndex = 8;
            // 
            // BLabel
            // 
            this.BLabel.Location = new System.Drawing.Point(12, 143);
            this.BLabel.Name = "BLabel";
            this.BLabel.Size = new System.Drawing.Size(45, 20);
            this.BLabel.Text = "B";
            this.BLabel.TabIndex = 9;
            // 
            // BBox
            // 
            this.BBox.Location = new System.Drawing.Point(60, 140);
            this.BBox.Name = "BBox";
            this.BBox.Size = new System.Drawing.Size(462, 20);
            this.BBox.TabIndex = 10;
            // 
            // ModeBox
            // 
            this.ModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModeBox.Items.AddRange(new object[] {
            "TEXTHASH ⇔ TEXT",
            "FILEHASH ⇔ FILE",
            "FILE ⇔ FILE"});
            this.ModeBox.Location = new System.Drawing.Point(60, 170);
            this.ModeBox.Name = "ModeBox";
            this.ModeBox.Size = new System.Drawing.Size(160, 21);
            this.ModeBox.TabIndex = 11;
            // 
            // CompareButton
            // 
            this.CompareButton.Location = new System.Drawing.Point(230, 169);
            this.CompareButton.Name = "CompareButton";
            this.CompareButton.Size = new System.Drawing.Size(75, 23);
            this.CompareButton.Text = "Compare";
            this.CompareButton.TabIndex = 12;
            this.CompareButton.Click += new System.EventHandler(this.CompareButton_Click);
            // 
            // MatchLabel
            // 
            this.MatchLabel.Location = new System.Drawing.Point(315, 173);
            this.MatchLabel.Name = "MatchLabel";
            this.MatchLabel.Size = new System.Drawing.Size(100, 20);
            this.MatchLabel.TabIndex = 13;
            // 
            // HistoryBox
            // 
            this.HistoryBox.Location = new System.Drawing.Point(12, 205);
            this.HistoryBox.Multiline = true;
            this.HistoryBox.Name = "HistoryBox";
            this.HistoryBox.ReadOnly = true;
            this.HistoryBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.HistoryBox.Size = new System.Drawing.Size(510, 250);
            this.HistoryBox.TabIndex = 14;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(12, 465);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(75, 23);
            this.ClearButton.Text = "Clear";
            this.ClearButton.TabIndex = 15;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(95, 465);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(75, 23);
            this.ExportButton.Text = "Export";
            this.ExportButton.TabIndex = 16;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // HashMakerTheLast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 500);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.HistoryBox);
            this.Controls.Add(this.MatchLabel);
            this.Controls.Add(this.CompareButton);
            this.Controls.Add(this.ModeBox);
            this.Controls.Add(this.BBox);
            this.Controls.Add(this.BLabel);
            this.Controls.Add(this.ABox);
            this.Controls.Add(this.ALabel);
            this.Controls.Add(this.ResultBox);
            this.Controls.Add(this.HashButton);
            this.Controls.Add(this.AlgorithmBox);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.FileCheck);
            this.Controls.Add(this.InputBox);
            this.Controls.Add(this.InputLabel);
            this.Name = "HashMakerTheLast";
            this.Text = "Security";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label InputLabel;
        private System.Windows.Forms.TextBox InputBox;
        private System.Windows.Forms.CheckBox FileCheck;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.ComboBox AlgorithmBox;
        private System.Windows.Forms.Button HashButton;
        private System.Windows.Forms.TextBox ResultBox;
        private System.Windows.Forms.Label ALabel;
        private System.Windows.Forms.TextBox ABox;
        private System.Windows.Forms.Label BLabel;
        private System.Windows.Forms.TextBox BBox;
        private System.Windows.Forms.ComboBox ModeBox;
        private System.Windows.Forms.Button CompareButton;
        private System.Windows.Forms.Label MatchLabel;
        private System.Windows.Forms.TextBox HistoryBox;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Button ExportButton;
    }
}
