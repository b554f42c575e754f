namespace Test
{
    partial class Pass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pass));
            this.wndComboPassStart = new System.Windows.Forms.ComboBox();
            this.wndComboPassSlut = new System.Windows.Forms.ComboBox();
            this.wndButtonInfoga = new System.Windows.Forms.Button();
            this.wndTextVisaTidIntervall = new System.Windows.Forms.Label();
            this.wndListBoxPersonal = new System.Windows.Forms.ListBox();
            this.wndTextMarkeradPersonal = new System.Windows.Forms.Label();
            this.wndListBoxSelectedPersonal = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndComboPassStart
            // 
            this.wndComboPassStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wndComboPassStart.FormattingEnabled = true;
            this.wndComboPassStart.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.wndComboPassStart.Location = new System.Drawing.Point(13, 19);
            this.wndComboPassStart.Name = "wndComboPassStart";
            this.wndComboPassStart.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.wndComboPassStart.Size = new System.Drawing.Size(60, 21);
            this.wndComboPassStart.TabIndex = 0;
            this.wndComboPassStart.SelectedIndexChanged += new System.EventHandler(this.wndComboPassStart_SelectedIndexChanged);
            // 
            // wndComboPassSlut
            // 
            this.wndComboPassSlut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wndComboPassSlut.FormattingEnabled = true;
            this.wndComboPassSlut.Location = new System.Drawing.Point(89, 19);
            this.wndComboPassSlut.Name = "wndComboPassSlut";
            this.wndComboPassSlut.Size = new System.Drawing.Size(60, 21);
            this.wndComboPassSlut.TabIndex = 1;
            this.wndComboPassSlut.SelectedIndexChanged += new System.EventHandler(this.wndComboPassSlut_SelectedIndexChanged);
            // 
            // wndButtonInfoga
            // 
            this.wndButtonInfoga.Location = new System.Drawing.Point(246, 349);
            this.wndButtonInfoga.Name = "wndButtonInfoga";
            this.wndButtonInfoga.Size = new System.Drawing.Size(75, 23);
            this.wndButtonInfoga.TabIndex = 2;
            this.wndButtonInfoga.Text = "Spara stäng";
            this.wndButtonInfoga.UseVisualStyleBackColor = true;
            this.wndButtonInfoga.Click += new System.EventHandler(this.wndButtonInfoga_Click);
            // 
            // wndTextVisaTidIntervall
            // 
            this.wndTextVisaTidIntervall.AutoSize = true;
            this.wndTextVisaTidIntervall.Location = new System.Drawing.Point(14, 43);
            this.wndTextVisaTidIntervall.Name = "wndTextVisaTidIntervall";
            this.wndTextVisaTidIntervall.Size = new System.Drawing.Size(35, 13);
            this.wndTextVisaTidIntervall.TabIndex = 3;
            this.wndTextVisaTidIntervall.Text = "label1";
            // 
            // wndListBoxPersonal
            // 
            this.wndListBoxPersonal.FormattingEnabled = true;
            this.wndListBoxPersonal.Location = new System.Drawing.Point(11, 34);
            this.wndListBoxPersonal.Name = "wndListBoxPersonal";
            this.wndListBoxPersonal.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.wndListBoxPersonal.Size = new System.Drawing.Size(136, 212);
            this.wndListBoxPersonal.TabIndex = 4;
            this.wndListBoxPersonal.SelectedIndexChanged += new System.EventHandler(this.wndListBoxPersonal_SelectedIndexChanged);
            // 
            // wndTextMarkeradPersonal
            // 
            this.wndTextMarkeradPersonal.AutoSize = true;
            this.wndTextMarkeradPersonal.Location = new System.Drawing.Point(8, 18);
            this.wndTextMarkeradPersonal.Name = "wndTextMarkeradPersonal";
            this.wndTextMarkeradPersonal.Size = new System.Drawing.Size(95, 13);
            this.wndTextMarkeradPersonal.TabIndex = 5;
            this.wndTextMarkeradPersonal.Text = "Markerad personal";
            // 
            // wndListBoxSelectedPersonal
            // 
            this.wndListBoxSelectedPersonal.Enabled = false;
            this.wndListBoxSelectedPersonal.FormattingEnabled = true;
            this.wndListBoxSelectedPersonal.Location = new System.Drawing.Point(161, 34);
            this.wndListBoxSelectedPersonal.Name = "wndListBoxSelectedPersonal";
            this.wndListBoxSelectedPersonal.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.wndListBoxSelectedPersonal.Size = new System.Drawing.Size(136, 212);
            this.wndListBoxSelectedPersonal.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(158, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Vald personal";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wndListBoxSelectedPersonal);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.wndListBoxPersonal);
            this.groupBox1.Controls.Add(this.wndTextMarkeradPersonal);
            this.groupBox1.Location = new System.Drawing.Point(12, 82);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 256);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Markera personal";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.wndComboPassStart);
            this.groupBox2.Controls.Add(this.wndComboPassSlut);
            this.groupBox2.Controls.Add(this.wndTextVisaTidIntervall);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(309, 65);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pass tid (Star/Slut)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "-";
            // 
            // Pass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(329, 384);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.wndButtonInfoga);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "Pass";
            this.Text = "Pass";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Pass_KeyPress);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox wndComboPassStart;
        private System.Windows.Forms.ComboBox wndComboPassSlut;
        private System.Windows.Forms.Button wndButtonInfoga;
        private System.Windows.Forms.Label wndTextVisaTidIntervall;
        private System.Windows.Forms.ListBox wndListBoxPersonal;
        private System.Windows.Forms.Label wndTextMarkeradPersonal;
        private System.Windows.Forms.ListBox wndListBoxSelectedPersonal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
    }
}
