namespace Test
{
    partial class OB_Inställningar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OB_Inställningar));
            this.wndGroupAktuellPeriod = new System.Windows.Forms.GroupBox();
            this.wndEditTextOBStorHelgNattMotP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBStorHelgNattMotP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBHelgNattMotP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBHelgNattMotP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBBeredHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextBeredHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBBeredVarP1 = new System.Windows.Forms.TextBox();
            this.wndTextBeredVardagP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBJourHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextJourHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBJourVarP1 = new System.Windows.Forms.TextBox();
            this.wndTextJourVardagP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBStorHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBStorHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBNattP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBNattP1 = new System.Windows.Forms.Label();
            this.wndEditTextOBKvällP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBKvällP1 = new System.Windows.Forms.Label();
            this.wndDatePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.wndGroupKommandePeriod = new System.Windows.Forms.GroupBox();
            this.wndEditTextOBStorHelgNattMotP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBStorHelgNattMotP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBHelgNattMotP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBHelgNattMotP2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.wndEditTextOBBeredHelgP2 = new System.Windows.Forms.TextBox();
            this.wndTextBeredHelgP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBBeredVarP2 = new System.Windows.Forms.TextBox();
            this.wndTextBeredVardagP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBJourHelgP2 = new System.Windows.Forms.TextBox();
            this.wndTextJourHelgP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBJourVarP2 = new System.Windows.Forms.TextBox();
            this.wndTextJourVardagP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBStorHelgP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBStorHelgP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBHelgP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBHelgP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBNattP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBNattP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBKvällP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBKvällP2 = new System.Windows.Forms.Label();
            this.wndCheckBoxAktiveraP2 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.wndButtonHjälp = new System.Windows.Forms.Button();
            this.wndTabOB = new System.Windows.Forms.TabControl();
            this.wndGroupAktuellPeriod.SuspendLayout();
            this.wndGroupKommandePeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndGroupAktuellPeriod
            // 
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBStorHelgNattMotP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBStorHelgNattMotP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBHelgNattMotP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBHelgNattMotP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBBeredHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextBeredHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBBeredVarP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextBeredVardagP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBJourHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextJourHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBJourVarP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextJourVardagP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBStorHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBStorHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBHelgP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBNattP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBNattP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndEditTextOBKvällP1);
            this.wndGroupAktuellPeriod.Controls.Add(this.wndTextOBKvällP1);
            this.wndGroupAktuellPeriod.ForeColor = System.Drawing.Color.Black;
            this.wndGroupAktuellPeriod.Location = new System.Drawing.Point(12, 12);
            this.wndGroupAktuellPeriod.Name = "wndGroupAktuellPeriod";
            this.wndGroupAktuellPeriod.Size = new System.Drawing.Size(384, 210);
            this.wndGroupAktuellPeriod.TabIndex = 6;
            this.wndGroupAktuellPeriod.TabStop = false;
            this.wndGroupAktuellPeriod.Text = "Aktuell avtalsperiod";
            // 
            // wndEditTextOBStorHelgNattMotP1
            // 
            this.wndEditTextOBStorHelgNattMotP1.Location = new System.Drawing.Point(148, 179);
            this.wndEditTextOBStorHelgNattMotP1.Name = "wndEditTextOBStorHelgNattMotP1";
            this.wndEditTextOBStorHelgNattMotP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgNattMotP1.TabIndex = 22;
            this.wndEditTextOBStorHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgNattMotP1_TextChanged);
            // 
            // wndTextOBStorHelgNattMotP1
            // 
            this.wndTextOBStorHelgNattMotP1.AutoSize = true;
            this.wndTextOBStorHelgNattMotP1.Location = new System.Drawing.Point(10, 182);
            this.wndTextOBStorHelgNattMotP1.Name = "wndTextOBStorHelgNattMotP1";
            this.wndTextOBStorHelgNattMotP1.Size = new System.Drawing.Size(106, 13);
            this.wndTextOBStorHelgNattMotP1.TabIndex = 39;
            this.wndTextOBStorHelgNattMotP1.Text = "OB storhelg natt mot:";
            // 
            // wndEditTextOBHelgNattMotP1
            // 
            this.wndEditTextOBHelgNattMotP1.Location = new System.Drawing.Point(148, 148);
            this.wndEditTextOBHelgNattMotP1.Name = "wndEditTextOBHelgNattMotP1";
            this.wndEditTextOBHelgNattMotP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgNattMotP1.TabIndex = 21;
            this.wndEditTextOBHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextOBHelgNattMotP1_TextChanged);
            // 
            // wndTextOBHelgNattMotP1
            // 
            this.wndTextOBHelgNattMotP1.AutoSize = true;
            this.wndTextOBHelgNattMotP1.Location = new System.Drawing.Point(10, 151);
            this.wndTextOBHelgNattMotP1.Name = "wndTextOBHelgNattMotP1";
            this.wndTextOBHelgNattMotP1.Size = new System.Drawing.Size(89, 13);
            this.wndTextOBHelgNattMotP1.TabIndex = 38;
            this.wndTextOBHelgNattMotP1.Text = "OB helg natt mot:";
            // 
            // wndEditTextOBBeredHelgP1
            // 
            this.wndEditTextOBBeredHelgP1.Location = new System.Drawing.Point(317, 115);
            this.wndEditTextOBBeredHelgP1.Name = "wndEditTextOBBeredHelgP1";
            this.wndEditTextOBBeredHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBBeredHelgP1.TabIndex = 28;
            this.wndEditTextOBBeredHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBBeredHelgP1_TextChanged);
            // 
            // wndTextBeredHelgP1
            // 
            this.wndTextBeredHelgP1.AutoSize = true;
            this.wndTextBeredHelgP1.Location = new System.Drawing.Point(211, 118);
            this.wndTextBeredHelgP1.Name = "wndTextBeredHelgP1";
            this.wndTextBeredHelgP1.Size = new System.Drawing.Size(84, 13);
            this.wndTextBeredHelgP1.TabIndex = 27;
            this.wndTextBeredHelgP1.Text = "Beredskap helg:";
            // 
            // wndEditTextOBBeredVarP1
            // 
            this.wndEditTextOBBeredVarP1.Location = new System.Drawing.Point(317, 82);
            this.wndEditTextOBBeredVarP1.Name = "wndEditTextOBBeredVarP1";
            this.wndEditTextOBBeredVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBBeredVarP1.TabIndex = 26;
            this.wndEditTextOBBeredVarP1.TextChanged += new System.EventHandler(this.wndEditTextOBBeredVarP1_TextChanged);
            // 
            // wndTextBeredVardagP1
            // 
            this.wndTextBeredVardagP1.AutoSize = true;
            this.wndTextBeredVardagP1.Location = new System.Drawing.Point(211, 85);
            this.wndTextBeredVardagP1.Name = "wndTextBeredVardagP1";
            this.wndTextBeredVardagP1.Size = new System.Drawing.Size(97, 13);
            this.wndTextBeredVardagP1.TabIndex = 25;
            this.wndTextBeredVardagP1.Text = "Beredskap vardag:";
            // 
            // wndEditTextOBJourHelgP1
            // 
            this.wndEditTextOBJourHelgP1.Location = new System.Drawing.Point(317, 53);
            this.wndEditTextOBJourHelgP1.Name = "wndEditTextOBJourHelgP1";
            this.wndEditTextOBJourHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBJourHelgP1.TabIndex = 24;
            this.wndEditTextOBJourHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBJourHelgP1_TextChanged);
            // 
            // wndTextJourHelgP1
            // 
            this.wndTextJourHelgP1.AutoSize = true;
            this.wndTextJourHelgP1.Location = new System.Drawing.Point(211, 56);
            this.wndTextJourHelgP1.Name = "wndTextJourHelgP1";
            this.wndTextJourHelgP1.Size = new System.Drawing.Size(53, 13);
            this.wndTextJourHelgP1.TabIndex = 23;
            this.wndTextJourHelgP1.Text = "Jour helg:";
            // 
            // wndEditTextOBJourVarP1
            // 
            this.wndEditTextOBJourVarP1.Location = new System.Drawing.Point(317, 20);
            this.wndEditTextOBJourVarP1.Name = "wndEditTextOBJourVarP1";
            this.wndEditTextOBJourVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBJourVarP1.TabIndex = 23;
            this.wndEditTextOBJourVarP1.TextChanged += new System.EventHandler(this.wndEditTextOBJourVarP1_TextChanged);
            // 
            // wndTextJourVardagP1
            // 
            this.wndTextJourVardagP1.AutoSize = true;
            this.wndTextJourVardagP1.Location = new System.Drawing.Point(211, 23);
            this.wndTextJourVardagP1.Name = "wndTextJourVardagP1";
            this.wndTextJourVardagP1.Size = new System.Drawing.Size(66, 13);
            this.wndTextJourVardagP1.TabIndex = 21;
            this.wndTextJourVardagP1.Text = "Jour vardag:";
            // 
            // wndEditTextOBStorHelgP1
            // 
            this.wndEditTextOBStorHelgP1.Location = new System.Drawing.Point(147, 115);
            this.wndEditTextOBStorHelgP1.Name = "wndEditTextOBStorHelgP1";
            this.wndEditTextOBStorHelgP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgP1.TabIndex = 20;
            this.wndEditTextOBStorHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgP1_TextChanged);
            // 
            // wndTextOBStorHelgP1
            // 
            this.wndTextOBStorHelgP1.AutoSize = true;
            this.wndTextOBStorHelgP1.Location = new System.Drawing.Point(11, 118);
            this.wndTextOBStorHelgP1.Name = "wndTextOBStorHelgP1";
            this.wndTextOBStorHelgP1.Size = new System.Drawing.Size(65, 13);
            this.wndTextOBStorHelgP1.TabIndex = 19;
            this.wndTextOBStorHelgP1.Text = "OB storhelg:";
            // 
            // wndEditTextOBHelgP1
            // 
            this.wndEditTextOBHelgP1.Location = new System.Drawing.Point(147, 84);
            this.wndEditTextOBHelgP1.Name = "wndEditTextOBHelgP1";
            this.wndEditTextOBHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgP1.TabIndex = 18;
            this.wndEditTextOBHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBHelgP1_TextChanged);
            // 
            // wndTextOBHelgP1
            // 
            this.wndTextOBHelgP1.AutoSize = true;
            this.wndTextOBHelgP1.Location = new System.Drawing.Point(11, 87);
            this.wndTextOBHelgP1.Name = "wndTextOBHelgP1";
            this.wndTextOBHelgP1.Size = new System.Drawing.Size(48, 13);
            this.wndTextOBHelgP1.TabIndex = 17;
            this.wndTextOBHelgP1.Text = "OB helg:";
            // 
            // wndEditTextOBNattP1
            // 
            this.wndEditTextOBNattP1.Location = new System.Drawing.Point(147, 51);
            this.wndEditTextOBNattP1.Name = "wndEditTextOBNattP1";
            this.wndEditTextOBNattP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBNattP1.TabIndex = 16;
            this.wndEditTextOBNattP1.TextChanged += new System.EventHandler(this.wndEditTextOBNattP1_TextChanged);
            // 
            // wndTextOBNattP1
            // 
            this.wndTextOBNattP1.AutoSize = true;
            this.wndTextOBNattP1.Location = new System.Drawing.Point(11, 54);
            this.wndTextOBNattP1.Name = "wndTextOBNattP1";
            this.wndTextOBNattP1.Size = new System.Drawing.Size(46, 13);
            this.wndTextOBNattP1.TabIndex = 15;
            this.wndTextOBNattP1.Text = "OB natt:";
            // 
            // wndEditTextOBKvällP1
            // 
            this.wndEditTextOBKvällP1.Location = new System.Drawing.Point(147, 20);
            this.wndEditTextOBKvällP1.Name = "wndEditTextOBKvällP1";
            this.wndEditTextOBKvällP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBKvällP1.TabIndex = 14;
            this.wndEditTextOBKvällP1.TextChanged += new System.EventHandler(this.wndEditTextOBKvällP1_TextChanged);
            // 
            // wndTextOBKvällP1
            // 
            this.wndTextOBKvällP1.AutoSize = true;
            this.wndTextOBKvällP1.Location = new System.Drawing.Point(11, 23);
            this.wndTextOBKvällP1.Name = "wndTextOBKvällP1";
            this.wndTextOBKvällP1.Size = new System.Drawing.Size(50, 13);
            this.wndTextOBKvällP1.TabIndex = 13;
            this.wndTextOBKvällP1.Text = "OB kväll:";
            // 
            // wndDatePickerFrom
            // 
            this.wndDatePickerFrom.CustomFormat = "";
            this.wndDatePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.wndDatePickerFrom.Location = new System.Drawing.Point(102, 19);
            this.wndDatePickerFrom.Name = "wndDatePickerFrom";
            this.wndDatePickerFrom.Size = new System.Drawing.Size(97, 20);
            this.wndDatePickerFrom.TabIndex = 34;
            this.wndDatePickerFrom.ValueChanged += new System.EventHandler(this.wndDatePickerFrom_ValueChanged);
            // 
            // wndGroupKommandePeriod
            // 
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBStorHelgNattMotP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBStorHelgNattMotP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBHelgNattMotP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBHelgNattMotP2);
            this.wndGroupKommandePeriod.Controls.Add(this.label5);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBBeredHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextBeredHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndDatePickerFrom);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBBeredVarP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextBeredVardagP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBJourHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextJourHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBJourVarP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextJourVardagP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBStorHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBStorHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBHelgP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBNattP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBNattP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndEditTextOBKvällP2);
            this.wndGroupKommandePeriod.Controls.Add(this.wndTextOBKvällP2);
            this.wndGroupKommandePeriod.ForeColor = System.Drawing.Color.Black;
            this.wndGroupKommandePeriod.Location = new System.Drawing.Point(11, 251);
            this.wndGroupKommandePeriod.Name = "wndGroupKommandePeriod";
            this.wndGroupKommandePeriod.Size = new System.Drawing.Size(385, 239);
            this.wndGroupKommandePeriod.TabIndex = 29;
            this.wndGroupKommandePeriod.TabStop = false;
            this.wndGroupKommandePeriod.Text = "Kommande avtalsperiod";
            // 
            // wndEditTextOBStorHelgNattMotP2
            // 
            this.wndEditTextOBStorHelgNattMotP2.Location = new System.Drawing.Point(147, 208);
            this.wndEditTextOBStorHelgNattMotP2.Name = "wndEditTextOBStorHelgNattMotP2";
            this.wndEditTextOBStorHelgNattMotP2.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgNattMotP2.TabIndex = 24;
            this.wndEditTextOBStorHelgNattMotP2.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgNattMotP2_TextChanged);
            // 
            // wndTextOBStorHelgNattMotP2
            // 
            this.wndTextOBStorHelgNattMotP2.AutoSize = true;
            this.wndTextOBStorHelgNattMotP2.Location = new System.Drawing.Point(11, 211);
            this.wndTextOBStorHelgNattMotP2.Name = "wndTextOBStorHelgNattMotP2";
            this.wndTextOBStorHelgNattMotP2.Size = new System.Drawing.Size(106, 13);
            this.wndTextOBStorHelgNattMotP2.TabIndex = 35;
            this.wndTextOBStorHelgNattMotP2.Text = "OB storhelg natt mot:";
            // 
            // wndEditTextOBHelgNattMotP2
            // 
            this.wndEditTextOBHelgNattMotP2.Location = new System.Drawing.Point(147, 177);
            this.wndEditTextOBHelgNattMotP2.Name = "wndEditTextOBHelgNattMotP2";
            this.wndEditTextOBHelgNattMotP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgNattMotP2.TabIndex = 22;
            this.wndEditTextOBHelgNattMotP2.TextChanged += new System.EventHandler(this.wndEditTextOBHelgNattMotP2_TextChanged);
            // 
            // wndTextOBHelgNattMotP2
            // 
            this.wndTextOBHelgNattMotP2.AutoSize = true;
            this.wndTextOBHelgNattMotP2.Location = new System.Drawing.Point(11, 180);
            this.wndTextOBHelgNattMotP2.Name = "wndTextOBHelgNattMotP2";
            this.wndTextOBHelgNattMotP2.Size = new System.Drawing.Size(89, 13);
            this.wndTextOBHelgNattMotP2.TabIndex = 34;
            this.wndTextOBHelgNattMotP2.Text = "OB helg natt mot:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "Från och med:";
            // 
            // wndEditTextOBBeredHelgP2
            // 
            this.wndEditTextOBBeredHelgP2.Location = new System.Drawing.Point(318, 145);
            this.wndEditTextOBBeredHelgP2.Name = "wndEditTextOBBeredHelgP2";
            this.wndEditTextOBBeredHelgP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBBeredHelgP2.TabIndex = 32;
            this.wndEditTextOBBeredHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBBeredHelgP2_TextChanged);
            // 
            // wndTextBeredHelgP2
            // 
            this.wndTextBeredHelgP2.AutoSize = true;
            this.wndTextBeredHelgP2.Location = new System.Drawing.Point(212, 148);
            this.wndTextBeredHelgP2.Name = "wndTextBeredHelgP2";
            this.wndTextBeredHelgP2.Size = new System.Drawing.Size(84, 13);
            this.wndTextBeredHelgP2.TabIndex = 27;
            this.wndTextBeredHelgP2.Text = "Beredskap helg:";
            // 
            // wndEditTextOBBeredVarP2
            // 
            this.wndEditTextOBBeredVarP2.Location = new System.Drawing.Point(318, 112);
            this.wndEditTextOBBeredVarP2.Name = "wndEditTextOBBeredVarP2";
            this.wndEditTextOBBeredVarP2.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBBeredVarP2.TabIndex = 30;
            this.wndEditTextOBBeredVarP2.TextChanged += new System.EventHandler(this.wndEditTextOBBeredVarP2_TextChanged);
            // 
            // wndTextBeredVardagP2
            // 
            this.wndTextBeredVardagP2.AutoSize = true;
            this.wndTextBeredVardagP2.Location = new System.Drawing.Point(212, 115);
            this.wndTextBeredVardagP2.Name = "wndTextBeredVardagP2";
            this.wndTextBeredVardagP2.Size = new System.Drawing.Size(97, 13);
            this.wndTextBeredVardagP2.TabIndex = 25;
            this.wndTextBeredVardagP2.Text = "Beredskap vardag:";
            // 
            // wndEditTextOBJourHelgP2
            // 
            this.wndEditTextOBJourHelgP2.Location = new System.Drawing.Point(318, 83);
            this.wndEditTextOBJourHelgP2.Name = "wndEditTextOBJourHelgP2";
            this.wndEditTextOBJourHelgP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBJourHelgP2.TabIndex = 28;
            this.wndEditTextOBJourHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBJourHelgP2_TextChanged);
            // 
            // wndTextJourHelgP2
            // 
            this.wndTextJourHelgP2.AutoSize = true;
            this.wndTextJourHelgP2.Location = new System.Drawing.Point(212, 86);
            this.wndTextJourHelgP2.Name = "wndTextJourHelgP2";
            this.wndTextJourHelgP2.Size = new System.Drawing.Size(53, 13);
            this.wndTextJourHelgP2.TabIndex = 23;
            this.wndTextJourHelgP2.Text = "Jour helg:";
            // 
            // wndEditTextOBJourVarP2
            // 
            this.wndEditTextOBJourVarP2.Location = new System.Drawing.Point(318, 50);
            this.wndEditTextOBJourVarP2.Name = "wndEditTextOBJourVarP2";
            this.wndEditTextOBJourVarP2.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBJourVarP2.TabIndex = 26;
            this.wndEditTextOBJourVarP2.TextChanged += new System.EventHandler(this.wndEditTextOBJourVarP2_TextChanged);
            // 
            // wndTextJourVardagP2
            // 
            this.wndTextJourVardagP2.AutoSize = true;
            this.wndTextJourVardagP2.Location = new System.Drawing.Point(212, 53);
            this.wndTextJourVardagP2.Name = "wndTextJourVardagP2";
            this.wndTextJourVardagP2.Size = new System.Drawing.Size(66, 13);
            this.wndTextJourVardagP2.TabIndex = 21;
            this.wndTextJourVardagP2.Text = "Jour vardag:";
            // 
            // wndEditTextOBStorHelgP2
            // 
            this.wndEditTextOBStorHelgP2.Location = new System.Drawing.Point(147, 145);
            this.wndEditTextOBStorHelgP2.Name = "wndEditTextOBStorHelgP2";
            this.wndEditTextOBStorHelgP2.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgP2.TabIndex = 20;
            this.wndEditTextOBStorHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgP2_TextChanged);
            // 
            // wndTextOBStorHelgP2
            // 
            this.wndTextOBStorHelgP2.AutoSize = true;
            this.wndTextOBStorHelgP2.Location = new System.Drawing.Point(11, 147);
            this.wndTextOBStorHelgP2.Name = "wndTextOBStorHelgP2";
            this.wndTextOBStorHelgP2.Size = new System.Drawing.Size(65, 13);
            this.wndTextOBStorHelgP2.TabIndex = 19;
            this.wndTextOBStorHelgP2.Text = "OB storhelg:";
            // 
            // wndEditTextOBHelgP2
            // 
            this.wndEditTextOBHelgP2.Location = new System.Drawing.Point(147, 114);
            this.wndEditTextOBHelgP2.Name = "wndEditTextOBHelgP2";
            this.wndEditTextOBHelgP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgP2.TabIndex = 18;
            this.wndEditTextOBHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBHelgP2_TextChanged);
            // 
            // wndTextOBHelgP2
            // 
            this.wndTextOBHelgP2.AutoSize = true;
            this.wndTextOBHelgP2.Location = new System.Drawing.Point(11, 114);
            this.wndTextOBHelgP2.Name = "wndTextOBHelgP2";
            this.wndTextOBHelgP2.Size = new System.Drawing.Size(48, 13);
            this.wndTextOBHelgP2.TabIndex = 17;
            this.wndTextOBHelgP2.Text = "OB helg:";
            // 
            // wndEditTextOBNattP2
            // 
            this.wndEditTextOBNattP2.Location = new System.Drawing.Point(147, 81);
            this.wndEditTextOBNattP2.Name = "wndEditTextOBNattP2";
            this.wndEditTextOBNattP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBNattP2.TabIndex = 16;
            this.wndEditTextOBNattP2.TextChanged += new System.EventHandler(this.wndEditTextOBNattP2_TextChanged);
            // 
            // wndTextOBNattP2
            // 
            this.wndTextOBNattP2.AutoSize = true;
            this.wndTextOBNattP2.Location = new System.Drawing.Point(11, 81);
            this.wndTextOBNattP2.Name = "wndTextOBNattP2";
            this.wndTextOBNattP2.Size = new System.Drawing.Size(46, 13);
            this.wndTextOBNattP2.TabIndex = 15;
            this.wndTextOBNattP2.Text = "OB natt:";
            // 
            // wndEditTextOBKvällP2
            // 
            this.wndEditTextOBKvällP2.Location = new System.Drawing.Point(147, 50);
            this.wndEditTextOBKvällP2.Name = "wndEditTextOBKvällP2";
            this.wndEditTextOBKvällP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBKvällP2.TabIndex = 14;
            this.wndEditTextOBKvällP2.TextChanged += new System.EventHandler(this.wndEditTextOBKvällP2_TextChanged);
            // 
            // wndTextOBKvällP2
            // 
            this.wndTextOBKvällP2.AutoSize = true;
            this.wndTextOBKvällP2.Location = new System.Drawing.Point(11, 50);
            this.wndTextOBKvällP2.Name = "wndTextOBKvällP2";
            this.wndTextOBKvällP2.Size = new System.Drawing.Size(50, 13);
            this.wndTextOBKvällP2.TabIndex = 13;
            this.wndTextOBKvällP2.Text = "OB kväll:";
            // 
            // wndCheckBoxAktiveraP2
            // 
            this.wndCheckBoxAktiveraP2.AutoSize = true;
            this.wndCheckBoxAktiveraP2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wndCheckBoxAktiveraP2.Location = new System.Drawing.Point(12, 228);
            this.wndCheckBoxAktiveraP2.Name = "wndCheckBoxAktiveraP2";
            this.wndCheckBoxAktiveraP2.Size = new System.Drawing.Size(178, 17);
            this.wndCheckBoxAktiveraP2.TabIndex = 31;
            this.wndCheckBoxAktiveraP2.Text = "Aktivera kommande avtalsperiod";
            this.wndCheckBoxAktiveraP2.UseVisualStyleBackColor = true;
            this.wndCheckBoxAktiveraP2.CheckedChanged += new System.EventHandler(this.wndCheckBoxAktiveraP2_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(181, 544);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 30);
            this.button1.TabIndex = 29;
            this.button1.Text = "Spara och stäng";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.wndButtonHjälp.Location = new System.Drawing.Point(440, 2);
            this.wndButtonHjälp.Name = "wndButtonHjälp";
            this.wndButtonHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonHjälp.TabIndex = 70;
            this.wndButtonHjälp.Text = "?";
            this.wndButtonHjälp.UseVisualStyleBackColor = true;
            this.wndButtonHjälp.Click += new System.EventHandler(this.wndButtonHjälp_Click);
            // 
            // wndTabOB
            // 
            this.wndTabOB.Location = new System.Drawing.Point(12, 12);
            this.wndTabOB.Name = "wndTabOB";
            this.wndTabOB.SelectedIndex = 0;
            this.wndTabOB.Size = new System.Drawing.Size(422, 526);
            this.wndTabOB.TabIndex = 105;
            this.wndTabOB.SelectedIndexChanged += new System.EventHandler(this.wndTabOB_SelectedIndexChanged);
            // 
            // OB_Inställningar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(462, 576);
            this.Controls.Add(this.wndButtonHjälp);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.wndGroupAktuellPeriod);
            this.Controls.Add(this.wndGroupKommandePeriod);
            this.Controls.Add(this.wndCheckBoxAktiveraP2);
            this.Controls.Add(this.wndTabOB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OB_Inställningar";
            this.Text = "OB-inställningar";
            this.Shown += new System.EventHandler(this.OB_Inställningar_Shown);
            this.wndGroupAktuellPeriod.ResumeLayout(false);
            this.wndGroupAktuellPeriod.PerformLayout();
            this.wndGroupKommandePeriod.ResumeLayout(false);
            this.wndGroupKommandePeriod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
