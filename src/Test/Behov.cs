using System;
using System.Windows.Forms;
using KlientData;
using MultiEditDataGridViewApplication;

namespace Test
{
    /// <summary>
    /// Budgetens behov av assistans: antal schema-, jour- och beredskapsveckor, en rad per dag med
    /// en kolumn per kvart (siffran är antalet assistenter), och veckornas specialperioder.
    /// Ändringarna når budgeten först vid Spara stäng.
    /// </summary>
    public class Behov : Form
    {
        Budget budget;
        // Kopia av budgetens kalender. Dess veckolista följer antalet veckor och bär
        // specialperioderna tills de sparas.
        KalenderData Veckor;
        bool bLaddar = true; // Hindrar att veckoantalen ändrar kalendern medan fönstret fylls.

        // Kontroller
        private MultiEditDataGridView Kalender;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown wndNumSchema;
        private System.Windows.Forms.NumericUpDown wndNumJour;
        private System.Windows.Forms.NumericUpDown wndNumBeredskap;
        private System.Windows.Forms.Button wndButtonSpara;
        private System.Windows.Forms.Button wndButtonAvbryt;
        private System.Windows.Forms.GroupBox wndGroupSpecial;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox wndComboVecka;
        private System.Windows.Forms.ListBox wndListPerioder;
        private System.Windows.Forms.TextBox wndEditTextNamn;
        private System.Windows.Forms.DateTimePicker wndDateStart;
        private System.Windows.Forms.DateTimePicker wndDateSlut;
        private System.Windows.Forms.Button wndButtonLäggTill;
        private System.Windows.Forms.Button wndButtonÄndra;
        private System.Windows.Forms.Button wndButtonTaBort;

        public Behov(Budget budget)
        {
            this.budget = budget;
            // Week counts and special periods are edited on this copy. Avbryt drops it, and only
            // its ListSpecPeriodVeckor goes back to the budget.
            Veckor = (KalenderData)KalenderData.DeepClone(budget.SchemaData);
            InitializeComponent();
            Text = "Behov - " + budget.sBudgetName;

            wndNumSchema.Value = Veckor.iNormal;
            wndNumJour.Value = Veckor.iJourRow;
            wndNumBeredskap.Value = Veckor.iBeredskapRow;
            // The grid is loaded from the budget's own calendar, not the copy; SaveData writes it
            // back there.
            Kalender.LoadData(budget.SchemaData);
            // Dagarnas timmar, veckosummorna och veckonamnen skrevs in av den senaste beräkningen.
            Kalender.UpdateColumn12(budget.SchemaData.ListRow);
            bLaddar = false;
            UppdateraVeckor();
        }

        private void wndNumVeckor_ValueChanged(object sender, EventArgs e)
        {
            if (bLaddar)
                return;
            // The grid and the copy get the same three counts, so the week list in the combo
            // matches the grid's weeks.
            int iNormal = (int)wndNumSchema.Value, iJour = (int)wndNumJour.Value, iBeredskap = (int)wndNumBeredskap.Value;
            Kalender.AddWeek(iNormal, iJour, iBeredskap);
            Veckor.SetAntalVeckor(iNormal, iJour, iBeredskap);
            UppdateraVeckor();
        }

        /// <summary>
        /// Rubrikerna över de markerade kolumnerna blir gula (Kalender_CellPainting).
        /// </summary>
        private void Kalender_SelectionChanged(object sender, EventArgs e)
        {
            if (Kalender.SelectedCells.Count == 0)
                return;
            // Start at the extremes so the first selected cell sets both bounds; cells in columns
            // 5 and 9 give 5 to 9.
            Kalender.iStartColumnSelect = Kalender.Columns.Count;
            Kalender.iSlutColumnSelect = 0;
            foreach (DataGridViewCell cell in Kalender.SelectedCells)
            {
                Kalender.iStartColumnSelect = Math.Min(Kalender.iStartColumnSelect, cell.ColumnIndex);
                Kalender.iSlutColumnSelect = Math.Max(Kalender.iSlutColumnSelect, cell.ColumnIndex);
            }
            Kalender.Invalidate();
        }

