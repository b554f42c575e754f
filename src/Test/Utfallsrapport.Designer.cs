namespace Test
{
    partial class Utfallsrapport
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
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Utfallsrapport));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.wndGroup = new System.Windows.Forms.GroupBox();
            this.wndTextFileInfo = new System.Windows.Forms.Label();
            this.wndTextFileName = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wndCheckOneMonthAfter = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wndComboPeriodTill = new System.Windows.Forms.ComboBox();
            this.wndComboPeriodFrån = new System.Windows.Forms.ComboBox();
            this.BindingsourceSammanfattaning = new System.Windows.Forms.BindingSource(this.components);
            this.wndGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BindingsourceSammanfattaning)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.BindingsourceSammanfattaning;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Test.Rapporter.UtfallsRapport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 81);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1066, 689);
            this.reportViewer1.TabIndex = 1;
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // wndGroup
            // 
            this.wndGroup.Controls.Add(this.wndTextFileInfo);
            this.wndGroup.Controls.Add(this.wndTextFileName);
            this.wndGroup.Controls.Add(this.label37);
            this.wndGroup.ForeColor = System.Drawing.Color.Black;
            this.wndGroup.Location = new System.Drawing.Point(0, 12);
            this.wndGroup.Name = "wndGroup";
            this.wndGroup.Size = new System.Drawing.Size(650, 63);
            this.wndGroup.TabIndex = 35;
            this.wndGroup.TabStop = false;
            this.wndGroup.Text = "Genväg till SIE3 bokföringsfil";
            // 
            // wndTextFileInfo
            // 
            this.wndTextFileInfo.AutoSize = true;
            this.wndTextFileInfo.Location = new System.Drawing.Point(6, 37);
            this.wndTextFileInfo.Name = "wndTextFileInfo";
            this.wndTextFileInfo.Size = new System.Drawing.Size(37, 13);
            this.wndTextFileInfo.TabIndex = 36;
            this.wndTextFileInfo.Text = "Filinfo:";
            // 
            // wndTextFileName
            // 
            this.wndTextFileName.AutoSize = true;
            this.wndTextFileName.Location = new System.Drawing.Point(48, 20);
            this.wndTextFileName.Name = "wndTextFileName";
            this.wndTextFileName.Size = new System.Drawing.Size(46, 13);
            this.wndTextFileName.TabIndex = 35;
            this.wndTextFileName.Text = "Filnamn:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 23);
            this.label37.TabIndex = 34;
            this.label37.Text = "Filnamn:";
            // 
            // wndButtonHjälp
            // 
            this.wndButtonHjälp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonHjälp.Location = new System.Drawing.Point(1045, 3);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 111;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;
            this.wndButtonHjälp.Click += new System.EventHandler(this.wndButtonHjälp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wndCheckOneMonthAfter);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.wndComboPeriodTill);
            this.groupBox1.Controls.Add(this.wndComboPeriodFrån);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(656, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 63);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Välj budgetperiod";
            // 
            // wndCheckOneMonthAfter
            // 
            this.wndCheckOneMonthAfter.AutoSize = true;
            this.wndCheckOneMonthAfter.Location = new System.Drawing.Point(48, 40);
            this.wndCheckOneMonthAfter.Name = "wndCheckOneMonthAfter";
            this.wndCheckOneMonthAfter.Size = new System.Drawing.Size(169, 17);
            this.wndCheckOneMonthAfter.TabIndex = 39;
            this.wndCheckOneMonthAfter.Text = "Bokfört värde 1 månad senare";
            this.wndCheckOneMonthAfter.UseVisualStyleBackColor = true;
            this.wndCheckOneMonthAfter.CheckedChanged += new System.EventHandler(this.wndCheckOneMonthAfter_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Till:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Från:";
            // 
            // wndComboPeriodTill
            // 
            this.wndComboPeriodTill.FormattingEnabled = true;
            this.wndComboPeriodTill.Location = new System.Drawing.Point(225, 17);
            this.wndComboPeriodTill.Name = "wndComboPeriodTill";
            this.wndComboPeriodTill.Size = new System.Drawing.Size(121, 21);
            this.wndComboPeriodTill.TabIndex = 36;
            this.wndComboPeriodTill.SelectedIndexChanged += new System.EventHandler(this.wndComboPeriodTill_SelectedIndexChanged);
            // 
            // wndComboPeriodFrån
            // 
            this.wndComboPeriodFrån.FormattingEnabled = true;
            this.wndComboPeriodFrån.Location = new System.Drawing.Point(48, 17);
            this.wndComboPeriodFrån.Name = "wndComboPeriodFrån";
            this.wndComboPeriodFrån.Size = new System.Drawing.Size(121, 21);
            this.wndComboPeriodFrån.TabIndex = 35;
            this.wndComboPeriodFrån.SelectedIndexChanged += new System.EventHandler(this.wndComboPeriodFrån_SelectedIndexChanged);
            // 
            // BindingsourceSammanfattaning
            // 
            this.BindingsourceSammanfattaning.DataSource = typeof(KlientData.RapportUtfall);
            // 
            // Utfallsrapport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(1066, 770);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wndButtonHjälp);
            this.Controls.Add(this.wndGroup);
            this.Controls.Add(this.reportViewer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(16, 808);
            this.Name = "Utfallsrapport";
            this.Text = "UtfallsRapport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UtfallsRapport_FormClosed);
            this.Load += new System.EventHandler(this.Utfallsrapport_Load);
            this.wndGroup.ResumeLayout(false);
            this.wndGroup.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BindingsourceSammanfattaning)).EndInit();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource BindingsourceSammanfattaning;
        private System.Windows.Forms.GroupBox wndGroup;
        private System.Windows.Forms.Label wndTextFileName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button wndButtonHjälp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox wndComboPeriodTill;
        private System.Windows.Forms.ComboBox wndComboPeriodFrån;
        private System.Windows.Forms.Label wndTextFileInfo;
        private System.Windows.Forms.CheckBox wndCheckOneMonthAfter;
    }
}
