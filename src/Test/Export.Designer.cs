namespace Test
{
    partial class Export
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Export));
            this.wndCheckListKunder = new System.Windows.Forms.CheckedListBox();
            this.wndButtonFortsätt = new System.Windows.Forms.Button();
            this.wndButtonAvmarkeraAlla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // wndCheckListKunder
            // 
            this.wndCheckListKunder.CheckOnClick = true;
            this.wndCheckListKunder.FormattingEnabled = true;
            this.wndCheckListKunder.Location = new System.Drawing.Point(12, 12);
            this.wndCheckListKunder.Name = "wndCheckListKunder";
            this.wndCheckListKunder.Size = new System.Drawing.Size(220, 289);
            this.wndCheckListKunder.Sorted = true;
            this.wndCheckListKunder.TabIndex = 0;
            // 
            // wndButtonFortsätt
            // 
            this.wndButtonFortsätt.Location = new System.Drawing.Point(242, 12);
            this.wndButtonFortsätt.Name = "wndButtonFortsätt";
            this.wndButtonFortsätt.Size = new System.Drawing.Size(91, 30);
            this.wndButtonFortsätt.TabIndex = 1;
            this.wndButtonFortsätt.Text = "Fortsätt";
            this.wndButtonFortsätt.UseVisualStyleBackColor = true;
            this.wndButtonFortsätt.Click += new System.EventHandler(this.wndButtonFortsätt_Click);
            // 
            // wndButtonAvmarkeraAlla
            // 
            this.wndButtonAvmarkeraAlla.Location = new System.Drawing.Point(242, 271);
            this.wndButtonAvmarkeraAlla.Name = "wndButtonAvmarkeraAlla";
            this.wndButtonAvmarkeraAlla.Size = new System.Drawing.Size(91, 30);
            this.wndButtonAvmarkeraAlla.TabIndex = 2;
            this.wndButtonAvmarkeraAlla.Text = "Avmarkera alla";
            this.wndButtonAvmarkeraAlla.UseVisualStyleBackColor = true;
            this.wndButtonAvmarkeraAlla.Click += new System.EventHandler(this.wndButtonAvmarkeraAlla_Click);
            // 
            // Export
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(342, 307);
            this.Controls.Add(this.wndButtonAvmarkeraAlla);
            this.Controls.Add(this.wndButtonFortsätt);
            this.Controls.Add(this.wndCheckListKunder);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Export";
            this.Text = "Markera kunder/medlemmar";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox wndCheckListKunder;
        private System.Windows.Forms.Button wndButtonFortsätt;
        private System.Windows.Forms.Button wndButtonAvmarkeraAlla;
    }
}