        private void wndButtonSpara_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, otherwise SaveData would miss the last typed
            // value.
            Kalender.EndEdit();
            budget.SchemaData.ListSpecPeriodVeckor = Veckor.ListSpecPeriodVeckor;
            Kalender.SaveData(budget.SchemaData);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void wndButtonAvbryt_Click(object sender, EventArgs e)
        {
            // Closing without a DialogResult makes ShowDialog return Cancel, and the budget keeps
            // its old values.
            Close();
        }

        #region Specialperioder
        private SpecialPeriodVecka ValdVecka
        {
            // The combo is filled from ListSpecPeriodVeckor in order, so its index is also the
            // list index.
            get { return wndComboVecka.SelectedIndex < 0 ? null : Veckor.ListSpecPeriodVeckor[wndComboVecka.SelectedIndex]; }
        }

        private SpecialPeriod ValdPeriod
        {
            // The period list is filled from SpecialPeriodLista in order, so its index is also the
            // list index.
            get { return ValdVecka == null || wndListPerioder.SelectedIndex < 0 ? null : ValdVecka.SpecialPeriodLista[wndListPerioder.SelectedIndex]; }
        }

        /// <summary>
        /// Veckornas namn med deras perioder, i kalenderns ordning: schema-, jour- och beredskapsveckor.
        /// </summary>
        private void UppdateraVeckor()
        {
            // Keeps the chosen week, limited to the new count. With week 4 chosen and three weeks
            // left, index 2 is chosen; nothing chosen (-1) becomes 0.
            int iVald = wndComboVecka.SelectedIndex;
            wndComboVecka.Items.Clear();
            foreach (SpecialPeriodVecka vecka in Veckor.ListSpecPeriodVeckor)
                wndComboVecka.Items.Add(vecka.sVeckaOchPeriodNamn);
            if (wndComboVecka.Items.Count > 0)
                wndComboVecka.SelectedIndex = Math.Max(0, Math.Min(iVald, wndComboVecka.Items.Count - 1));
            // Also called directly, because an empty combo gets no index and the period list must
            // still be emptied.
            UppdateraPerioder();
        }

        private void UppdateraPerioder()
        {
            wndListPerioder.Items.Clear();
            if (ValdVecka == null)
                return;
            foreach (SpecialPeriod period in ValdVecka.SpecialPeriodLista)
                wndListPerioder.Items.Add(period.sNamn + ": " + period.StartDatum.ToShortDateString() + " - " + period.SlutDatum.ToShortDateString());
        }

        private void wndComboVecka_SelectedIndexChanged(object sender, EventArgs e)
        {
            UppdateraPerioder();
        }

        private void wndListPerioder_SelectedIndexChanged(object sender, EventArgs e)
        {
            SpecialPeriod period = ValdPeriod;
            // No period is chosen while the list is rebuilt. The edit fields then keep their last
            // values.
            if (period == null)
                return;
            wndEditTextNamn.Text = period.sNamn;
            wndDateStart.Value = period.StartDatum;
            wndDateSlut.Value = period.SlutDatum;
        }

        /// <summary>
        /// Beräkningen jämför periodens datum med dygnens början, så klockslaget tas bort.
        /// </summary>
        private bool LäsPeriod(out DateTime Start, out DateTime Slut)
        {
            Start = wndDateStart.Value.Date;
            Slut = wndDateSlut.Value.Date;
            // Equal dates are allowed and give a one-day period.
            if (Slut < Start)
            {
                MessageBox.Show("Slutdatum är före startdatum!");
                return false;
            }
            return true;
        }

        private void wndButtonLäggTill_Click(object sender, EventArgs e)
        {
            DateTime Start, Slut;
            if (ValdVecka == null || !LäsPeriod(out Start, out Slut))
                return;
            ValdVecka.SpecialPeriodLista.Add(new SpecialPeriod(Start, Slut, wndEditTextNamn.Text));
            // The whole combo is rebuilt because a week's label shows its periods.
            UppdateraVeckor();
        }

        private void wndButtonÄndra_Click(object sender, EventArgs e)
        {
            DateTime Start, Slut;
            if (ValdPeriod == null || !LäsPeriod(out Start, out Slut))
                return;
            ValdPeriod.ÄndraData(Start, Slut, wndEditTextNamn.Text);
            UppdateraVeckor();
        }

