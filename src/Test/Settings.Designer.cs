namespace Test {
    public partial class Settings : System.Windows.Forms.Form {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.wndButtonSave = new System.Windows.Forms.Button();
            this.wndTabOBinställningar = new System.Windows.Forms.TabPage();
            this.wndButtonOBHjälp = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.wndEditTextKontoOBStorHelgNattMotP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoOBStorHelgNattMotP1 = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBHelgNattMotP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoOBHelgNattMotP1 = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBBeredHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoBeredHelg = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBBeredVarP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoBeredVardag = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBJourHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoJourHelg = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBJourVarP1 = new System.Windows.Forms.TextBox();
            this.wndTextKontoJourVardag = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBStorHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBKontoStorHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBHelgP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBKontoHelgP1 = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBNattP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBKontoNattP1 = new System.Windows.Forms.Label();
            this.wndEditTextKontoOBKvällP1 = new System.Windows.Forms.TextBox();
            this.wndTextOBKontoKvällP1 = new System.Windows.Forms.Label();
            this.wndCheckBoxAktiveraP2 = new System.Windows.Forms.CheckBox();
            this.wndGroupBoxP2 = new System.Windows.Forms.GroupBox();
            this.wndEditTextOBStorHelgNattMotP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBStorHelgNattMotP2 = new System.Windows.Forms.Label();
            this.wndEditTextOBHelgNattMotP2 = new System.Windows.Forms.TextBox();
            this.wndTextOBHelgNattMotP2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.wndEditTextOBBeredHelgP2 = new System.Windows.Forms.TextBox();
            this.wndTextBeredHelgP2 = new System.Windows.Forms.Label();
            this.wndDatePickerFrom = new System.Windows.Forms.DateTimePicker();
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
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
            this.wndTabOB = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.wndKostnaderImportKontoPlan = new System.Windows.Forms.Button();
            this.wndButtonKostnadHjälp = new System.Windows.Forms.Button();
            this.wndTextKostnadBeskrivning = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.wndListKostnaderInfo = new System.Windows.Forms.ListView();
            this.Kostnad = new System.Windows.Forms.ColumnHeader();
            this.Kostnadstyp = new System.Windows.Forms.ColumnHeader();
            this.Konto = new System.Windows.Forms.ColumnHeader();
            this.label39 = new System.Windows.Forms.Label();
            this.wndEditTextKostnadsKonto = new System.Windows.Forms.TextBox();
            this.wndButtonKostnaderÄndra = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.wndButtonKostnaderTaBort = new System.Windows.Forms.Button();
            this.wndButtonKostnadLäggtill = new System.Windows.Forms.Button();
            this.wndComboKostnadsTyp = new System.Windows.Forms.ComboBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.wndTextGenvägSIEfil = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.wndButtonSieFil = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.wndButtonExportera = new System.Windows.Forms.Button();
            this.wndButtonImportera = new System.Windows.Forms.Button();
            this.wndButtonGrundInstHjälp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.wndButtonTom = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.wndPicLogo = new System.Windows.Forms.PictureBox();
            this.wndGrundImportera = new System.Windows.Forms.Button();
            this.wndEditTextPostAdress = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.wndEditTextOrgNr = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.wndEditTextAdress = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.wndEditTextHemsida = new System.Windows.Forms.TextBox();
            this.wndEditTextTelefon = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.wndEditTextFöretag = new System.Windows.Forms.TextBox();
            this.wndEditTextMail = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wndEditTextSettingsSLP = new System.Windows.Forms.TextBox();
            this.wndEditTextSettingsSLPKonto = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.wndEditSettingsSemesterKonto = new System.Windows.Forms.TextBox();
            this.wndEditSettingsPensionKonto = new System.Windows.Forms.TextBox();
            this.wndEditTextSettingsBeloppLönKonto = new System.Windows.Forms.TextBox();
            this.wndEditTextSettingsBeloppKonto = new System.Windows.Forms.TextBox();
            this.wndEditSettingsSocialaKonto = new System.Windows.Forms.TextBox();
            this.wndEditSettingsAdminKonto = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.wndComboBoxFörbund = new System.Windows.Forms.ComboBox();
            this.wndEditSettingsSemester = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.wndEditSettingsPension = new System.Windows.Forms.TextBox();
            this.wndEditSettingsBelopp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wndEditSettingsSociala = new System.Windows.Forms.TextBox();
            this.wndEditSettingsAdmin = new System.Windows.Forms.TextBox();
            this.GrundInställningar = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.wndButtonIntäktImport = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.wndButtonIntäktHjälp = new System.Windows.Forms.Button();
            this.wndEditTextIntäktsBeskrivning = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.wndListViewIntäktInfo = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.label30 = new System.Windows.Forms.Label();
            this.wndEditTextIntäktsKonto = new System.Windows.Forms.TextBox();
            this.wndButtonIntäktÄndra = new System.Windows.Forms.Button();
            this.wndButtonIntäktTaBort = new System.Windows.Forms.Button();
            this.wndButtonIntäktLäggTill = new System.Windows.Forms.Button();
            this.wndTabNetwork = new System.Windows.Forms.TabPage();
            this.wndGroupBoxNetworkSettings = new System.Windows.Forms.GroupBox();
            this.wndTextNetworkFilePathSettings = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.wndButtonNetworkSettings = new System.Windows.Forms.Button();
            this.wndButtonNätverkHjälp = new System.Windows.Forms.Button();
            this.wndGroupBoxNetwork = new System.Windows.Forms.GroupBox();
            this.wndButtonNetworkRemDir = new System.Windows.Forms.Button();
            this.wndButtonNetworkAddDir = new System.Windows.Forms.Button();
            this.wndListViewNetwork = new System.Windows.Forms.ListView();
            this.wndCheckBoxNetwork = new System.Windows.Forms.CheckBox();
            this.wndCheckBoxNetworkSettings = new System.Windows.Forms.CheckBox();
            this.openFileDialogPic = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.wndGroupArbetstidsmått = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.wndTextBoxArbetstidsmått4 = new System.Windows.Forms.TextBox();
            this.wndTextBoxArbetstidsmått3 = new System.Windows.Forms.TextBox();
            this.wndTextBoxArbetstidsmått2 = new System.Windows.Forms.TextBox();
            this.wndTextBoxArbetstidsmått1 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.wndTabOBinställningar.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.wndGroupBoxP2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wndPicLogo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.GrundInställningar.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.wndTabNetwork.SuspendLayout();
            this.wndGroupBoxNetworkSettings.SuspendLayout();
            this.wndGroupBoxNetwork.SuspendLayout();
            this.wndGroupArbetstidsmått.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndButtonCancel
            // 
            this.wndButtonCancel.Location = new System.Drawing.Point(800, 12);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(94, 29);
            this.wndButtonCancel.TabIndex = 101;
            this.wndButtonCancel.Text = "Avbryt";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            this.wndButtonCancel.Click += new System.EventHandler(this.wndButtonCancel_Click);
            // 
            // wndButtonSave
            // 
            this.wndButtonSave.Location = new System.Drawing.Point(700, 12);
            this.wndButtonSave.Name = "wndButtonSave";
            this.wndButtonSave.Size = new System.Drawing.Size(94, 29);
            this.wndButtonSave.TabIndex = 100;
            this.wndButtonSave.Text = "Spara stäng";
            this.wndButtonSave.UseVisualStyleBackColor = true;
            this.wndButtonSave.Click += new System.EventHandler(this.wndButtonSave_Click);
            // 
            // wndTabOBinställningar
            // 
            this.wndTabOBinställningar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.wndTabOBinställningar.Controls.Add(this.wndButtonOBHjälp);
            this.wndTabOBinställningar.Controls.Add(this.groupBox6);
            this.wndTabOBinställningar.Controls.Add(this.wndCheckBoxAktiveraP2);
            this.wndTabOBinställningar.Controls.Add(this.wndGroupBoxP2);
            this.wndTabOBinställningar.Controls.Add(this.groupBox3);
            this.wndTabOBinställningar.Controls.Add(this.wndTabOB);
            this.wndTabOBinställningar.Location = new System.Drawing.Point(4, 22);
            this.wndTabOBinställningar.Name = "wndTabOBinställningar";
            this.wndTabOBinställningar.Padding = new System.Windows.Forms.Padding(3);
            this.wndTabOBinställningar.Size = new System.Drawing.Size(874, 568);
            this.wndTabOBinställningar.TabIndex = 2;
            this.wndTabOBinställningar.Text = "OB inställningar";
            // 
            // wndButtonOBHjälp
            // 
            this.wndButtonOBHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonOBHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonOBHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonOBHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonOBHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonOBHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonOBHjälp.Location = new System.Drawing.Point(851, 3);
            this.wndButtonOBHjälp.Name = "wndButtonOBHjälp";
            this.wndButtonOBHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonOBHjälp.TabIndex = 103;
            this.wndButtonOBHjälp.Text = "?";
            this.wndButtonOBHjälp.UseVisualStyleBackColor = true;
            this.wndButtonOBHjälp.Click += new System.EventHandler(this.wndButtonOBHjälp_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBStorHelgNattMotP1);
            this.groupBox6.Controls.Add(this.wndTextKontoOBStorHelgNattMotP1);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBHelgNattMotP1);
            this.groupBox6.Controls.Add(this.wndTextKontoOBHelgNattMotP1);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBBeredHelgP1);
            this.groupBox6.Controls.Add(this.wndTextKontoBeredHelg);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBBeredVarP1);
            this.groupBox6.Controls.Add(this.wndTextKontoBeredVardag);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBJourHelgP1);
            this.groupBox6.Controls.Add(this.wndTextKontoJourHelg);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBJourVarP1);
            this.groupBox6.Controls.Add(this.wndTextKontoJourVardag);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBStorHelgP1);
            this.groupBox6.Controls.Add(this.wndTextOBKontoStorHelgP1);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBHelgP1);
            this.groupBox6.Controls.Add(this.wndTextOBKontoHelgP1);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBNattP1);
            this.groupBox6.Controls.Add(this.wndTextOBKontoNattP1);
            this.groupBox6.Controls.Add(this.wndEditTextKontoOBKvällP1);
            this.groupBox6.Controls.Add(this.wndTextOBKontoKvällP1);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(396, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(403, 214);
            this.groupBox6.TabIndex = 31;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Konto";
            // 
            // wndEditTextKontoOBStorHelgNattMotP1
            // 
            this.wndEditTextKontoOBStorHelgNattMotP1.Location = new System.Drawing.Point(141, 177);
            this.wndEditTextKontoOBStorHelgNattMotP1.Name = "wndEditTextKontoOBStorHelgNattMotP1";
            this.wndEditTextKontoOBStorHelgNattMotP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextKontoOBStorHelgNattMotP1.TabIndex = 25;
            this.wndEditTextKontoOBStorHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBStorHelgNattMotP1_TextChanged);
            // 
            // wndTextKontoOBStorHelgNattMotP1
            // 
            this.wndTextKontoOBStorHelgNattMotP1.AutoSize = true;
            this.wndTextKontoOBStorHelgNattMotP1.Location = new System.Drawing.Point(11, 180);
            this.wndTextKontoOBStorHelgNattMotP1.Name = "wndTextKontoOBStorHelgNattMotP1";
            this.wndTextKontoOBStorHelgNattMotP1.Size = new System.Drawing.Size(106, 13);
            this.wndTextKontoOBStorHelgNattMotP1.TabIndex = 35;
            this.wndTextKontoOBStorHelgNattMotP1.Text = "OB storhelg natt mot:";
            // 
            // wndEditTextKontoOBHelgNattMotP1
            // 
            this.wndEditTextKontoOBHelgNattMotP1.Location = new System.Drawing.Point(141, 146);
            this.wndEditTextKontoOBHelgNattMotP1.Name = "wndEditTextKontoOBHelgNattMotP1";
            this.wndEditTextKontoOBHelgNattMotP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBHelgNattMotP1.TabIndex = 24;
            this.wndEditTextKontoOBHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBHelgNattMotP1_TextChanged);
            // 
            // wndTextKontoOBHelgNattMotP1
            // 
            this.wndTextKontoOBHelgNattMotP1.AutoSize = true;
            this.wndTextKontoOBHelgNattMotP1.Location = new System.Drawing.Point(11, 149);
            this.wndTextKontoOBHelgNattMotP1.Name = "wndTextKontoOBHelgNattMotP1";
            this.wndTextKontoOBHelgNattMotP1.Size = new System.Drawing.Size(89, 13);
            this.wndTextKontoOBHelgNattMotP1.TabIndex = 34;
            this.wndTextKontoOBHelgNattMotP1.Text = "OB helg natt mot:";
            // 
            // wndEditTextKontoOBBeredHelgP1
            // 
            this.wndEditTextKontoOBBeredHelgP1.Location = new System.Drawing.Point(319, 115);
            this.wndEditTextKontoOBBeredHelgP1.Name = "wndEditTextKontoOBBeredHelgP1";
            this.wndEditTextKontoOBBeredHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBBeredHelgP1.TabIndex = 29;
            this.wndEditTextKontoOBBeredHelgP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBBeredHelgP1_TextChanged);
            // 
            // wndTextKontoBeredHelg
            // 
            this.wndTextKontoBeredHelg.AutoSize = true;
            this.wndTextKontoBeredHelg.Location = new System.Drawing.Point(205, 118);
            this.wndTextKontoBeredHelg.Name = "wndTextKontoBeredHelg";
            this.wndTextKontoBeredHelg.Size = new System.Drawing.Size(84, 13);
            this.wndTextKontoBeredHelg.TabIndex = 27;
            this.wndTextKontoBeredHelg.Text = "Beredskap helg:";
            // 
            // wndEditTextKontoOBBeredVarP1
            // 
            this.wndEditTextKontoOBBeredVarP1.Location = new System.Drawing.Point(319, 82);
            this.wndEditTextKontoOBBeredVarP1.Name = "wndEditTextKontoOBBeredVarP1";
            this.wndEditTextKontoOBBeredVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextKontoOBBeredVarP1.TabIndex = 28;
            this.wndEditTextKontoOBBeredVarP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBBeredVarP1_TextChanged);
            // 
            // wndTextKontoBeredVardag
            // 
            this.wndTextKontoBeredVardag.AutoSize = true;
            this.wndTextKontoBeredVardag.Location = new System.Drawing.Point(205, 85);
            this.wndTextKontoBeredVardag.Name = "wndTextKontoBeredVardag";
            this.wndTextKontoBeredVardag.Size = new System.Drawing.Size(97, 13);
            this.wndTextKontoBeredVardag.TabIndex = 25;
            this.wndTextKontoBeredVardag.Text = "Beredskap vardag:";
            // 
            // wndEditTextKontoOBJourHelgP1
            // 
            this.wndEditTextKontoOBJourHelgP1.Location = new System.Drawing.Point(319, 53);
            this.wndEditTextKontoOBJourHelgP1.Name = "wndEditTextKontoOBJourHelgP1";
            this.wndEditTextKontoOBJourHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBJourHelgP1.TabIndex = 27;
            this.wndEditTextKontoOBJourHelgP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBJourHelgP1_TextChanged);
            // 
            // wndTextKontoJourHelg
            // 
            this.wndTextKontoJourHelg.AutoSize = true;
            this.wndTextKontoJourHelg.Location = new System.Drawing.Point(205, 56);
            this.wndTextKontoJourHelg.Name = "wndTextKontoJourHelg";
            this.wndTextKontoJourHelg.Size = new System.Drawing.Size(53, 13);
            this.wndTextKontoJourHelg.TabIndex = 23;
            this.wndTextKontoJourHelg.Text = "Jour helg:";
            // 
            // wndEditTextKontoOBJourVarP1
            // 
            this.wndEditTextKontoOBJourVarP1.Location = new System.Drawing.Point(319, 20);
            this.wndEditTextKontoOBJourVarP1.Name = "wndEditTextKontoOBJourVarP1";
            this.wndEditTextKontoOBJourVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextKontoOBJourVarP1.TabIndex = 26;
            this.wndEditTextKontoOBJourVarP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBJourVarP1_TextChanged);
            // 
            // wndTextKontoJourVardag
            // 
            this.wndTextKontoJourVardag.AutoSize = true;
            this.wndTextKontoJourVardag.Location = new System.Drawing.Point(205, 23);
            this.wndTextKontoJourVardag.Name = "wndTextKontoJourVardag";
            this.wndTextKontoJourVardag.Size = new System.Drawing.Size(66, 13);
            this.wndTextKontoJourVardag.TabIndex = 21;
            this.wndTextKontoJourVardag.Text = "Jour vardag.";
            // 
            // wndEditTextKontoOBStorHelgP1
            // 
            this.wndEditTextKontoOBStorHelgP1.Location = new System.Drawing.Point(141, 115);
            this.wndEditTextKontoOBStorHelgP1.Name = "wndEditTextKontoOBStorHelgP1";
            this.wndEditTextKontoOBStorHelgP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextKontoOBStorHelgP1.TabIndex = 23;
            this.wndEditTextKontoOBStorHelgP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBStorHelgP1_TextChanged);
            // 
            // wndTextOBKontoStorHelgP1
            // 
            this.wndTextOBKontoStorHelgP1.AutoSize = true;
            this.wndTextOBKontoStorHelgP1.Location = new System.Drawing.Point(11, 118);
            this.wndTextOBKontoStorHelgP1.Name = "wndTextOBKontoStorHelgP1";
            this.wndTextOBKontoStorHelgP1.Size = new System.Drawing.Size(65, 13);
            this.wndTextOBKontoStorHelgP1.TabIndex = 19;
            this.wndTextOBKontoStorHelgP1.Text = "OB storhelg:";
            // 
            // wndEditTextKontoOBHelgP1
            // 
            this.wndEditTextKontoOBHelgP1.Location = new System.Drawing.Point(141, 84);
            this.wndEditTextKontoOBHelgP1.Name = "wndEditTextKontoOBHelgP1";
            this.wndEditTextKontoOBHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBHelgP1.TabIndex = 22;
            this.wndEditTextKontoOBHelgP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBHelgP1_TextChanged);
            // 
            // wndTextOBKontoHelgP1
            // 
            this.wndTextOBKontoHelgP1.AutoSize = true;
            this.wndTextOBKontoHelgP1.Location = new System.Drawing.Point(11, 87);
            this.wndTextOBKontoHelgP1.Name = "wndTextOBKontoHelgP1";
            this.wndTextOBKontoHelgP1.Size = new System.Drawing.Size(48, 13);
            this.wndTextOBKontoHelgP1.TabIndex = 17;
            this.wndTextOBKontoHelgP1.Text = "OB helg:";
            // 
            // wndEditTextKontoOBNattP1
            // 
            this.wndEditTextKontoOBNattP1.Location = new System.Drawing.Point(141, 51);
            this.wndEditTextKontoOBNattP1.Name = "wndEditTextKontoOBNattP1";
            this.wndEditTextKontoOBNattP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBNattP1.TabIndex = 21;
            this.wndEditTextKontoOBNattP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBNattP1_TextChanged);
            // 
            // wndTextOBKontoNattP1
            // 
            this.wndTextOBKontoNattP1.AutoSize = true;
            this.wndTextOBKontoNattP1.Location = new System.Drawing.Point(11, 54);
            this.wndTextOBKontoNattP1.Name = "wndTextOBKontoNattP1";
            this.wndTextOBKontoNattP1.Size = new System.Drawing.Size(46, 13);
            this.wndTextOBKontoNattP1.TabIndex = 15;
            this.wndTextOBKontoNattP1.Text = "OB natt:";
            // 
            // wndEditTextKontoOBKvällP1
            // 
            this.wndEditTextKontoOBKvällP1.Location = new System.Drawing.Point(141, 20);
            this.wndEditTextKontoOBKvällP1.Name = "wndEditTextKontoOBKvällP1";
            this.wndEditTextKontoOBKvällP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextKontoOBKvällP1.TabIndex = 20;
            this.wndEditTextKontoOBKvällP1.TextChanged += new System.EventHandler(this.wndEditTextKontoOBKvällP1_TextChanged);
            // 
            // wndTextOBKontoKvällP1
            // 
            this.wndTextOBKontoKvällP1.AutoSize = true;
            this.wndTextOBKontoKvällP1.Location = new System.Drawing.Point(11, 23);
            this.wndTextOBKontoKvällP1.Name = "wndTextOBKontoKvällP1";
            this.wndTextOBKontoKvällP1.Size = new System.Drawing.Size(50, 13);
            this.wndTextOBKontoKvällP1.TabIndex = 13;
            this.wndTextOBKontoKvällP1.Text = "OB kväll:";
            // 
            // wndCheckBoxAktiveraP2
            // 
            this.wndCheckBoxAktiveraP2.AutoSize = true;
            this.wndCheckBoxAktiveraP2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wndCheckBoxAktiveraP2.Location = new System.Drawing.Point(6, 236);
            this.wndCheckBoxAktiveraP2.Name = "wndCheckBoxAktiveraP2";
            this.wndCheckBoxAktiveraP2.Size = new System.Drawing.Size(178, 17);
            this.wndCheckBoxAktiveraP2.TabIndex = 32;
            this.wndCheckBoxAktiveraP2.Text = "Aktivera kommande avtalsperiod";
            this.wndCheckBoxAktiveraP2.UseVisualStyleBackColor = true;
            this.wndCheckBoxAktiveraP2.CheckedChanged += new System.EventHandler(this.wndCheckBoxAktiveraP2_CheckedChanged);
            // 
            // wndGroupBoxP2
            // 
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBStorHelgNattMotP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBStorHelgNattMotP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBHelgNattMotP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBHelgNattMotP2);
            this.wndGroupBoxP2.Controls.Add(this.label11);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBBeredHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextBeredHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndDatePickerFrom);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBBeredVarP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextBeredVardagP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBJourHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextJourHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBJourVarP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextJourVardagP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBStorHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBStorHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBHelgP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBNattP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBNattP2);
            this.wndGroupBoxP2.Controls.Add(this.wndEditTextOBKvällP2);
            this.wndGroupBoxP2.Controls.Add(this.wndTextOBKvällP2);
            this.wndGroupBoxP2.ForeColor = System.Drawing.Color.Black;
            this.wndGroupBoxP2.Location = new System.Drawing.Point(6, 257);
            this.wndGroupBoxP2.Name = "wndGroupBoxP2";
            this.wndGroupBoxP2.Size = new System.Drawing.Size(384, 238);
            this.wndGroupBoxP2.TabIndex = 31;
            this.wndGroupBoxP2.TabStop = false;
            this.wndGroupBoxP2.Text = "Kommande avtalsperiod";
            // 
            // wndEditTextOBStorHelgNattMotP2
            // 
            this.wndEditTextOBStorHelgNattMotP2.Location = new System.Drawing.Point(141, 211);
            this.wndEditTextOBStorHelgNattMotP2.Name = "wndEditTextOBStorHelgNattMotP2";
            this.wndEditTextOBStorHelgNattMotP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBStorHelgNattMotP2.TabIndex = 37;
            this.wndEditTextOBStorHelgNattMotP2.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgNattMotP2_TextChanged);
            // 
            // wndTextOBStorHelgNattMotP2
            // 
            this.wndTextOBStorHelgNattMotP2.AutoSize = true;
            this.wndTextOBStorHelgNattMotP2.Location = new System.Drawing.Point(11, 214);
            this.wndTextOBStorHelgNattMotP2.Name = "wndTextOBStorHelgNattMotP2";
            this.wndTextOBStorHelgNattMotP2.Size = new System.Drawing.Size(106, 13);
            this.wndTextOBStorHelgNattMotP2.TabIndex = 43;
            this.wndTextOBStorHelgNattMotP2.Text = "OB storhelg natt mot:";
            // 
            // wndEditTextOBHelgNattMotP2
            // 
            this.wndEditTextOBHelgNattMotP2.Location = new System.Drawing.Point(141, 178);
            this.wndEditTextOBHelgNattMotP2.Name = "wndEditTextOBHelgNattMotP2";
            this.wndEditTextOBHelgNattMotP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBHelgNattMotP2.TabIndex = 36;
            this.wndEditTextOBHelgNattMotP2.TextChanged += new System.EventHandler(this.wndEditTextOBHelgNattMotP2_TextChanged);
            // 
            // wndTextOBHelgNattMotP2
            // 
            this.wndTextOBHelgNattMotP2.AutoSize = true;
            this.wndTextOBHelgNattMotP2.Location = new System.Drawing.Point(11, 181);
            this.wndTextOBHelgNattMotP2.Name = "wndTextOBHelgNattMotP2";
            this.wndTextOBHelgNattMotP2.Size = new System.Drawing.Size(89, 13);
            this.wndTextOBHelgNattMotP2.TabIndex = 42;
            this.wndTextOBHelgNattMotP2.Text = "OB helg natt mot:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(75, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "Från och med:";
            // 
            // wndEditTextOBBeredHelgP2
            // 
            this.wndEditTextOBBeredHelgP2.Location = new System.Drawing.Point(321, 144);
            this.wndEditTextOBBeredHelgP2.Name = "wndEditTextOBBeredHelgP2";
            this.wndEditTextOBBeredHelgP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBBeredHelgP2.TabIndex = 41;
            this.wndEditTextOBBeredHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBBeredHelgP2_TextChanged);
            // 
            // wndTextBeredHelgP2
            // 
            this.wndTextBeredHelgP2.AutoSize = true;
            this.wndTextBeredHelgP2.Location = new System.Drawing.Point(207, 148);
            this.wndTextBeredHelgP2.Name = "wndTextBeredHelgP2";
            this.wndTextBeredHelgP2.Size = new System.Drawing.Size(84, 13);
            this.wndTextBeredHelgP2.TabIndex = 27;
            this.wndTextBeredHelgP2.Text = "Beredskap helg:";
            // 
            // wndDatePickerFrom
            // 
            this.wndDatePickerFrom.CustomFormat = "";
            this.wndDatePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.wndDatePickerFrom.Location = new System.Drawing.Point(102, 19);
            this.wndDatePickerFrom.Name = "wndDatePickerFrom";
            this.wndDatePickerFrom.Size = new System.Drawing.Size(95, 20);
            this.wndDatePickerFrom.TabIndex = 31;
            this.wndDatePickerFrom.ValueChanged += new System.EventHandler(this.wndDatePickerFrom_ValueChanged);
            // 
            // wndEditTextOBBeredVarP2
            // 
            this.wndEditTextOBBeredVarP2.Location = new System.Drawing.Point(321, 111);
            this.wndEditTextOBBeredVarP2.Name = "wndEditTextOBBeredVarP2";
            this.wndEditTextOBBeredVarP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBBeredVarP2.TabIndex = 40;
            this.wndEditTextOBBeredVarP2.TextChanged += new System.EventHandler(this.wndEditTextOBBeredVarP2_TextChanged);
            // 
            // wndTextBeredVardagP2
            // 
            this.wndTextBeredVardagP2.AutoSize = true;
            this.wndTextBeredVardagP2.Location = new System.Drawing.Point(207, 115);
            this.wndTextBeredVardagP2.Name = "wndTextBeredVardagP2";
            this.wndTextBeredVardagP2.Size = new System.Drawing.Size(97, 13);
            this.wndTextBeredVardagP2.TabIndex = 25;
            this.wndTextBeredVardagP2.Text = "Beredskap vardag.";
            // 
            // wndEditTextOBJourHelgP2
            // 
            this.wndEditTextOBJourHelgP2.Location = new System.Drawing.Point(321, 78);
            this.wndEditTextOBJourHelgP2.Name = "wndEditTextOBJourHelgP2";
            this.wndEditTextOBJourHelgP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBJourHelgP2.TabIndex = 39;
            this.wndEditTextOBJourHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBJourHelgP2_TextChanged);
            // 
            // wndTextJourHelgP2
            // 
            this.wndTextJourHelgP2.AutoSize = true;
            this.wndTextJourHelgP2.Location = new System.Drawing.Point(207, 82);
            this.wndTextJourHelgP2.Name = "wndTextJourHelgP2";
            this.wndTextJourHelgP2.Size = new System.Drawing.Size(53, 13);
            this.wndTextJourHelgP2.TabIndex = 23;
            this.wndTextJourHelgP2.Text = "Jour helg:";
            // 
            // wndEditTextOBJourVarP2
            // 
            this.wndEditTextOBJourVarP2.Location = new System.Drawing.Point(321, 45);
            this.wndEditTextOBJourVarP2.Name = "wndEditTextOBJourVarP2";
            this.wndEditTextOBJourVarP2.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBJourVarP2.TabIndex = 38;
            this.wndEditTextOBJourVarP2.TextChanged += new System.EventHandler(this.wndEditTextOBJourVarP2_TextChanged);
            // 
            // wndTextJourVardagP2
            // 
            this.wndTextJourVardagP2.AutoSize = true;
            this.wndTextJourVardagP2.Location = new System.Drawing.Point(207, 49);
            this.wndTextJourVardagP2.Name = "wndTextJourVardagP2";
            this.wndTextJourVardagP2.Size = new System.Drawing.Size(66, 13);
            this.wndTextJourVardagP2.TabIndex = 21;
            this.wndTextJourVardagP2.Text = "Jour vardag.";
            // 
            // wndEditTextOBStorHelgP2
            // 
            this.wndEditTextOBStorHelgP2.Location = new System.Drawing.Point(141, 144);
            this.wndEditTextOBStorHelgP2.Name = "wndEditTextOBStorHelgP2";
            this.wndEditTextOBStorHelgP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBStorHelgP2.TabIndex = 35;
            this.wndEditTextOBStorHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgP2_TextChanged);
            // 
            // wndTextOBStorHelgP2
            // 
            this.wndTextOBStorHelgP2.AutoSize = true;
            this.wndTextOBStorHelgP2.Location = new System.Drawing.Point(11, 148);
            this.wndTextOBStorHelgP2.Name = "wndTextOBStorHelgP2";
            this.wndTextOBStorHelgP2.Size = new System.Drawing.Size(65, 13);
            this.wndTextOBStorHelgP2.TabIndex = 19;
            this.wndTextOBStorHelgP2.Text = "OB storhelg:";
            // 
            // wndEditTextOBHelgP2
            // 
            this.wndEditTextOBHelgP2.Location = new System.Drawing.Point(141, 111);
            this.wndEditTextOBHelgP2.Name = "wndEditTextOBHelgP2";
            this.wndEditTextOBHelgP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBHelgP2.TabIndex = 34;
            this.wndEditTextOBHelgP2.TextChanged += new System.EventHandler(this.wndEditTextOBHelgP2_TextChanged);
            // 
            // wndTextOBHelgP2
            // 
            this.wndTextOBHelgP2.AutoSize = true;
            this.wndTextOBHelgP2.Location = new System.Drawing.Point(11, 115);
            this.wndTextOBHelgP2.Name = "wndTextOBHelgP2";
            this.wndTextOBHelgP2.Size = new System.Drawing.Size(48, 13);
            this.wndTextOBHelgP2.TabIndex = 17;
            this.wndTextOBHelgP2.Text = "OB helg:";
            // 
            // wndEditTextOBNattP2
            // 
            this.wndEditTextOBNattP2.Location = new System.Drawing.Point(141, 78);
            this.wndEditTextOBNattP2.Name = "wndEditTextOBNattP2";
            this.wndEditTextOBNattP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBNattP2.TabIndex = 33;
            this.wndEditTextOBNattP2.TextChanged += new System.EventHandler(this.wndEditTextOBNattP2_TextChanged);
            // 
            // wndTextOBNattP2
            // 
            this.wndTextOBNattP2.AutoSize = true;
            this.wndTextOBNattP2.Location = new System.Drawing.Point(11, 82);
            this.wndTextOBNattP2.Name = "wndTextOBNattP2";
            this.wndTextOBNattP2.Size = new System.Drawing.Size(46, 13);
            this.wndTextOBNattP2.TabIndex = 15;
            this.wndTextOBNattP2.Text = "OB natt:";
            // 
            // wndEditTextOBKvällP2
            // 
            this.wndEditTextOBKvällP2.Location = new System.Drawing.Point(141, 46);
            this.wndEditTextOBKvällP2.Name = "wndEditTextOBKvällP2";
            this.wndEditTextOBKvällP2.Size = new System.Drawing.Size(56, 20);
            this.wndEditTextOBKvällP2.TabIndex = 32;
            this.wndEditTextOBKvällP2.TextChanged += new System.EventHandler(this.wndEditTextOBKvällP2_TextChanged);
            // 
            // wndTextOBKvällP2
            // 
            this.wndTextOBKvällP2.AutoSize = true;
            this.wndTextOBKvällP2.Location = new System.Drawing.Point(11, 49);
            this.wndTextOBKvällP2.Name = "wndTextOBKvällP2";
            this.wndTextOBKvällP2.Size = new System.Drawing.Size(50, 13);
            this.wndTextOBKvällP2.TabIndex = 13;
            this.wndTextOBKvällP2.Text = "OB kväll:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.wndEditTextOBStorHelgNattMotP1);
            this.groupBox3.Controls.Add(this.wndTextOBStorHelgNattMotP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBHelgNattMotP1);
            this.groupBox3.Controls.Add(this.wndTextOBHelgNattMotP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBBeredHelgP1);
            this.groupBox3.Controls.Add(this.wndTextBeredHelgP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBBeredVarP1);
            this.groupBox3.Controls.Add(this.wndTextBeredVardagP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBJourHelgP1);
            this.groupBox3.Controls.Add(this.wndTextJourHelgP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBJourVarP1);
            this.groupBox3.Controls.Add(this.wndTextJourVardagP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBStorHelgP1);
            this.groupBox3.Controls.Add(this.wndTextOBStorHelgP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBHelgP1);
            this.groupBox3.Controls.Add(this.wndTextOBHelgP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBNattP1);
            this.groupBox3.Controls.Add(this.wndTextOBNattP1);
            this.groupBox3.Controls.Add(this.wndEditTextOBKvällP1);
            this.groupBox3.Controls.Add(this.wndTextOBKvällP1);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(6, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(384, 214);
            this.groupBox3.TabIndex = 30;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Aktuell avtalsperiod (kr/tim)";
            // 
            // wndEditTextOBStorHelgNattMotP1
            // 
            this.wndEditTextOBStorHelgNattMotP1.Location = new System.Drawing.Point(141, 177);
            this.wndEditTextOBStorHelgNattMotP1.Name = "wndEditTextOBStorHelgNattMotP1";
            this.wndEditTextOBStorHelgNattMotP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgNattMotP1.TabIndex = 15;
            this.wndEditTextOBStorHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextOBStorHelgNattMotP1_TextChanged);
            // 
            // wndTextOBStorHelgNattMotP1
            // 
            this.wndTextOBStorHelgNattMotP1.AutoSize = true;
            this.wndTextOBStorHelgNattMotP1.Location = new System.Drawing.Point(11, 180);
            this.wndTextOBStorHelgNattMotP1.Name = "wndTextOBStorHelgNattMotP1";
            this.wndTextOBStorHelgNattMotP1.Size = new System.Drawing.Size(106, 13);
            this.wndTextOBStorHelgNattMotP1.TabIndex = 31;
            this.wndTextOBStorHelgNattMotP1.Text = "OB storhelg natt mot:";
            // 
            // wndEditTextOBHelgNattMotP1
            // 
            this.wndEditTextOBHelgNattMotP1.Location = new System.Drawing.Point(141, 146);
            this.wndEditTextOBHelgNattMotP1.Name = "wndEditTextOBHelgNattMotP1";
            this.wndEditTextOBHelgNattMotP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgNattMotP1.TabIndex = 14;
            this.wndEditTextOBHelgNattMotP1.TextChanged += new System.EventHandler(this.wndEditTextOBHelgNattMotP1_TextChanged);
            // 
            // wndTextOBHelgNattMotP1
            // 
            this.wndTextOBHelgNattMotP1.AutoSize = true;
            this.wndTextOBHelgNattMotP1.Location = new System.Drawing.Point(11, 149);
            this.wndTextOBHelgNattMotP1.Name = "wndTextOBHelgNattMotP1";
            this.wndTextOBHelgNattMotP1.Size = new System.Drawing.Size(89, 13);
            this.wndTextOBHelgNattMotP1.TabIndex = 30;
            this.wndTextOBHelgNattMotP1.Text = "OB helg natt mot:";
            // 
            // wndEditTextOBBeredHelgP1
            // 
            this.wndEditTextOBBeredHelgP1.Location = new System.Drawing.Point(321, 115);
            this.wndEditTextOBBeredHelgP1.Name = "wndEditTextOBBeredHelgP1";
            this.wndEditTextOBBeredHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBBeredHelgP1.TabIndex = 19;
            this.wndEditTextOBBeredHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBBeredHelgP1_TextChanged);
            // 
            // wndTextBeredHelgP1
            // 
            this.wndTextBeredHelgP1.AutoSize = true;
            this.wndTextBeredHelgP1.Location = new System.Drawing.Point(207, 118);
            this.wndTextBeredHelgP1.Name = "wndTextBeredHelgP1";
            this.wndTextBeredHelgP1.Size = new System.Drawing.Size(84, 13);
            this.wndTextBeredHelgP1.TabIndex = 27;
            this.wndTextBeredHelgP1.Text = "Beredskap helg:";
            // 
            // wndEditTextOBBeredVarP1
            // 
            this.wndEditTextOBBeredVarP1.Location = new System.Drawing.Point(321, 82);
            this.wndEditTextOBBeredVarP1.Name = "wndEditTextOBBeredVarP1";
            this.wndEditTextOBBeredVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBBeredVarP1.TabIndex = 18;
            this.wndEditTextOBBeredVarP1.TextChanged += new System.EventHandler(this.wndEditTextOBBeredVarP1_TextChanged);
            // 
            // wndTextBeredVardagP1
            // 
            this.wndTextBeredVardagP1.AutoSize = true;
            this.wndTextBeredVardagP1.Location = new System.Drawing.Point(207, 85);
            this.wndTextBeredVardagP1.Name = "wndTextBeredVardagP1";
            this.wndTextBeredVardagP1.Size = new System.Drawing.Size(97, 13);
            this.wndTextBeredVardagP1.TabIndex = 25;
            this.wndTextBeredVardagP1.Text = "Beredskap vardag:";
            // 
            // wndEditTextOBJourHelgP1
            // 
            this.wndEditTextOBJourHelgP1.Location = new System.Drawing.Point(321, 53);
            this.wndEditTextOBJourHelgP1.Name = "wndEditTextOBJourHelgP1";
            this.wndEditTextOBJourHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBJourHelgP1.TabIndex = 17;
            this.wndEditTextOBJourHelgP1.TextChanged += new System.EventHandler(this.wndEditTextOBJourHelgP1_TextChanged);
            // 
            // wndTextJourHelgP1
            // 
            this.wndTextJourHelgP1.AutoSize = true;
            this.wndTextJourHelgP1.Location = new System.Drawing.Point(207, 56);
            this.wndTextJourHelgP1.Name = "wndTextJourHelgP1";
            this.wndTextJourHelgP1.Size = new System.Drawing.Size(53, 13);
            this.wndTextJourHelgP1.TabIndex = 23;
            this.wndTextJourHelgP1.Text = "Jour helg:";
            // 
            // wndEditTextOBJourVarP1
            // 
            this.wndEditTextOBJourVarP1.Location = new System.Drawing.Point(321, 20);
            this.wndEditTextOBJourVarP1.Name = "wndEditTextOBJourVarP1";
            this.wndEditTextOBJourVarP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBJourVarP1.TabIndex = 16;
            this.wndEditTextOBJourVarP1.TextChanged += new System.EventHandler(this.wndEditTextOBJourVarP1_TextChanged);
            // 
            // wndTextJourVardagP1
            // 
            this.wndTextJourVardagP1.AutoSize = true;
            this.wndTextJourVardagP1.Location = new System.Drawing.Point(207, 23);
            this.wndTextJourVardagP1.Name = "wndTextJourVardagP1";
            this.wndTextJourVardagP1.Size = new System.Drawing.Size(66, 13);
            this.wndTextJourVardagP1.TabIndex = 21;
            this.wndTextJourVardagP1.Text = "Jour vardag.";
            // 
            // wndEditTextOBStorHelgP1
            // 
            this.wndEditTextOBStorHelgP1.Location = new System.Drawing.Point(141, 115);
            this.wndEditTextOBStorHelgP1.Name = "wndEditTextOBStorHelgP1";
            this.wndEditTextOBStorHelgP1.Size = new System.Drawing.Size(54, 20);
            this.wndEditTextOBStorHelgP1.TabIndex = 13;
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
            this.wndEditTextOBHelgP1.Location = new System.Drawing.Point(141, 84);
            this.wndEditTextOBHelgP1.Name = "wndEditTextOBHelgP1";
            this.wndEditTextOBHelgP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBHelgP1.TabIndex = 12;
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
            this.wndEditTextOBNattP1.Location = new System.Drawing.Point(141, 51);
            this.wndEditTextOBNattP1.Name = "wndEditTextOBNattP1";
            this.wndEditTextOBNattP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBNattP1.TabIndex = 11;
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
            this.wndEditTextOBKvällP1.Location = new System.Drawing.Point(141, 20);
            this.wndEditTextOBKvällP1.Name = "wndEditTextOBKvällP1";
            this.wndEditTextOBKvällP1.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextOBKvällP1.TabIndex = 10;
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
            // wndTabOB
            // 
            this.wndTabOB.Location = new System.Drawing.Point(3, 17);
            this.wndTabOB.Name = "wndTabOB";
            this.wndTabOB.SelectedIndex = 0;
            this.wndTabOB.Size = new System.Drawing.Size(842, 548);
            this.wndTabOB.TabIndex = 104;
            this.wndTabOB.SelectedIndexChanged += new System.EventHandler(this.wndTabOB_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(874, 568);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kostnadsinställningar";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.groupBox5.Controls.Add(this.wndKostnaderImportKontoPlan);
            this.groupBox5.Controls.Add(this.wndButtonKostnadHjälp);
            this.groupBox5.Controls.Add(this.wndTextKostnadBeskrivning);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.wndListKostnaderInfo);
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.wndEditTextKostnadsKonto);
            this.groupBox5.Controls.Add(this.wndButtonKostnaderÄndra);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.wndButtonKostnaderTaBort);
            this.groupBox5.Controls.Add(this.wndButtonKostnadLäggtill);
            this.groupBox5.Controls.Add(this.wndComboKostnadsTyp);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(862, 552);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Övriga kostnader";
            // 
            // wndKostnaderImportKontoPlan
            // 
            this.wndKostnaderImportKontoPlan.Location = new System.Drawing.Point(705, 523);
            this.wndKostnaderImportKontoPlan.Name = "wndKostnaderImportKontoPlan";
            this.wndKostnaderImportKontoPlan.Size = new System.Drawing.Size(134, 23);
            this.wndKostnaderImportKontoPlan.TabIndex = 104;
            this.wndKostnaderImportKontoPlan.Text = "Importera kontoplan";
            this.wndKostnaderImportKontoPlan.UseVisualStyleBackColor = true;
            this.wndKostnaderImportKontoPlan.Click += new System.EventHandler(this.wndKostnaderImportKontoPlan_Click);
            // 
            // wndButtonKostnadHjälp
            // 
            this.wndButtonKostnadHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonKostnadHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonKostnadHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonKostnadHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonKostnadHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonKostnadHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonKostnadHjälp.Location = new System.Drawing.Point(836, 11);
            this.wndButtonKostnadHjälp.Name = "wndButtonKostnadHjälp";
            this.wndButtonKostnadHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonKostnadHjälp.TabIndex = 103;
            this.wndButtonKostnadHjälp.Text = "?";
            this.wndButtonKostnadHjälp.UseVisualStyleBackColor = true;
            this.wndButtonKostnadHjälp.Click += new System.EventHandler(this.wndButtonKostnadHjälp_Click);
            // 
            // wndTextKostnadBeskrivning
            // 
            this.wndTextKostnadBeskrivning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndTextKostnadBeskrivning.Location = new System.Drawing.Point(11, 45);
            this.wndTextKostnadBeskrivning.Name = "wndTextKostnadBeskrivning";
            this.wndTextKostnadBeskrivning.Size = new System.Drawing.Size(398, 22);
            this.wndTextKostnadBeskrivning.TabIndex = 47;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(8, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(136, 16);
            this.label24.TabIndex = 46;
            this.label24.Text = "Kostnadsbeskrivning:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(412, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(85, 16);
            this.label26.TabIndex = 45;
            this.label26.Text = "Kostnadstyp:";
            // 
            // wndListKostnaderInfo
            // 
            this.wndListKostnaderInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Kostnad,
            this.Kostnadstyp,
            this.Konto});
            this.wndListKostnaderInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndListKostnaderInfo.FullRowSelect = true;
            this.wndListKostnaderInfo.HideSelection = false;
            this.wndListKostnaderInfo.Location = new System.Drawing.Point(0, 75);
            this.wndListKostnaderInfo.MultiSelect = false;
            this.wndListKostnaderInfo.Name = "wndListKostnaderInfo";
            this.wndListKostnaderInfo.Size = new System.Drawing.Size(839, 444);
            this.wndListKostnaderInfo.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.wndListKostnaderInfo.TabIndex = 53;
            this.wndListKostnaderInfo.UseCompatibleStateImageBehavior = false;
            this.wndListKostnaderInfo.View = System.Windows.Forms.View.List;
            this.wndListKostnaderInfo.SelectedIndexChanged += new System.EventHandler(this.wndListKostnaderInfo_SelectedIndexChanged);
            this.wndListKostnaderInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wndListKostnaderInfo_KeyDown);
            // 
            // Kostnad
            // 
            this.Kostnad.Text = "Kostnad";
            this.Kostnad.Width = 320;
            // 
            // Kostnadstyp
            // 
            this.Kostnadstyp.Text = "KostnadsTyp";
            this.Kostnadstyp.Width = 300;
            // 
            // Konto
            // 
            this.Konto.Text = "Konto";
            this.Konto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Konto.Width = 100;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(614, 26);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 16);
            this.label39.TabIndex = 42;
            this.label39.Text = "Konto:";
            // 
            // wndEditTextKostnadsKonto
            // 
            this.wndEditTextKostnadsKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndEditTextKostnadsKonto.Location = new System.Drawing.Point(617, 45);
            this.wndEditTextKostnadsKonto.Name = "wndEditTextKostnadsKonto";
            this.wndEditTextKostnadsKonto.Size = new System.Drawing.Size(47, 22);
            this.wndEditTextKostnadsKonto.TabIndex = 49;
            // 
            // wndButtonKostnaderÄndra
            // 
            this.wndButtonKostnaderÄndra.Enabled = false;
            this.wndButtonKostnaderÄndra.Location = new System.Drawing.Point(732, 44);
            this.wndButtonKostnaderÄndra.Name = "wndButtonKostnaderÄndra";
            this.wndButtonKostnaderÄndra.Size = new System.Drawing.Size(56, 24);
            this.wndButtonKostnaderÄndra.TabIndex = 51;
            this.wndButtonKostnaderÄndra.Text = "Ändra";
            this.wndButtonKostnaderÄndra.UseVisualStyleBackColor = true;
            this.wndButtonKostnaderÄndra.Click += new System.EventHandler(this.wndButtonKostnaderÄndra_Click_1);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(-339, 139);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(133, 16);
            this.label25.TabIndex = 39;
            this.label25.Text = "Kostnadsbeskrivning";
            // 
            // wndButtonKostnaderTaBort
            // 
            this.wndButtonKostnaderTaBort.Enabled = false;
            this.wndButtonKostnaderTaBort.Location = new System.Drawing.Point(794, 44);
            this.wndButtonKostnaderTaBort.Name = "wndButtonKostnaderTaBort";
            this.wndButtonKostnaderTaBort.Size = new System.Drawing.Size(56, 24);
            this.wndButtonKostnaderTaBort.TabIndex = 52;
            this.wndButtonKostnaderTaBort.Text = "Ta bort";
            this.wndButtonKostnaderTaBort.UseVisualStyleBackColor = true;
            this.wndButtonKostnaderTaBort.Click += new System.EventHandler(this.wndButtonKostnaderTaBort_Click_1);
            // 
            // wndButtonKostnadLäggtill
            // 
            this.wndButtonKostnadLäggtill.Location = new System.Drawing.Point(670, 44);
            this.wndButtonKostnadLäggtill.Name = "wndButtonKostnadLäggtill";
            this.wndButtonKostnadLäggtill.Size = new System.Drawing.Size(56, 24);
            this.wndButtonKostnadLäggtill.TabIndex = 50;
            this.wndButtonKostnadLäggtill.Text = "Lägg till";
            this.wndButtonKostnadLäggtill.UseVisualStyleBackColor = true;
            this.wndButtonKostnadLäggtill.Click += new System.EventHandler(this.wndButtonKostnadLäggtill_Click_1);
            // 
            // wndComboKostnadsTyp
            // 
            this.wndComboKostnadsTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wndComboKostnadsTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndComboKostnadsTyp.FormattingEnabled = true;
            this.wndComboKostnadsTyp.Location = new System.Drawing.Point(415, 45);
            this.wndComboKostnadsTyp.Name = "wndComboKostnadsTyp";
            this.wndComboKostnadsTyp.Size = new System.Drawing.Size(195, 24);
            this.wndComboKostnadsTyp.TabIndex = 48;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.wndButtonGrundInstHjälp);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(874, 568);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Grundinställningar";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.wndTextGenvägSIEfil);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.wndButtonSieFil);
            this.groupBox9.Controls.Add(this.label10);
            this.groupBox9.Location = new System.Drawing.Point(17, 348);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(449, 76);
            this.groupBox9.TabIndex = 104;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Genväg till SIE3 bokföringsfil";
            // 
            // wndTextGenvägSIEfil
            // 
            this.wndTextGenvägSIEfil.Location = new System.Drawing.Point(54, 19);
            this.wndTextGenvägSIEfil.Name = "wndTextGenvägSIEfil";
            this.wndTextGenvägSIEfil.Size = new System.Drawing.Size(306, 38);
            this.wndTextGenvägSIEfil.TabIndex = 38;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(9, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 23);
            this.label14.TabIndex = 37;
            this.label14.Text = "Genväg:";
            // 
            // wndButtonSieFil
            // 
            this.wndButtonSieFil.Location = new System.Drawing.Point(366, 19);
            this.wndButtonSieFil.Name = "wndButtonSieFil";
            this.wndButtonSieFil.Size = new System.Drawing.Size(75, 23);
            this.wndButtonSieFil.TabIndex = 36;
            this.wndButtonSieFil.Text = "Öppna fil";
            this.wndButtonSieFil.UseVisualStyleBackColor = true;
            this.wndButtonSieFil.Click += new System.EventHandler(this.wndButtonSieFil_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(339, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "*Klicka på \"Öppna fil\" för att ange genväg till SIE 3 bokföringsfil.";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label38);
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.wndButtonExportera);
            this.groupBox8.Controls.Add(this.wndButtonImportera);
            this.groupBox8.Location = new System.Drawing.Point(17, 430);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(449, 94);
            this.groupBox8.TabIndex = 103;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Importera / exportera inställningar";
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(102, 53);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(339, 30);
            this.label38.TabIndex = 30;
            this.label38.Text = "*Genom att klicka på knappen \"Exportera\" så kan du exportera dina sparade inställn" +
                "ingar till andra SAGA budget användare.";
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(102, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(323, 30);
            this.label36.TabIndex = 28;
            this.label36.Text = "*Genom att klicka på knappen \"Importera\" så importerar du inställningar från fil " +
                "och skriver över befintliga inställningar.";
            // 
            // wndButtonExportera
            // 
            this.wndButtonExportera.Location = new System.Drawing.Point(10, 53);
            this.wndButtonExportera.Name = "wndButtonExportera";
            this.wndButtonExportera.Size = new System.Drawing.Size(75, 24);
            this.wndButtonExportera.TabIndex = 27;
            this.wndButtonExportera.Text = "Exportera";
            this.wndButtonExportera.UseVisualStyleBackColor = true;
            this.wndButtonExportera.Click += new System.EventHandler(this.wndButtonExportera_Click);
            // 
            // wndButtonImportera
            // 
            this.wndButtonImportera.Location = new System.Drawing.Point(10, 19);
            this.wndButtonImportera.Name = "wndButtonImportera";
            this.wndButtonImportera.Size = new System.Drawing.Size(75, 24);
            this.wndButtonImportera.TabIndex = 24;
            this.wndButtonImportera.Text = "Importera";
            this.wndButtonImportera.UseVisualStyleBackColor = true;
            this.wndButtonImportera.Click += new System.EventHandler(this.wndButtonImportera_Click);
            // 
            // wndButtonGrundInstHjälp
            // 
            this.wndButtonGrundInstHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonGrundInstHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonGrundInstHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonGrundInstHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonGrundInstHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonGrundInstHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonGrundInstHjälp.Location = new System.Drawing.Point(852, 1);
            this.wndButtonGrundInstHjälp.Name = "wndButtonGrundInstHjälp";
            this.wndButtonGrundInstHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonGrundInstHjälp.TabIndex = 102;
            this.wndButtonGrundInstHjälp.Text = "?";
            this.wndButtonGrundInstHjälp.UseVisualStyleBackColor = true;
            this.wndButtonGrundInstHjälp.Click += new System.EventHandler(this.wndButtonGrundInstHjälp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.wndEditTextPostAdress);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.wndEditTextOrgNr);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.wndEditTextAdress);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.wndEditTextHemsida);
            this.groupBox2.Controls.Add(this.wndEditTextTelefon);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.wndEditTextFöretag);
            this.groupBox2.Controls.Add(this.wndEditTextMail);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(328, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 322);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Företag / Organisations information";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.wndButtonTom);
            this.groupBox7.Controls.Add(this.label35);
            this.groupBox7.Controls.Add(this.wndPicLogo);
            this.groupBox7.Controls.Add(this.wndGrundImportera);
            this.groupBox7.Location = new System.Drawing.Point(6, 190);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(494, 114);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Logotyp";
            // 
            // wndButtonTom
            // 
            this.wndButtonTom.Location = new System.Drawing.Point(317, 46);
            this.wndButtonTom.Name = "wndButtonTom";
            this.wndButtonTom.Size = new System.Drawing.Size(75, 24);
            this.wndButtonTom.TabIndex = 27;
            this.wndButtonTom.Text = "Töm";
            this.wndButtonTom.UseVisualStyleBackColor = true;
            this.wndButtonTom.Click += new System.EventHandler(this.wndButtonTom_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(9, 69);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(285, 12);
            this.label35.TabIndex = 26;
            this.label35.Text = "*Logotypen kommer att visas med max upplösning av 50 x 300 pixlar";
            // 
            // wndPicLogo
            // 
            this.wndPicLogo.BackColor = System.Drawing.SystemColors.Window;
            this.wndPicLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wndPicLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.wndPicLogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("wndPicLogo.ErrorImage")));
            this.wndPicLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("wndPicLogo.InitialImage")));
            this.wndPicLogo.Location = new System.Drawing.Point(11, 19);
            this.wndPicLogo.Name = "wndPicLogo";
            this.wndPicLogo.Size = new System.Drawing.Size(300, 50);
            this.wndPicLogo.TabIndex = 25;
            this.wndPicLogo.TabStop = false;
            // 
            // wndGrundImportera
            // 
            this.wndGrundImportera.Location = new System.Drawing.Point(317, 19);
            this.wndGrundImportera.Name = "wndGrundImportera";
            this.wndGrundImportera.Size = new System.Drawing.Size(75, 24);
            this.wndGrundImportera.TabIndex = 24;
            this.wndGrundImportera.Text = "Importera";
            this.wndGrundImportera.UseVisualStyleBackColor = true;
            this.wndGrundImportera.Click += new System.EventHandler(this.wndGrundImportera_Click);
            // 
            // wndEditTextPostAdress
            // 
            this.wndEditTextPostAdress.Location = new System.Drawing.Point(136, 97);
            this.wndEditTextPostAdress.Name = "wndEditTextPostAdress";
            this.wndEditTextPostAdress.Size = new System.Drawing.Size(176, 20);
            this.wndEditTextPostAdress.TabIndex = 32;
            this.wndEditTextPostAdress.TextChanged += new System.EventHandler(this.wndEditTextPostAdress_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 100);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(62, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Postadress:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(323, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 13);
            this.label23.TabIndex = 0;
            this.label23.Text = "Org Nr:";
            // 
            // wndEditTextOrgNr
            // 
            this.wndEditTextOrgNr.Location = new System.Drawing.Point(370, 33);
            this.wndEditTextOrgNr.Name = "wndEditTextOrgNr";
            this.wndEditTextOrgNr.Size = new System.Drawing.Size(90, 20);
            this.wndEditTextOrgNr.TabIndex = 35;
            this.wndEditTextOrgNr.TextChanged += new System.EventHandler(this.wndEditTextOrgNr_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(116, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "Företag / Organisation:";
            // 
            // wndEditTextAdress
            // 
            this.wndEditTextAdress.Location = new System.Drawing.Point(136, 64);
            this.wndEditTextAdress.Name = "wndEditTextAdress";
            this.wndEditTextAdress.Size = new System.Drawing.Size(176, 20);
            this.wndEditTextAdress.TabIndex = 31;
            this.wndEditTextAdress.TextChanged += new System.EventHandler(this.wndEditTextAdress_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(323, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(46, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Telefon:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 131);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 13);
            this.label19.TabIndex = 7;
            this.label19.Text = "Mail:";
            // 
            // wndEditTextHemsida
            // 
            this.wndEditTextHemsida.Location = new System.Drawing.Point(136, 159);
            this.wndEditTextHemsida.Name = "wndEditTextHemsida";
            this.wndEditTextHemsida.Size = new System.Drawing.Size(176, 20);
            this.wndEditTextHemsida.TabIndex = 34;
            this.wndEditTextHemsida.TextChanged += new System.EventHandler(this.wndEditTextHemsida_TextChanged);
            // 
            // wndEditTextTelefon
            // 
            this.wndEditTextTelefon.Location = new System.Drawing.Point(370, 64);
            this.wndEditTextTelefon.Name = "wndEditTextTelefon";
            this.wndEditTextTelefon.Size = new System.Drawing.Size(90, 20);
            this.wndEditTextTelefon.TabIndex = 36;
            this.wndEditTextTelefon.TextChanged += new System.EventHandler(this.wndEditTextTelefon_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 67);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Adress:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 162);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "Hemsida:";
            // 
            // wndEditTextFöretag
            // 
            this.wndEditTextFöretag.Location = new System.Drawing.Point(136, 33);
            this.wndEditTextFöretag.Name = "wndEditTextFöretag";
            this.wndEditTextFöretag.Size = new System.Drawing.Size(176, 20);
            this.wndEditTextFöretag.TabIndex = 30;
            this.wndEditTextFöretag.TextChanged += new System.EventHandler(this.wndEditTextFöretag_TextChanged);
            // 
            // wndEditTextMail
            // 
            this.wndEditTextMail.Location = new System.Drawing.Point(136, 128);
            this.wndEditTextMail.Name = "wndEditTextMail";
            this.wndEditTextMail.Size = new System.Drawing.Size(176, 20);
            this.wndEditTextMail.TabIndex = 33;
            this.wndEditTextMail.TextChanged += new System.EventHandler(this.wndEditTextMail_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.groupBox1.Controls.Add(this.wndEditTextSettingsSLP);
            this.groupBox1.Controls.Add(this.wndEditTextSettingsSLPKonto);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.wndEditSettingsSemesterKonto);
            this.groupBox1.Controls.Add(this.wndEditSettingsPensionKonto);
            this.groupBox1.Controls.Add(this.wndEditTextSettingsBeloppLönKonto);
            this.groupBox1.Controls.Add(this.wndEditTextSettingsBeloppKonto);
            this.groupBox1.Controls.Add(this.wndEditSettingsSocialaKonto);
            this.groupBox1.Controls.Add(this.wndEditSettingsAdminKonto);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.wndComboBoxFörbund);
            this.groupBox1.Controls.Add(this.wndEditSettingsSemester);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.wndEditSettingsPension);
            this.groupBox1.Controls.Add(this.wndEditSettingsBelopp);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.wndEditSettingsSociala);
            this.groupBox1.Controls.Add(this.wndEditSettingsAdmin);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(17, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(305, 322);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Grundinställningar";
            // 
            // wndEditTextSettingsSLP
            // 
            this.wndEditTextSettingsSLP.Location = new System.Drawing.Point(149, 151);
            this.wndEditTextSettingsSLP.Name = "wndEditTextSettingsSLP";
            this.wndEditTextSettingsSLP.Size = new System.Drawing.Size(80, 20);
            this.wndEditTextSettingsSLP.TabIndex = 15;
            this.wndEditTextSettingsSLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditTextSettingsSLP.TextChanged += new System.EventHandler(this.wndEditTextSettingsSLP_TextChanged);
            // 
            // wndEditTextSettingsSLPKonto
            // 
            this.wndEditTextSettingsSLPKonto.Location = new System.Drawing.Point(235, 151);
            this.wndEditTextSettingsSLPKonto.Name = "wndEditTextSettingsSLPKonto";
            this.wndEditTextSettingsSLPKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextSettingsSLPKonto.TabIndex = 16;
            this.wndEditTextSettingsSLPKonto.TextChanged += new System.EventHandler(this.wndEditTextSettingsSLPKonto_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(14, 154);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 13);
            this.label29.TabIndex = 24;
            this.label29.Text = "Särskild löneskatt SLP(%):";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(232, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 23;
            this.label27.Text = "Konto:";
            // 
            // wndEditSettingsSemesterKonto
            // 
            this.wndEditSettingsSemesterKonto.Location = new System.Drawing.Point(235, 178);
            this.wndEditSettingsSemesterKonto.Name = "wndEditSettingsSemesterKonto";
            this.wndEditSettingsSemesterKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditSettingsSemesterKonto.TabIndex = 18;
            this.wndEditSettingsSemesterKonto.TextChanged += new System.EventHandler(this.wndEditSettingsSemesterKonto_TextChanged);
            // 
            // wndEditSettingsPensionKonto
            // 
            this.wndEditSettingsPensionKonto.Location = new System.Drawing.Point(235, 124);
            this.wndEditSettingsPensionKonto.Name = "wndEditSettingsPensionKonto";
            this.wndEditSettingsPensionKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditSettingsPensionKonto.TabIndex = 14;
            this.wndEditSettingsPensionKonto.TextChanged += new System.EventHandler(this.wndEditSettingsPensionKonto_TextChanged);
            // 
            // wndEditTextSettingsBeloppLönKonto
            // 
            this.wndEditTextSettingsBeloppLönKonto.Location = new System.Drawing.Point(235, 259);
            this.wndEditTextSettingsBeloppLönKonto.Name = "wndEditTextSettingsBeloppLönKonto";
            this.wndEditTextSettingsBeloppLönKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextSettingsBeloppLönKonto.TabIndex = 23;
            this.wndEditTextSettingsBeloppLönKonto.TextChanged += new System.EventHandler(this.wndEditTextSettingsBeloppLönKonto_TextChanged);
            // 
            // wndEditTextSettingsBeloppKonto
            // 
            this.wndEditTextSettingsBeloppKonto.Location = new System.Drawing.Point(235, 205);
            this.wndEditTextSettingsBeloppKonto.Name = "wndEditTextSettingsBeloppKonto";
            this.wndEditTextSettingsBeloppKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditTextSettingsBeloppKonto.TabIndex = 20;
            this.wndEditTextSettingsBeloppKonto.TextChanged += new System.EventHandler(this.wndEditTextSettingsBeloppKonto_TextChanged);
            // 
            // wndEditSettingsSocialaKonto
            // 
            this.wndEditSettingsSocialaKonto.Location = new System.Drawing.Point(235, 96);
            this.wndEditSettingsSocialaKonto.Name = "wndEditSettingsSocialaKonto";
            this.wndEditSettingsSocialaKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditSettingsSocialaKonto.TabIndex = 12;
            this.wndEditSettingsSocialaKonto.TextChanged += new System.EventHandler(this.wndEditSettingsSocialaKonto_TextChanged);
            // 
            // wndEditSettingsAdminKonto
            // 
            this.wndEditSettingsAdminKonto.Location = new System.Drawing.Point(235, 232);
            this.wndEditSettingsAdminKonto.Name = "wndEditSettingsAdminKonto";
            this.wndEditSettingsAdminKonto.Size = new System.Drawing.Size(53, 20);
            this.wndEditSettingsAdminKonto.TabIndex = 22;
            this.wndEditSettingsAdminKonto.TextChanged += new System.EventHandler(this.wndEditSettingsAdminKonto_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Avtal:";
            // 
            // wndComboBoxFörbund
            // 
            this.wndComboBoxFörbund.FormattingEnabled = true;
            this.wndComboBoxFörbund.Location = new System.Drawing.Point(54, 30);
            this.wndComboBoxFörbund.Name = "wndComboBoxFörbund";
            this.wndComboBoxFörbund.Size = new System.Drawing.Size(172, 21);
            this.wndComboBoxFörbund.TabIndex = 10;
            this.wndComboBoxFörbund.SelectedIndexChanged += new System.EventHandler(this.wndComboBoxFörbund_SelectedIndexChanged);
            // 
            // wndEditSettingsSemester
            // 
            this.wndEditSettingsSemester.Location = new System.Drawing.Point(149, 178);
            this.wndEditSettingsSemester.Name = "wndEditSettingsSemester";
            this.wndEditSettingsSemester.Size = new System.Drawing.Size(80, 20);
            this.wndEditSettingsSemester.TabIndex = 17;
            this.wndEditSettingsSemester.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditSettingsSemester.TextChanged += new System.EventHandler(this.wndEditSettingsSemester_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 182);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Semester (%);";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Assistansbelopp (kr/tim):";
            // 
            // wndEditSettingsPension
            // 
            this.wndEditSettingsPension.Location = new System.Drawing.Point(149, 124);
            this.wndEditSettingsPension.Name = "wndEditSettingsPension";
            this.wndEditSettingsPension.Size = new System.Drawing.Size(80, 20);
            this.wndEditSettingsPension.TabIndex = 13;
            this.wndEditSettingsPension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditSettingsPension.TextChanged += new System.EventHandler(this.wndEditSettingsPension_TextChanged);
            // 
            // wndEditSettingsBelopp
            // 
            this.wndEditSettingsBelopp.Location = new System.Drawing.Point(149, 205);
            this.wndEditSettingsBelopp.Name = "wndEditSettingsBelopp";
            this.wndEditSettingsBelopp.Size = new System.Drawing.Size(80, 20);
            this.wndEditSettingsBelopp.TabIndex = 19;
            this.wndEditSettingsBelopp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditSettingsBelopp.TextChanged += new System.EventHandler(this.wndEditSettingsBelopp_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Pension exkl. SLP (%):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 263);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Lön:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 236);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Administration (%):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Arbetsgivaravgift (%):";
            // 
            // wndEditSettingsSociala
            // 
            this.wndEditSettingsSociala.Location = new System.Drawing.Point(149, 96);
            this.wndEditSettingsSociala.Name = "wndEditSettingsSociala";
            this.wndEditSettingsSociala.Size = new System.Drawing.Size(80, 20);
            this.wndEditSettingsSociala.TabIndex = 11;
            this.wndEditSettingsSociala.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditSettingsSociala.TextChanged += new System.EventHandler(this.wndEditSettingsSociala_TextChanged);
            // 
            // wndEditSettingsAdmin
            // 
            this.wndEditSettingsAdmin.Location = new System.Drawing.Point(149, 232);
            this.wndEditSettingsAdmin.Name = "wndEditSettingsAdmin";
            this.wndEditSettingsAdmin.Size = new System.Drawing.Size(80, 20);
            this.wndEditSettingsAdmin.TabIndex = 21;
            this.wndEditSettingsAdmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wndEditSettingsAdmin.TextChanged += new System.EventHandler(this.wndEditSettingsAdmin_TextChanged);
            // 
            // GrundInställningar
            // 
            this.GrundInställningar.Controls.Add(this.tabPage1);
            this.GrundInställningar.Controls.Add(this.tabPage2);
            this.GrundInställningar.Controls.Add(this.tabPage4);
            this.GrundInställningar.Controls.Add(this.wndTabOBinställningar);
            this.GrundInställningar.Controls.Add(this.wndTabNetwork);
            this.GrundInställningar.Location = new System.Drawing.Point(12, 45);
            this.GrundInställningar.Name = "GrundInställningar";
            this.GrundInställningar.SelectedIndex = 0;
            this.GrundInställningar.Size = new System.Drawing.Size(882, 594);
            this.GrundInställningar.TabIndex = 34;
            this.GrundInställningar.SelectedIndexChanged += new System.EventHandler(this.GrundInställningar_SelectedIndexChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.tabPage4.Controls.Add(this.wndButtonIntäktImport);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(874, 568);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Intäktsinställningar";
            // 
            // wndButtonIntäktImport
            // 
            this.wndButtonIntäktImport.Location = new System.Drawing.Point(734, 537);
            this.wndButtonIntäktImport.Name = "wndButtonIntäktImport";
            this.wndButtonIntäktImport.Size = new System.Drawing.Size(134, 23);
            this.wndButtonIntäktImport.TabIndex = 105;
            this.wndButtonIntäktImport.Text = "Importera kontoplan";
            this.wndButtonIntäktImport.UseVisualStyleBackColor = true;
            this.wndButtonIntäktImport.Click += new System.EventHandler(this.wndButtonIntäktImport_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.wndButtonIntäktHjälp);
            this.groupBox4.Controls.Add(this.wndEditTextIntäktsBeskrivning);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.wndListViewIntäktInfo);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.wndEditTextIntäktsKonto);
            this.groupBox4.Controls.Add(this.wndButtonIntäktÄndra);
            this.groupBox4.Controls.Add(this.wndButtonIntäktTaBort);
            this.groupBox4.Controls.Add(this.wndButtonIntäktLäggTill);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(627, 519);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Övriga intäkter";
            // 
            // wndButtonIntäktHjälp
            // 
            this.wndButtonIntäktHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonIntäktHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonIntäktHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonIntäktHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonIntäktHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonIntäktHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonIntäktHjälp.Location = new System.Drawing.Point(601, 10);
            this.wndButtonIntäktHjälp.Name = "wndButtonIntäktHjälp";
            this.wndButtonIntäktHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonIntäktHjälp.TabIndex = 63;
            this.wndButtonIntäktHjälp.Text = "?";
            this.wndButtonIntäktHjälp.UseVisualStyleBackColor = true;
            this.wndButtonIntäktHjälp.Click += new System.EventHandler(this.wndButtonIntäktHjälp_Click);
            // 
            // wndEditTextIntäktsBeskrivning
            // 
            this.wndEditTextIntäktsBeskrivning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndEditTextIntäktsBeskrivning.Location = new System.Drawing.Point(11, 45);
            this.wndEditTextIntäktsBeskrivning.Name = "wndEditTextIntäktsBeskrivning";
            this.wndEditTextIntäktsBeskrivning.Size = new System.Drawing.Size(377, 22);
            this.wndEditTextIntäktsBeskrivning.TabIndex = 57;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(8, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 16);
            this.label28.TabIndex = 56;
            this.label28.Text = "Intäktsbeskrivning:";
            // 
            // wndListViewIntäktInfo
            // 
            this.wndListViewIntäktInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3});
            this.wndListViewIntäktInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndListViewIntäktInfo.FullRowSelect = true;
            this.wndListViewIntäktInfo.HideSelection = false;
            this.wndListViewIntäktInfo.Location = new System.Drawing.Point(11, 75);
            this.wndListViewIntäktInfo.MultiSelect = false;
            this.wndListViewIntäktInfo.Name = "wndListViewIntäktInfo";
            this.wndListViewIntäktInfo.Size = new System.Drawing.Size(606, 438);
            this.wndListViewIntäktInfo.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.wndListViewIntäktInfo.TabIndex = 62;
            this.wndListViewIntäktInfo.UseCompatibleStateImageBehavior = false;
            this.wndListViewIntäktInfo.View = System.Windows.Forms.View.List;
            this.wndListViewIntäktInfo.SelectedIndexChanged += new System.EventHandler(this.wndListViewIntäktInfo_SelectedIndexChanged);
            this.wndListViewIntäktInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wndListViewIntäktInfo_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Intäkt";
            this.columnHeader1.Width = 320;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Konto";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader3.Width = 100;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(391, 26);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(45, 16);
            this.label30.TabIndex = 52;
            this.label30.Text = "Konto:";
            // 
            // wndEditTextIntäktsKonto
            // 
            this.wndEditTextIntäktsKonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndEditTextIntäktsKonto.Location = new System.Drawing.Point(394, 45);
            this.wndEditTextIntäktsKonto.Name = "wndEditTextIntäktsKonto";
            this.wndEditTextIntäktsKonto.Size = new System.Drawing.Size(36, 22);
            this.wndEditTextIntäktsKonto.TabIndex = 58;
            // 
            // wndButtonIntäktÄndra
            // 
            this.wndButtonIntäktÄndra.Enabled = false;
            this.wndButtonIntäktÄndra.Location = new System.Drawing.Point(498, 44);
            this.wndButtonIntäktÄndra.Name = "wndButtonIntäktÄndra";
            this.wndButtonIntäktÄndra.Size = new System.Drawing.Size(57, 24);
            this.wndButtonIntäktÄndra.TabIndex = 60;
            this.wndButtonIntäktÄndra.Text = "Ändra";
            this.wndButtonIntäktÄndra.UseVisualStyleBackColor = true;
            this.wndButtonIntäktÄndra.Click += new System.EventHandler(this.wndButtonIntäktÄndra_Click);
            // 
            // wndButtonIntäktTaBort
            // 
            this.wndButtonIntäktTaBort.Enabled = false;
            this.wndButtonIntäktTaBort.Location = new System.Drawing.Point(560, 44);
            this.wndButtonIntäktTaBort.Name = "wndButtonIntäktTaBort";
            this.wndButtonIntäktTaBort.Size = new System.Drawing.Size(57, 24);
            this.wndButtonIntäktTaBort.TabIndex = 61;
            this.wndButtonIntäktTaBort.Text = "Ta bort";
            this.wndButtonIntäktTaBort.UseVisualStyleBackColor = true;
            this.wndButtonIntäktTaBort.Click += new System.EventHandler(this.wndButtonIntäktTaBort_Click);
            // 
            // wndButtonIntäktLäggTill
            // 
            this.wndButtonIntäktLäggTill.Location = new System.Drawing.Point(436, 44);
            this.wndButtonIntäktLäggTill.Name = "wndButtonIntäktLäggTill";
            this.wndButtonIntäktLäggTill.Size = new System.Drawing.Size(57, 24);
            this.wndButtonIntäktLäggTill.TabIndex = 59;
            this.wndButtonIntäktLäggTill.Text = "Lägg till";
            this.wndButtonIntäktLäggTill.UseVisualStyleBackColor = true;
            this.wndButtonIntäktLäggTill.Click += new System.EventHandler(this.wndButtonIntäktLäggTill_Click);
            // 
            // wndTabNetwork
            // 
            this.wndTabNetwork.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(180)))), ((int)(((byte)(209)))));
            this.wndTabNetwork.Controls.Add(this.wndGroupBoxNetworkSettings);
            this.wndTabNetwork.Controls.Add(this.wndButtonNätverkHjälp);
            this.wndTabNetwork.Controls.Add(this.wndGroupBoxNetwork);
            this.wndTabNetwork.Controls.Add(this.wndCheckBoxNetwork);
            this.wndTabNetwork.Controls.Add(this.wndCheckBoxNetworkSettings);
            this.wndTabNetwork.Location = new System.Drawing.Point(4, 22);
            this.wndTabNetwork.Name = "wndTabNetwork";
            this.wndTabNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.wndTabNetwork.Size = new System.Drawing.Size(874, 568);
            this.wndTabNetwork.TabIndex = 5;
            this.wndTabNetwork.Text = "Nätverk";
            // 
            // wndGroupBoxNetworkSettings
            // 
            this.wndGroupBoxNetworkSettings.Controls.Add(this.wndTextNetworkFilePathSettings);
            this.wndGroupBoxNetworkSettings.Controls.Add(this.label37);
            this.wndGroupBoxNetworkSettings.Controls.Add(this.wndButtonNetworkSettings);
            this.wndGroupBoxNetworkSettings.ForeColor = System.Drawing.Color.Black;
            this.wndGroupBoxNetworkSettings.Location = new System.Drawing.Point(6, 256);
            this.wndGroupBoxNetworkSettings.Name = "wndGroupBoxNetworkSettings";
            this.wndGroupBoxNetworkSettings.Size = new System.Drawing.Size(708, 69);
            this.wndGroupBoxNetworkSettings.TabIndex = 33;
            this.wndGroupBoxNetworkSettings.TabStop = false;
            this.wndGroupBoxNetworkSettings.Text = "Inställningar från nätverk";
            // 
            // wndTextNetworkFilePathSettings
            // 
            this.wndTextNetworkFilePathSettings.Location = new System.Drawing.Point(48, 20);
            this.wndTextNetworkFilePathSettings.Name = "wndTextNetworkFilePathSettings";
            this.wndTextNetworkFilePathSettings.Size = new System.Drawing.Size(507, 38);
            this.wndTextNetworkFilePathSettings.TabIndex = 35;
            this.wndTextNetworkFilePathSettings.Text = "Filnamn:";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(6, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 23);
            this.label37.TabIndex = 34;
            this.label37.Text = "Filnamn:";
            // 
            // wndButtonNetworkSettings
            // 
            this.wndButtonNetworkSettings.Location = new System.Drawing.Point(561, 12);
            this.wndButtonNetworkSettings.Name = "wndButtonNetworkSettings";
            this.wndButtonNetworkSettings.Size = new System.Drawing.Size(88, 29);
            this.wndButtonNetworkSettings.TabIndex = 33;
            this.wndButtonNetworkSettings.Text = "Öppna fil";
            this.wndButtonNetworkSettings.UseVisualStyleBackColor = true;
            this.wndButtonNetworkSettings.Click += new System.EventHandler(this.wndButtonNetworkSettings_Click);
            // 
            // wndButtonNätverkHjälp
            // 
            this.wndButtonNätverkHjälp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.wndButtonNätverkHjälp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wndButtonNätverkHjälp.Cursor = System.Windows.Forms.Cursors.Default;
            this.wndButtonNätverkHjälp.FlatAppearance.BorderSize = 0;
            this.wndButtonNätverkHjälp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.wndButtonNätverkHjälp.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndButtonNätverkHjälp.Location = new System.Drawing.Point(851, 3);
            this.wndButtonNätverkHjälp.Name = "wndButtonNätverkHjälp";
            this.wndButtonNätverkHjälp.Size = new System.Drawing.Size(21, 27);
            this.wndButtonNätverkHjälp.TabIndex = 103;
            this.wndButtonNätverkHjälp.Text = "?";
            this.wndButtonNätverkHjälp.UseVisualStyleBackColor = true;
            this.wndButtonNätverkHjälp.Click += new System.EventHandler(this.wndButtonNätverkHjälp_Click);
            // 
            // wndGroupBoxNetwork
            // 
            this.wndGroupBoxNetwork.Controls.Add(this.wndButtonNetworkRemDir);
            this.wndGroupBoxNetwork.Controls.Add(this.wndButtonNetworkAddDir);
            this.wndGroupBoxNetwork.Controls.Add(this.wndListViewNetwork);
            this.wndGroupBoxNetwork.ForeColor = System.Drawing.Color.Black;
            this.wndGroupBoxNetwork.Location = new System.Drawing.Point(6, 42);
            this.wndGroupBoxNetwork.Name = "wndGroupBoxNetwork";
            this.wndGroupBoxNetwork.Size = new System.Drawing.Size(708, 190);
            this.wndGroupBoxNetwork.TabIndex = 31;
            this.wndGroupBoxNetwork.TabStop = false;
            this.wndGroupBoxNetwork.Text = "Nätverksinställningar";
            // 
            // wndButtonNetworkRemDir
            // 
            this.wndButtonNetworkRemDir.Location = new System.Drawing.Point(488, 70);
            this.wndButtonNetworkRemDir.Name = "wndButtonNetworkRemDir";
            this.wndButtonNetworkRemDir.Size = new System.Drawing.Size(161, 29);
            this.wndButtonNetworkRemDir.TabIndex = 106;
            this.wndButtonNetworkRemDir.Text = "Ta bort nätverksmapp";
            this.wndButtonNetworkRemDir.UseVisualStyleBackColor = true;
            this.wndButtonNetworkRemDir.Click += new System.EventHandler(this.wndButtonNetworkRemDir_Click);
            // 
            // wndButtonNetworkAddDir
            // 
            this.wndButtonNetworkAddDir.Location = new System.Drawing.Point(488, 35);
            this.wndButtonNetworkAddDir.Name = "wndButtonNetworkAddDir";
            this.wndButtonNetworkAddDir.Size = new System.Drawing.Size(161, 29);
            this.wndButtonNetworkAddDir.TabIndex = 105;
            this.wndButtonNetworkAddDir.Text = "Lägg till nätverksmapp";
            this.wndButtonNetworkAddDir.UseVisualStyleBackColor = true;
            this.wndButtonNetworkAddDir.Click += new System.EventHandler(this.wndButtonNetworkAddDir_Click);
            // 
            // wndListViewNetwork
            // 
            this.wndListViewNetwork.CheckBoxes = true;
            this.wndListViewNetwork.Location = new System.Drawing.Point(6, 35);
            this.wndListViewNetwork.Name = "wndListViewNetwork";
            this.wndListViewNetwork.Size = new System.Drawing.Size(476, 144);
            this.wndListViewNetwork.TabIndex = 104;
            this.wndListViewNetwork.UseCompatibleStateImageBehavior = false;
            this.wndListViewNetwork.View = System.Windows.Forms.View.List;
            this.wndListViewNetwork.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.wndListViewNetwork_ItemCheck);
            this.wndListViewNetwork.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.wndListViewNetwork_ItemChecked);
            this.wndListViewNetwork.SelectedIndexChanged += new System.EventHandler(this.wndListViewNetwork_SelectedIndexChanged);
            // 
            // wndCheckBoxNetwork
            // 
            this.wndCheckBoxNetwork.AutoSize = true;
            this.wndCheckBoxNetwork.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wndCheckBoxNetwork.Location = new System.Drawing.Point(6, 24);
            this.wndCheckBoxNetwork.Name = "wndCheckBoxNetwork";
            this.wndCheckBoxNetwork.Size = new System.Drawing.Size(229, 17);
            this.wndCheckBoxNetwork.TabIndex = 32;
            this.wndCheckBoxNetwork.Text = "Aktivera nätverkslagring av SAGA databas.";
            this.wndCheckBoxNetwork.UseVisualStyleBackColor = true;
            this.wndCheckBoxNetwork.CheckedChanged += new System.EventHandler(this.wndCheckBoxNetwork_CheckedChanged);
            // 
            // wndCheckBoxNetworkSettings
            // 
            this.wndCheckBoxNetworkSettings.AutoSize = true;
            this.wndCheckBoxNetworkSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.wndCheckBoxNetworkSettings.Location = new System.Drawing.Point(6, 239);
            this.wndCheckBoxNetworkSettings.Name = "wndCheckBoxNetworkSettings";
            this.wndCheckBoxNetworkSettings.Size = new System.Drawing.Size(181, 17);
            this.wndCheckBoxNetworkSettings.TabIndex = 32;
            this.wndCheckBoxNetworkSettings.Text = "Aktivera inställningar från nätverk";
            this.wndCheckBoxNetworkSettings.UseVisualStyleBackColor = true;
            this.wndCheckBoxNetworkSettings.CheckedChanged += new System.EventHandler(this.wndCheckBoxNetworkSettings_CheckedChanged);
            // 
            // openFileDialogPic
            // 
            this.openFileDialogPic.FileName = "openFileDialogPic";
            // 
            // wndGroupArbetstidsmått
            // 
            this.wndGroupArbetstidsmått.Controls.Add(this.label9);
            this.wndGroupArbetstidsmått.Controls.Add(this.label8);
            this.wndGroupArbetstidsmått.Controls.Add(this.label7);
            this.wndGroupArbetstidsmått.Controls.Add(this.wndTextBoxArbetstidsmått4);
            this.wndGroupArbetstidsmått.Controls.Add(this.wndTextBoxArbetstidsmått3);
            this.wndGroupArbetstidsmått.Controls.Add(this.wndTextBoxArbetstidsmått2);
            this.wndGroupArbetstidsmått.Controls.Add(this.wndTextBoxArbetstidsmått1);
            this.wndGroupArbetstidsmått.Controls.Add(this.label32);
            this.wndGroupArbetstidsmått.ForeColor = System.Drawing.Color.Black;
            this.wndGroupArbetstidsmått.Location = new System.Drawing.Point(396, 257);
            this.wndGroupArbetstidsmått.Name = "wndGroupArbetstidsmått";
            this.wndGroupArbetstidsmått.Size = new System.Drawing.Size(420, 238);
            this.wndGroupArbetstidsmått.TabIndex = 36;
            this.wndGroupArbetstidsmått.TabStop = false;
            this.wndGroupArbetstidsmått.Text = "Arbetstidsmått";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Arbetstidsmått 4:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Arbetstidsmått 3:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(85, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = "Arbetstidsmått 2:";
            // 
            // wndTextBoxArbetstidsmått4
            // 
            this.wndTextBoxArbetstidsmått4.Location = new System.Drawing.Point(141, 115);
            this.wndTextBoxArbetstidsmått4.Name = "wndTextBoxArbetstidsmått4";
            this.wndTextBoxArbetstidsmått4.Size = new System.Drawing.Size(54, 20);
            this.wndTextBoxArbetstidsmått4.TabIndex = 23;
            this.wndTextBoxArbetstidsmått4.TextChanged += new System.EventHandler(this.wndTextBoxArbetstidsmått4_TextChanged);
            // 
            // wndTextBoxArbetstidsmått3
            // 
            this.wndTextBoxArbetstidsmått3.Location = new System.Drawing.Point(141, 84);
            this.wndTextBoxArbetstidsmått3.Name = "wndTextBoxArbetstidsmått3";
            this.wndTextBoxArbetstidsmått3.Size = new System.Drawing.Size(53, 20);
            this.wndTextBoxArbetstidsmått3.TabIndex = 22;
            this.wndTextBoxArbetstidsmått3.TextChanged += new System.EventHandler(this.wndTextBoxArbetstidsmått3_TextChanged);
            // 
            // wndTextBoxArbetstidsmått2
            // 
            this.wndTextBoxArbetstidsmått2.Location = new System.Drawing.Point(141, 51);
            this.wndTextBoxArbetstidsmått2.Name = "wndTextBoxArbetstidsmått2";
            this.wndTextBoxArbetstidsmått2.Size = new System.Drawing.Size(53, 20);
            this.wndTextBoxArbetstidsmått2.TabIndex = 21;
            this.wndTextBoxArbetstidsmått2.TextChanged += new System.EventHandler(this.wndTextBoxArbetstidsmått2_TextChanged);
            // 
            // wndTextBoxArbetstidsmått1
            // 
            this.wndTextBoxArbetstidsmått1.Location = new System.Drawing.Point(141, 20);
            this.wndTextBoxArbetstidsmått1.Name = "wndTextBoxArbetstidsmått1";
            this.wndTextBoxArbetstidsmått1.Size = new System.Drawing.Size(53, 20);
            this.wndTextBoxArbetstidsmått1.TabIndex = 20;
            this.wndTextBoxArbetstidsmått1.TextChanged += new System.EventHandler(this.wndTextBoxArbetstidsmått1_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(85, 13);
            this.label32.TabIndex = 13;
            this.label32.Text = "Arbetstidsmått 1:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(906, 651);
            this.Controls.Add(this.GrundInställningar);
            this.Controls.Add(this.wndButtonCancel);
            this.Controls.Add(this.wndButtonSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Settings";
            this.Text = "Inställningar";
            this.Shown += new System.EventHandler(this.Settings_Shown);
            this.wndTabOBinställningar.ResumeLayout(false);
            this.wndTabOBinställningar.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.wndGroupBoxP2.ResumeLayout(false);
            this.wndGroupBoxP2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wndPicLogo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GrundInställningar.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.wndTabNetwork.ResumeLayout(false);
            this.wndTabNetwork.PerformLayout();
            this.wndGroupBoxNetworkSettings.ResumeLayout(false);
            this.wndGroupBoxNetwork.ResumeLayout(false);
            this.wndGroupArbetstidsmått.ResumeLayout(false);
            this.wndGroupArbetstidsmått.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
