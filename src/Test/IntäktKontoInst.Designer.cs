namespace Test
{
    partial class IntäktKontoInst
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
            this.wndDataGridKonton = new System.Windows.Forms.DataGridView();
            this.wndColumnBeskrivning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wndColumnKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wndColumnLäggTill = new System.Windows.Forms.DataGridViewButtonColumn();
            this.wndButtonStäng = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.wndDataGridKonton)).BeginInit();
            this.SuspendLayout();
            // 
            // wndDataGridKonton
            // 
            this.wndDataGridKonton.AllowUserToAddRows = false;
            this.wndDataGridKonton.AllowUserToDeleteRows = false;
            this.wndDataGridKonton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndDataGridKonton.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.wndDataGridKonton.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wndColumnBeskrivning,
            this.wndColumnKonto,
            this.wndColumnLäggTill});
            this.wndDataGridKonton.Location = new System.Drawing.Point(12, 32);
            this.wndDataGridKonton.Name = "wndDataGridKonton";
            this.wndDataGridKonton.RowHeadersVisible = false;
            this.wndDataGridKonton.Size = new System.Drawing.Size(560, 480);
            this.wndDataGridKonton.TabIndex = 0;
            this.wndDataGridKonton.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.wndDataGridKonton_CellContentClick);
            // 
            // wndColumnBeskrivning
            // 
            this.wndColumnBeskrivning.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.wndColumnBeskrivning.DataPropertyName = "sIntäktsBeskrivning";
            this.wndColumnBeskrivning.HeaderText = "Beskrivning";
            this.wndColumnBeskrivning.Name = "wndColumnBeskrivning";
            this.wndColumnBeskrivning.ReadOnly = true;
            // 
            // wndColumnKonto
            // 
            this.wndColumnKonto.DataPropertyName = "sKonto";
            this.wndColumnKonto.HeaderText = "Konto";
            this.wndColumnKonto.Name = "wndColumnKonto";
            this.wndColumnKonto.ReadOnly = true;
            this.wndColumnKonto.Width = 70;
            // 
            // wndColumnLäggTill
            // 
            this.wndColumnLäggTill.DataPropertyName = "sLäggTill";
            this.wndColumnLäggTill.HeaderText = "";
            this.wndColumnLäggTill.Name = "wndColumnLäggTill";
            this.wndColumnLäggTill.Width = 80;
            // 
            // wndButtonStäng
            // 
            this.wndButtonStäng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonStäng.Location = new System.Drawing.Point(481, 521);
            this.wndButtonStäng.Name = "wndButtonStäng";
            this.wndButtonStäng.Size = new System.Drawing.Size(91, 30);
            this.wndButtonStäng.TabIndex = 1;
            this.wndButtonStäng.Text = "Stäng";
            this.wndButtonStäng.UseVisualStyleBackColor = true;
            this.wndButtonStäng.Click += new System.EventHandler(this.wndButtonStäng_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tryck på Lägg till för de konton som ska finnas bland intäkterna.";
            // 
            // IntäktKontoInst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.CancelButton = this.wndButtonStäng;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndButtonStäng);
            this.Controls.Add(this.wndDataGridKonton);
            this.Name = "IntäktKontoInst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Importera intäktskonton från SIE-fil";
            ((System.ComponentModel.ISupportInitialize)(this.wndDataGridKonton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView wndDataGridKonton;
        private System.Windows.Forms.DataGridViewTextBoxColumn wndColumnBeskrivning;
        private System.Windows.Forms.DataGridViewTextBoxColumn wndColumnKonto;
        private System.Windows.Forms.DataGridViewButtonColumn wndColumnLäggTill;
        private System.Windows.Forms.Button wndButtonStäng;
        private System.Windows.Forms.Label label1;
    }
}