        private void wndButtonTaBort_Click(object sender, EventArgs e)
        {
            if (ValdPeriod == null)
                return;
            // Removes the chosen object itself, even if another period has the same data.
            ValdVecka.SpecialPeriodLista.Remove(ValdPeriod);
            UppdateraVeckor();
        }
        #endregion Specialperioder

        /// <summary>
        /// Column 0 is Dag, 1 is Tid, and quarter i is column i + 2. For example, i = 5 gives
        /// "01:15-01:30" in column 7, and i = 95 gives "23:45-24:00".
        /// </summary>
        private void InitializeComponent()
        {
            this.Kalender = new MultiEditDataGridViewApplication.MultiEditDataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.wndNumSchema = new System.Windows.Forms.NumericUpDown();
            this.wndNumJour = new System.Windows.Forms.NumericUpDown();
            this.wndNumBeredskap = new System.Windows.Forms.NumericUpDown();
            this.wndButtonSpara = new System.Windows.Forms.Button();
            this.wndButtonAvbryt = new System.Windows.Forms.Button();
            this.wndGroupSpecial = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.wndComboVecka = new System.Windows.Forms.ComboBox();
            this.wndListPerioder = new System.Windows.Forms.ListBox();
            this.wndEditTextNamn = new System.Windows.Forms.TextBox();
            this.wndDateStart = new System.Windows.Forms.DateTimePicker();
            this.wndDateSlut = new System.Windows.Forms.DateTimePicker();
            this.wndButtonLäggTill = new System.Windows.Forms.Button();
            this.wndButtonÄndra = new System.Windows.Forms.Button();
            this.wndButtonTaBort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Kalender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumSchema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumJour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumBeredskap)).BeginInit();
            this.wndGroupSpecial.SuspendLayout();
            this.SuspendLayout();
            // 
            // Kalender
            // 
            // Kolumnerna Dag och Tid (Assistans tid), sedan en kolumn per kvart 00:00-00:15 till 23:45-24:00.
            // Raderna läggs till av AddWeek, så rutnätet själv lägger inte till eller sorterar rader.
            this.Kalender.Columns.Add("Dag", "Dag");
            this.Kalender.Columns.Add("Tid (Assistans tid)", "Tid (Assistans tid)");
            this.Kalender.Columns[0].Width = 70;
            this.Kalender.Columns[1].Width = 110;
            this.Kalender.Columns[0].Frozen = true;
            this.Kalender.Columns[1].Frozen = true;
            for (int i = 0; i < 96; i++)
            {
                string sKvart = string.Format("{0:00}:{1:00}-{2:00}:{3:00}", i / 4, i % 4 * 15, (i + 1) / 4, (i + 1) % 4 * 15);
                this.Kalender.Columns.Add(sKvart, sKvart);
                this.Kalender.Columns[i + 2].Width = 20;
            }
            foreach (DataGridViewColumn kolumn in this.Kalender.Columns)
                kolumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Kalender.AllowUserToAddRows = false;
            this.Kalender.AllowUserToDeleteRows = false;
            this.Kalender.AllowUserToResizeRows = false;
            this.Kalender.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Kalender.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Kalender.ColumnHeadersHeight = 75;
            this.Kalender.Location = new System.Drawing.Point(12, 44);
            this.Kalender.Name = "Kalender";
            this.Kalender.RowHeadersVisible = false;
            this.Kalender.Size = new System.Drawing.Size(1156, 520);
            this.Kalender.TabIndex = 8;
            this.Kalender.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.Kalender.Kalender_CellPainting);
            this.Kalender.SelectionChanged += new System.EventHandler(this.Kalender_SelectionChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Schemaveckor:";
            // 
            // wndNumSchema
            // 
            // Schemafönstret rymmer högst tio veckor av varje slag.
            this.wndNumSchema.Location = new System.Drawing.Point(110, 12);
            this.wndNumSchema.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.wndNumSchema.Name = "wndNumSchema";
            this.wndNumSchema.Size = new System.Drawing.Size(50, 20);
            this.wndNumSchema.TabIndex = 1;
            this.wndNumSchema.ValueChanged += new System.EventHandler(this.wndNumVeckor_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(180, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Jourveckor:";
            // 
            // wndNumJour
            // 
            this.wndNumJour.Location = new System.Drawing.Point(262, 12);
            this.wndNumJour.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.wndNumJour.Name = "wndNumJour";
            this.wndNumJour.Size = new System.Drawing.Size(50, 20);
            this.wndNumJour.TabIndex = 2;
            this.wndNumJour.ValueChanged += new System.EventHandler(this.wndNumVeckor_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(332, 15);
            this.label3.Name = "label3";
            this.label3.Text = "Beredskapsveckor:";
            // 
            // wndNumBeredskap
            // 
            this.wndNumBeredskap.Location = new System.Drawing.Point(450, 12);
            this.wndNumBeredskap.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.wndNumBeredskap.Name = "wndNumBeredskap";
            this.wndNumBeredskap.Size = new System.Drawing.Size(50, 20);
            this.wndNumBeredskap.TabIndex = 3;
            this.wndNumBeredskap.ValueChanged += new System.EventHandler(this.wndNumVeckor_ValueChanged);
            // 
            // wndButtonSpara
            // 
            this.wndButtonSpara.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonSpara.Location = new System.Drawing.Point(988, 10);
            this.wndButtonSpara.Name = "wndButtonSpara";
            this.wndButtonSpara.Size = new System.Drawing.Size(90, 25);
            this.wndButtonSpara.TabIndex = 4;
            this.wndButtonSpara.Text = "Spara stäng";
            this.wndButtonSpara.UseVisualStyleBackColor = true;
            this.wndButtonSpara.Click += new System.EventHandler(this.wndButtonSpara_Click);
            // 
            // wndButtonAvbryt
            // 
            this.wndButtonAvbryt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonAvbryt.Location = new System.Drawing.Point(1084, 10);
            this.wndButtonAvbryt.Name = "wndButtonAvbryt";
            this.wndButtonAvbryt.Size = new System.Drawing.Size(84, 25);
            this.wndButtonAvbryt.TabIndex = 5;
            this.wndButtonAvbryt.Text = "Avbryt";
            this.wndButtonAvbryt.UseVisualStyleBackColor = true;
            this.wndButtonAvbryt.Click += new System.EventHandler(this.wndButtonAvbryt_Click);
            // 
            // wndGroupSpecial
            // 
            this.wndGroupSpecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndGroupSpecial.Controls.Add(this.label4);
            this.wndGroupSpecial.Controls.Add(this.wndComboVecka);
            this.wndGroupSpecial.Controls.Add(this.wndListPerioder);
            this.wndGroupSpecial.Controls.Add(this.label5);
            this.wndGroupSpecial.Controls.Add(this.wndEditTextNamn);
            this.wndGroupSpecial.Controls.Add(this.label6);
            this.wndGroupSpecial.Controls.Add(this.wndDateStart);
            this.wndGroupSpecial.Controls.Add(this.label7);
            this.wndGroupSpecial.Controls.Add(this.wndDateSlut);
            this.wndGroupSpecial.Controls.Add(this.wndButtonLäggTill);
            this.wndGroupSpecial.Controls.Add(this.wndButtonÄndra);
            this.wndGroupSpecial.Controls.Add(this.wndButtonTaBort);
            this.wndGroupSpecial.Location = new System.Drawing.Point(12, 572);
            this.wndGroupSpecial.Name = "wndGroupSpecial";
            this.wndGroupSpecial.Size = new System.Drawing.Size(1156, 136);
            this.wndGroupSpecial.TabIndex = 9;
            this.wndGroupSpecial.TabStop = false;
            this.wndGroupSpecial.Text = "Specialperioder (en vecka med perioder används bara under dem)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Text = "Vecka:";
            // 
            // wndComboVecka
            // 
            this.wndComboVecka.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wndComboVecka.Location = new System.Drawing.Point(60, 22);
            this.wndComboVecka.Name = "wndComboVecka";
            this.wndComboVecka.Size = new System.Drawing.Size(300, 21);
            this.wndComboVecka.TabIndex = 10;
            this.wndComboVecka.SelectedIndexChanged += new System.EventHandler(this.wndComboVecka_SelectedIndexChanged);
            // 
            // wndListPerioder
            // 
            this.wndListPerioder.Location = new System.Drawing.Point(60, 50);
            this.wndListPerioder.Name = "wndListPerioder";
            this.wndListPerioder.Size = new System.Drawing.Size(300, 80);
            this.wndListPerioder.TabIndex = 11;
            this.wndListPerioder.SelectedIndexChanged += new System.EventHandler(this.wndListPerioder_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 25);
            this.label5.Name = "label5";
            this.label5.Text = "Namn:";
            // 
            // wndEditTextNamn
            // 
            this.wndEditTextNamn.Location = new System.Drawing.Point(440, 22);
            this.wndEditTextNamn.Name = "wndEditTextNamn";
            this.wndEditTextNamn.Size = new System.Drawing.Size(200, 20);
            this.wndEditTextNamn.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 53);
            this.label6.Name = "label6";
            this.label6.Text = "Start:";
            // 
            // wndDateStart
            // 
            this.wndDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.wndDateStart.Location = new System.Drawing.Point(440, 50);
            this.wndDateStart.Name = "wndDateStart";
            this.wndDateStart.Size = new System.Drawing.Size(100, 20);
            this.wndDateStart.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 81);
            this.label7.Name = "label7";
            this.label7.Text = "Slut:";
            // 
            // wndDateSlut
            // 
            this.wndDateSlut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.wndDateSlut.Location = new System.Drawing.Point(440, 78);
            this.wndDateSlut.Name = "wndDateSlut";
            this.wndDateSlut.Size = new System.Drawing.Size(100, 20);
            this.wndDateSlut.TabIndex = 14;
            // 
            // wndButtonLäggTill
            // 
            this.wndButtonLäggTill.Location = new System.Drawing.Point(660, 20);
            this.wndButtonLäggTill.Name = "wndButtonLäggTill";
            this.wndButtonLäggTill.Size = new System.Drawing.Size(90, 25);
            this.wndButtonLäggTill.TabIndex = 15;
            this.wndButtonLäggTill.Text = "Lägg till";
            this.wndButtonLäggTill.UseVisualStyleBackColor = true;
            this.wndButtonLäggTill.Click += new System.EventHandler(this.wndButtonLäggTill_Click);
            // 
            // wndButtonÄndra
            // 
            this.wndButtonÄndra.Location = new System.Drawing.Point(660, 48);
            this.wndButtonÄndra.Name = "wndButtonÄndra";
            this.wndButtonÄndra.Size = new System.Drawing.Size(90, 25);
            this.wndButtonÄndra.TabIndex = 16;
            this.wndButtonÄndra.Text = "Ändra";
            this.wndButtonÄndra.UseVisualStyleBackColor = true;
            this.wndButtonÄndra.Click += new System.EventHandler(this.wndButtonÄndra_Click);
            // 
            // wndButtonTaBort
            // 
            this.wndButtonTaBort.Location = new System.Drawing.Point(660, 76);
            this.wndButtonTaBort.Name = "wndButtonTaBort";
            this.wndButtonTaBort.Size = new System.Drawing.Size(90, 25);
            this.wndButtonTaBort.TabIndex = 17;
            this.wndButtonTaBort.Text = "Ta bort";
            this.wndButtonTaBort.UseVisualStyleBackColor = true;
            this.wndButtonTaBort.Click += new System.EventHandler(this.wndButtonTaBort_Click);
            // 
            // Behov
            // 
            this.ClientSize = new System.Drawing.Size(1180, 720);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndNumSchema);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wndNumJour);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.wndNumBeredskap);
            this.Controls.Add(this.wndButtonSpara);
            this.Controls.Add(this.wndButtonAvbryt);
            this.Controls.Add(this.Kalender);
            this.Controls.Add(this.wndGroupSpecial);
            this.MinimizeBox = false;
            this.Name = "Behov";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Behov";
            ((System.ComponentModel.ISupportInitialize)(this.Kalender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumSchema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumJour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wndNumBeredskap)).EndInit();
            this.wndGroupSpecial.ResumeLayout(false);
            this.wndGroupSpecial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
