namespace Test
{
    partial class ExternalImportPersonal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalImportPersonal));
            this.wndTreeViewLäggTill = new System.Windows.Forms.TreeView();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.wndTreeViewPersonalBudget = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.wndButtonAvmarkeraLaggtill = new System.Windows.Forms.Button();
            this.wndButtonLäggtill = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.wndButtonAvmarkeraUppd = new System.Windows.Forms.Button();
            this.wndButtonUppdatera = new System.Windows.Forms.Button();
            this.wndTreeViewUppdatera = new System.Windows.Forms.TreeView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.wndButtonAvmarkeraTabort = new System.Windows.Forms.Button();
            this.wndButtonTabort = new System.Windows.Forms.Button();
            this.wndTreeViewTabort = new System.Windows.Forms.TreeView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.wndButtonSparaStäng = new System.Windows.Forms.Button();
            this.wndButtonAvbryt = new System.Windows.Forms.Button();
            this.wndTextInfo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndTreeViewLäggTill
            // 
            this.wndTreeViewLäggTill.Location = new System.Drawing.Point(6, 16);
            this.wndTreeViewLäggTill.Name = "wndTreeViewLäggTill";
            this.wndTreeViewLäggTill.Size = new System.Drawing.Size(483, 145);
            this.wndTreeViewLäggTill.TabIndex = 5;
            // 
            // wndButtonHjälp
            // 
            this.wndButtonHjälp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonHjälp.Font = new System.Drawing.Font("Lucida Sans Typewriter", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonHjälp.Location = new System.Drawing.Point(1046, 5);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 74;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;
            this.wndButtonHjälp.Click += new System.EventHandler(this.wndButtonHjälp_Click);
            // 
            // wndTreeViewPersonalBudget
            // 
            this.wndTreeViewPersonalBudget.Location = new System.Drawing.Point(6, 21);
            this.wndTreeViewPersonalBudget.Name = "wndTreeViewPersonalBudget";
            this.wndTreeViewPersonalBudget.Size = new System.Drawing.Size(331, 525);
            this.wndTreeViewPersonalBudget.TabIndex = 78;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.wndButtonAvmarkeraLaggtill);
            this.groupBox1.Controls.Add(this.wndButtonLäggtill);
            this.groupBox1.Controls.Add(this.wndTreeViewLäggTill);
            this.groupBox1.Location = new System.Drawing.Point(12, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(620, 180);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lägg till personal";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "*Personerna i denna lista finns inte i tidigare budget.";
            // 
            // wndButtonAvmarkeraLaggtill
            // 
            this.wndButtonAvmarkeraLaggtill.Location = new System.Drawing.Point(495, 133);
            this.wndButtonAvmarkeraLaggtill.Name = "wndButtonAvmarkeraLaggtill";
            this.wndButtonAvmarkeraLaggtill.Size = new System.Drawing.Size(97, 28);
            this.wndButtonAvmarkeraLaggtill.TabIndex = 7;
            this.wndButtonAvmarkeraLaggtill.Text = "Avmarkera alla";
            this.wndButtonAvmarkeraLaggtill.UseVisualStyleBackColor = true;
            this.wndButtonAvmarkeraLaggtill.Click += new System.EventHandler(this.wndButtonAvmarkeraLaggtill_Click);
            // 
            // wndButtonLäggtill
            // 
            this.wndButtonLäggtill.Location = new System.Drawing.Point(495, 21);
            this.wndButtonLäggtill.Name = "wndButtonLäggtill";
            this.wndButtonLäggtill.Size = new System.Drawing.Size(119, 28);
            this.wndButtonLäggtill.TabIndex = 6;
            this.wndButtonLäggtill.Text = "Lägg till markerade";
            this.wndButtonLäggtill.UseVisualStyleBackColor = true;
            this.wndButtonLäggtill.Click += new System.EventHandler(this.wndButtonLäggtill_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.wndButtonAvmarkeraUppd);
            this.groupBox2.Controls.Add(this.wndButtonUppdatera);
            this.groupBox2.Controls.Add(this.wndTreeViewUppdatera);
            this.groupBox2.Location = new System.Drawing.Point(12, 218);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(620, 180);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Uppdatera personal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(349, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "*Personen i denna lista finns med i tidigare budget men kan ha olika data";
            // 
            // wndButtonAvmarkeraUppd
            // 
            this.wndButtonAvmarkeraUppd.Location = new System.Drawing.Point(495, 133);
            this.wndButtonAvmarkeraUppd.Name = "wndButtonAvmarkeraUppd";
            this.wndButtonAvmarkeraUppd.Size = new System.Drawing.Size(97, 28);
            this.wndButtonAvmarkeraUppd.TabIndex = 7;
            this.wndButtonAvmarkeraUppd.Text = "Avmarkera alla";
            this.wndButtonAvmarkeraUppd.UseVisualStyleBackColor = true;
            this.wndButtonAvmarkeraUppd.Click += new System.EventHandler(this.wndButtonAvmarkeraUppd_Click);
            // 
            // wndButtonUppdatera
            // 
            this.wndButtonUppdatera.Location = new System.Drawing.Point(495, 19);
            this.wndButtonUppdatera.Name = "wndButtonUppdatera";
            this.wndButtonUppdatera.Size = new System.Drawing.Size(119, 28);
            this.wndButtonUppdatera.TabIndex = 6;
            this.wndButtonUppdatera.Text = "Uppdatera markerade";
            this.wndButtonUppdatera.UseVisualStyleBackColor = true;
            this.wndButtonUppdatera.Click += new System.EventHandler(this.wndButtonUppdatera_Click);
            // 
            // wndTreeViewUppdatera
            // 
            this.wndTreeViewUppdatera.Location = new System.Drawing.Point(6, 16);
            this.wndTreeViewUppdatera.Name = "wndTreeViewUppdatera";
            this.wndTreeViewUppdatera.Size = new System.Drawing.Size(483, 145);
            this.wndTreeViewUppdatera.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.wndButtonAvmarkeraTabort);
            this.groupBox3.Controls.Add(this.wndButtonTabort);
            this.groupBox3.Controls.Add(this.wndTreeViewTabort);
            this.groupBox3.Location = new System.Drawing.Point(12, 404);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(620, 180);
            this.groupBox3.TabIndex = 83;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ta bort personal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(427, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "*Personerna i denna lista finns inte med i den senaste import filen, ta bort dem f" +
    "rån budget";
            // 
            // wndButtonAvmarkeraTabort
            // 
            this.wndButtonAvmarkeraTabort.Location = new System.Drawing.Point(495, 133);
            this.wndButtonAvmarkeraTabort.Name = "wndButtonAvmarkeraTabort";
            this.wndButtonAvmarkeraTabort.Size = new System.Drawing.Size(97, 28);
            this.wndButtonAvmarkeraTabort.TabIndex = 7;
            this.wndButtonAvmarkeraTabort.Text = "Avmarkera alla";
            this.wndButtonAvmarkeraTabort.UseVisualStyleBackColor = true;
            this.wndButtonAvmarkeraTabort.Click += new System.EventHandler(this.wndButtonAvmarkeraTabort_Click);
            // 
            // wndButtonTabort
            // 
            this.wndButtonTabort.Location = new System.Drawing.Point(495, 19);
            this.wndButtonTabort.Name = "wndButtonTabort";
            this.wndButtonTabort.Size = new System.Drawing.Size(119, 28);
            this.wndButtonTabort.TabIndex = 6;
            this.wndButtonTabort.Text = "Ta bort markerade";
            this.wndButtonTabort.UseVisualStyleBackColor = true;
            this.wndButtonTabort.Click += new System.EventHandler(this.wndButtonTabort_Click);
            // 
            // wndTreeViewTabort
            // 
            this.wndTreeViewTabort.Location = new System.Drawing.Point(6, 16);
            this.wndTreeViewTabort.Name = "wndTreeViewTabort";
            this.wndTreeViewTabort.Size = new System.Drawing.Size(325, 145);
            this.wndTreeViewTabort.TabIndex = 5;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.wndTreeViewPersonalBudget);
            this.groupBox4.Location = new System.Drawing.Point(638, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(345, 552);
            this.groupBox4.TabIndex = 84;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Personallista befintlig budget";
            // 
            // wndButtonSparaStäng
            // 
            this.wndButtonSparaStäng.Location = new System.Drawing.Point(989, 38);
            this.wndButtonSparaStäng.Name = "wndButtonSparaStäng";
            this.wndButtonSparaStäng.Size = new System.Drawing.Size(75, 30);
            this.wndButtonSparaStäng.TabIndex = 85;
            this.wndButtonSparaStäng.Text = "Spara stäng";
            this.wndButtonSparaStäng.UseVisualStyleBackColor = true;
            this.wndButtonSparaStäng.Click += new System.EventHandler(this.wndButtonSparaStäng_Click);
            // 
            // wndButtonAvbryt
            // 
            this.wndButtonAvbryt.Location = new System.Drawing.Point(989, 74);
            this.wndButtonAvbryt.Name = "wndButtonAvbryt";
            this.wndButtonAvbryt.Size = new System.Drawing.Size(75, 30);
            this.wndButtonAvbryt.TabIndex = 87;
            this.wndButtonAvbryt.Text = "Avbryt";
            this.wndButtonAvbryt.UseVisualStyleBackColor = true;
            this.wndButtonAvbryt.Click += new System.EventHandler(this.wndButtonAvbryt_Click);
            // 
            // wndTextInfo
            // 
            this.wndTextInfo.AutoSize = true;
            this.wndTextInfo.Location = new System.Drawing.Point(18, 13);
            this.wndTextInfo.Name = "wndTextInfo";
            this.wndTextInfo.Size = new System.Drawing.Size(66, 13);
            this.wndTextInfo.TabIndex = 88;
            this.wndTextInfo.Text = "wndTextInfo";
            // 
            // ExternalImportPersonal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1072, 595);
            this.Controls.Add(this.wndTextInfo);
            this.Controls.Add(this.wndButtonAvbryt);
            this.Controls.Add(this.wndButtonSparaStäng);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wndButtonHjälp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExternalImportPersonal";
            this.Text = "Import från Crona Lön";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TreeView wndTreeViewLäggTill;
        private System.Windows.Forms.Button wndButtonHjälp;
        private System.Windows.Forms.TreeView wndTreeViewPersonalBudget;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button wndButtonAvmarkeraLaggtill;
        private System.Windows.Forms.Button wndButtonLäggtill;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button wndButtonAvmarkeraUppd;
        private System.Windows.Forms.Button wndButtonUppdatera;
        private System.Windows.Forms.TreeView wndTreeViewUppdatera;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button wndButtonAvmarkeraTabort;
        private System.Windows.Forms.Button wndButtonTabort;
        private System.Windows.Forms.TreeView wndTreeViewTabort;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button wndButtonSparaStäng;
        private System.Windows.Forms.Button wndButtonAvbryt;
        private System.Windows.Forms.Label wndTextInfo;
    }
}
