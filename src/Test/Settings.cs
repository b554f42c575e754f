/*
 * Loads the application's settings and network settings from binary files with BinaryFormatter,
 * fills the dialog's controls from them, and writes them back. On construction the network file is
 * read first. The license then decides whether the tab at index 4 is usable and whether settings
 * come from a configured path or from the local Settings.bin, and finally the controls are filled.
 * Settings read from the configured path are copied at once to the local Settings.bin, which then
 * serves as the fallback whenever that path cannot be read. SettingValues and NetworkSettings are
 * the shared state, and each load replaces them with new objects rather than updating them in
 * place.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using jsiSIE;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
namespace Test
{
public partial class Settings : Form
	{
		/// <summary>
		/// CheclLicenseAndLoadData tests the bit with value 4 in this license's iRevision to unlock
		/// the tab at index 4 and the network loading.
		/// </summary>
		public SerialKeyGenerator.SerialKey _License;
		public Image Pic;

		private KostnadsBeskrivning tempKostnad;
		private IntäktsBeskrivning tempIntäkt;

		private Button wndButtonCancel;
		private Button wndButtonSave;
		private TabPage wndTabOBinställningar;
		private CheckBox wndCheckBoxAktiveraP2;
		private GroupBox wndGroupBoxP2;
		private Label label11;
		private TextBox wndEditTextOBBeredHelgP2;
		private Label wndTextBeredHelgP2;
		private DateTimePicker wndDatePickerFrom;
		private TextBox wndEditTextOBBeredVarP2;
		private Label wndTextBeredVardagP2;
		private TextBox wndEditTextOBJourHelgP2;
		private Label wndTextJourHelgP2;
		private TextBox wndEditTextOBJourVarP2;
		private Label wndTextJourVardagP2;
		private TextBox wndEditTextOBStorHelgP2;
		private Label wndTextOBStorHelgP2;
		private TextBox wndEditTextOBHelgP2;
		private Label wndTextOBHelgP2;
		private TextBox wndEditTextOBNattP2;
		private Label wndTextOBNattP2;
		private TextBox wndEditTextOBKvällP2;
		private Label wndTextOBKvällP2;
		private GroupBox groupBox3;
		private TextBox wndEditTextOBBeredHelgP1;
		private Label wndTextBeredHelgP1;
		private TextBox wndEditTextOBBeredVarP1;
		private Label wndTextBeredVardagP1;
		private TextBox wndEditTextOBJourHelgP1;
		private Label wndTextJourHelgP1;
		private TextBox wndEditTextOBJourVarP1;
		private Label wndTextJourVardagP1;
		private TextBox wndEditTextOBStorHelgP1;
		private Label wndTextOBStorHelgP1;
		private TextBox wndEditTextOBHelgP1;
		private Label wndTextOBHelgP1;
		private TextBox wndEditTextOBNattP1;
		private Label wndTextOBNattP1;
		private TextBox wndEditTextOBKvällP1;
		private Label wndTextOBKvällP1;
		private TabPage tabPage2;
		private GroupBox groupBox5;
		private TabPage tabPage1;
		private GroupBox groupBox2;
		private TextBox wndEditTextPostAdress;
		private Label label21;
		private Label label23;
		private TextBox wndEditTextOrgNr;
		private Label label15;
		private TextBox wndEditTextAdress;
		private Label label16;
		private Label label19;
		private TextBox wndEditTextHemsida;
		private TextBox wndEditTextTelefon;
		private Label label20;
		private Label label22;
		private TextBox wndEditTextFöretag;
		private TextBox wndEditTextMail;
		private GroupBox groupBox1;
		private Label label12;
		private ComboBox wndComboBoxFörbund;
		private TextBox wndEditSettingsSemester;
		private Label label3;
		private Label label6;
		private TextBox wndEditSettingsPension;
		private TextBox wndEditSettingsBelopp;
		private Label label2;
		private Label label4;
		private Label label5;
		private Label label1;
		private TextBox wndEditSettingsSociala;
		private TextBox wndEditSettingsAdmin;
		private TabControl GrundInställningar;
		private Label label39;
		private TextBox wndEditTextKostnadsKonto;
		private Button wndButtonKostnaderÄndra;
		private Label label25;
		private Button wndButtonKostnaderTaBort;
		private Button wndButtonKostnadLäggtill;
		private ComboBox wndComboKostnadsTyp;
		private Label label26;
		private ListView wndListKostnaderInfo;
		private ColumnHeader Kostnad;
		private ColumnHeader Kostnadstyp;
		private ColumnHeader Konto;
		private Label label24;
		private TextBox wndTextKostnadBeskrivning;
		private TextBox wndEditSettingsSemesterKonto;
		private TextBox wndEditSettingsPensionKonto;
		private TextBox wndEditTextSettingsBeloppLönKonto;
		private TextBox wndEditTextSettingsBeloppKonto;
		private TextBox wndEditSettingsSocialaKonto;
		private TextBox wndEditSettingsAdminKonto;
		private Label label27;
		private TabPage tabPage4;
		private GroupBox groupBox4;
		private Label label28;
		private ListView wndListViewIntäktInfo;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader3;
		private Label label30;
		private TextBox wndEditTextIntäktsKonto;
		private Button wndButtonIntäktÄndra;
		private Button wndButtonIntäktTaBort;
		private Button wndButtonIntäktLäggTill;
		private TextBox wndEditTextIntäktsBeskrivning;
		private GroupBox groupBox6;
		private TextBox wndEditTextKontoOBBeredHelgP1;
		private Label wndTextKontoBeredHelg;
		private TextBox wndEditTextKontoOBBeredVarP1;
		private Label wndTextKontoBeredVardag;
		private TextBox wndEditTextKontoOBJourHelgP1;
		private Label wndTextKontoJourHelg;
		private TextBox wndEditTextKontoOBJourVarP1;
		private Label wndTextKontoJourVardag;
		private TextBox wndEditTextKontoOBStorHelgP1;
		private Label wndTextOBKontoStorHelgP1;
		private TextBox wndEditTextKontoOBHelgP1;
		private Label wndTextOBKontoHelgP1;
		private TextBox wndEditTextKontoOBNattP1;
		private Label wndTextOBKontoNattP1;
		private TextBox wndEditTextKontoOBKvällP1;
		private Label wndTextOBKontoKvällP1;
		private TextBox wndEditTextSettingsSLPKonto;
		private Label label29;
		private TextBox wndEditTextSettingsSLP;
		private PictureBox wndPicLogo;
		private Button wndGrundImportera;
		private OpenFileDialog openFileDialogPic;
		private GroupBox groupBox7;
		private Label label35;
		private Button wndButtonOBHjälp;
		private Button wndButtonKostnadHjälp;
		private Button wndButtonGrundInstHjälp;
		private Button wndButtonIntäktHjälp;
		private Button wndButtonTom;
		private GroupBox groupBox8;
		private Label label38;
		private Label label36;
		private Button wndButtonExportera;
		private Button wndButtonImportera;
		private TabPage wndTabNetwork;
		private GroupBox wndGroupBoxNetworkSettings;
		private Label wndTextNetworkFilePathSettings;
		private Label label37;
		private Button wndButtonNetworkSettings;
		private Button wndButtonNätverkHjälp;
		private GroupBox wndGroupBoxNetwork;
		private Button wndButtonNetworkRemDir;
		private Button wndButtonNetworkAddDir;
		private ListView wndListViewNetwork;
		private CheckBox wndCheckBoxNetwork;
		private CheckBox wndCheckBoxNetworkSettings;
		private FolderBrowserDialog folderBrowserDialog;
		private TabControl wndTabOB;
		private TextBox wndEditTextKontoOBStorHelgNattMotP1;
		private Label wndTextKontoOBStorHelgNattMotP1;
		private TextBox wndEditTextKontoOBHelgNattMotP1;
		private Label wndTextKontoOBHelgNattMotP1;
		private TextBox wndEditTextOBStorHelgNattMotP2;
		private Label wndTextOBStorHelgNattMotP2;
		private TextBox wndEditTextOBHelgNattMotP2;
		private Label wndTextOBHelgNattMotP2;
		private TextBox wndEditTextOBStorHelgNattMotP1;
		private Label wndTextOBStorHelgNattMotP1;
		private TextBox wndEditTextOBHelgNattMotP1;
		private Label wndTextOBHelgNattMotP1;
		private GroupBox wndGroupArbetstidsmått;
		private Label label9;
		private Label label8;
		private Label label7;
		private TextBox wndTextBoxArbetstidsmått4;
		private TextBox wndTextBoxArbetstidsmått3;
		private TextBox wndTextBoxArbetstidsmått2;
		private TextBox wndTextBoxArbetstidsmått1;
		private Label label32;
		private GroupBox groupBox9;
		private Label wndTextGenvägSIEfil;
		private Label label14;
		private Button wndButtonSieFil;
		private Label label10;
		private OpenFileDialog openFileDialog;
		private Button wndKostnaderImportKontoPlan;
		private Button wndButtonIntäktImport;

		/// <summary>
		/// UpdateDialog adds exactly indices 0 to 3 to the combo and selects by these positions, so
		/// the order here must match the combo, and a fifth entry would not be shown.
		/// </summary>
		public string[] sFörbund = new string[] { "Vårdföretagarna", "KFO", "Ej kollektivavtal", "Kommunal" };
		private SieDocument SIE3Data = new SieDocument();
		/// <summary>
		/// Replaced by a new instance on every load, so other code must read this field again after
		/// a load instead of keeping an earlier reference.
		/// </summary>
		public SettingsValue SettingValues = new SettingsValue();
		/// <summary>
		/// Also replaced on load; its NetworkSettingsMode and SettingsFilePath decide where
		/// CheclLicenseAndLoadData reads the settings from.
		/// </summary>
		public NetworkSettings NetworkSettings = new NetworkSettings();
		/// <summary>
		/// Limits the unreadable-path warning to once per dialog instance, since Load_Data(string)
		/// may run more than once.
		/// </summary>
		private bool bLostSettingsServerMessageShown = false;
		private int m_iOBTabIndex = -1;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The order matters. Network settings must be loaded before the license check, which may
		/// switch the network modes off, and that check must come before UpdateDialog fills the
		/// controls. On the path branch Load_Data(string) already calls UpdateDialog, so the
		/// controls are filled twice.
		/// </summary>
		public Settings(SerialKeyGenerator.SerialKey License)
		{
			SIE3Data.IgnoreMissingOMFATTNING = true;
			_License = License;
			// The license check indexes GrundInställningar.TabPages, so the controls must exist
			// before it runs.
			InitializeComponent();

			Load_Network_Data();
			CheclLicenseAndLoadData();
			UpdateDialog();
		}
		public void CheclLicenseAndLoadData()
		{
			// For example, iRevision 6 gives 6 & 4 = 4 and enables the tab, while iRevision 3
			// gives 0 and disables it.
			if((_License.iRevision & 4) == 4){
				//enable the controls
				EnableTab(GrundInställningar.TabPages[4],true);
			}
			else{
				//disable all for NetworkSetting
				this.NetworkSettings.NetworkMode = false;
				// The modes are cleared only in memory. Network.bin is not rewritten here, so the
				// stored modes stay until Save_Network_Data runs.
				this.NetworkSettings.NetworkSettingsMode = false;
				EnableTab(GrundInställningar.TabPages[4],false);
			}
			
			// Without the license bit the modes were just cleared, so that case always takes the
			// local branch.
			if(this.NetworkSettings.NetworkSettingsMode)
				Load_Data(this.NetworkSettings.SettingsFilePath);
			else
				Load_Data();
		}
		/// <summary>
		/// Only direct children are set. Controls nested inside a group box still become unusable,
		/// because Control.Enabled reports false while a parent is disabled.
		/// </summary>
		public static void EnableTab(TabPage page, bool enable) {
			foreach (Control control in page.Controls)
				control.Enabled = enable;
		}
		private void UpdateDialog()
		{
			// Lägg in förbunden i combo 
			wndComboBoxFörbund.Items.Clear(); 
			// Clearing the items resets the selection. If the stored value matches none of the
			// four strings (exact, case-sensitive comparison), the combo is left with nothing
			// selected.
			wndComboBoxFörbund.Items.Add(sFörbund[0]);
			wndComboBoxFörbund.Items.Add(sFörbund[1]);
			wndComboBoxFörbund.Items.Add(sFörbund[2]);
			wndComboBoxFörbund.Items.Add(sFörbund[3]);
			// Markera valt förbund i combo 
			if (SettingValues.OBInställningar.sValtFörbund == sFörbund[0]) 
				wndComboBoxFörbund.SelectedIndex = 0;
			else if (SettingValues.OBInställningar.sValtFörbund == sFörbund[1])
				wndComboBoxFörbund.SelectedIndex = 1;
			else if (SettingValues.OBInställningar.sValtFörbund == sFörbund[2])
				wndComboBoxFörbund.SelectedIndex = 2;
			else if (SettingValues.OBInställningar.sValtFörbund == sFörbund[3])
				wndComboBoxFörbund.SelectedIndex = 3;

			// Grundinställningar
			wndEditSettingsBelopp.Text = string.Format("{0}", SettingValues.dAssistansBelopp );
			wndEditSettingsPension.Text = string.Format("{0}", SettingValues.dPension );
			wndEditTextSettingsSLP.Text = string.Format("{0}", SettingValues.dSLP );
			wndEditSettingsSemester.Text = string.Format("{0}", SettingValues.dSemester );
			wndEditSettingsSociala.Text = string.Format("{0}", SettingValues.dSocialaAvgifter );
			wndEditSettingsAdmin.Text = string.Format("{0}", SettingValues.dAdministration );

			wndEditSettingsPensionKonto.Text =  SettingValues.sPensionKonto;
			wndEditSettingsSemesterKonto.Text =  SettingValues.sSemesterKonto;
			wndEditSettingsSocialaKonto.Text =  SettingValues.sSocialaAvgifterKonto;
			wndEditSettingsAdminKonto.Text = SettingValues.sAdministrationKonto ;
			wndEditTextSettingsBeloppKonto.Text =  SettingValues.sAssistansersättningKonto ;
			wndEditTextSettingsBeloppLönKonto.Text =  SettingValues.sLönKonto;
			wndEditTextSettingsSLPKonto.Text =  SettingValues.sLSPKonto ;

			UpdateKostnader();
			UpdateIntäkter();
			UpdateOBwnd();

			UpdateNetwork();

			// Grund info
			wndEditTextFöretag.Text = SettingValues.sFöretag;
			wndEditTextAdress.Text = SettingValues.sAdress;
			wndEditTextPostAdress.Text = SettingValues.sPostAdress;
			wndEditTextOrgNr.Text = SettingValues.sOrgNr;
			wndEditTextTelefon.Text = SettingValues.sTelefon;
			wndEditTextMail.Text = SettingValues.sMail;
			wndEditTextHemsida.Text = SettingValues.sHemsida;

			// Sökväg till SIE-fil
			wndTextGenvägSIEfil.Text = SettingValues.sSIE3Path ;

			// Logga
			if ( SettingValues.PicLogo != null )
				wndPicLogo.Image = ResizeImage(SettingValues.PicLogo , 300,50); 
		}

		/// <summary>
		/// Writes to Settings.bin relative to the current working directory, and FileMode.Create
		/// truncates any existing file. Only IOException is caught and shown; other failures, such
		/// as a serialization error, reach the caller.
		/// </summary>
		public void Save_Data()
		{
			try 
			{
				using (Stream binFile = File.Open("Settings.bin", FileMode.Create)) 
				{
					// Use the BinaryFormatter object to serialize the settings object to the stream in binary format 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					binaryFormatter.Serialize(binFile, this.SettingValues);
				}
			}
			catch( System.IO.IOException IOex )
			{
				MessageBox.Show( IOex.ToString() );
			}

		}

		/// <summary>
		/// Same as Save_Data() but to the given path. The shown load path never calls it and only
		/// ever writes the local file.
		/// </summary>
		public void Save_Data(string sPath)
		{
			try 
			{
				using (Stream binFile = File.Open(sPath, FileMode.Create)) 
				{
					// Use the BinaryFormatter object to serialize the settings object to the stream in binary format 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					binaryFormatter.Serialize(binFile, this.SettingValues);
				}
			}
			catch( System.IO.IOException IOex )
			{
				MessageBox.Show( IOex.ToString() );
			}

		}
		/// <summary>
		/// Overwrites Network.bin in the working directory with the current NetworkSettings.
		/// Load_Network_Data also calls it to create the file with defaults.
		/// </summary>
		public void Save_Network_Data()
		{			
			try 
			{
				using (Stream binFile = File.Open("Network.bin", FileMode.Create)) 
				{
					// Use the BinaryFormatter object to serialize the network settings object to the stream in binary format 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					binaryFormatter.Serialize(binFile, this.NetworkSettings);
				}
			}
			catch( System.IO.IOException IOex )
			{
				MessageBox.Show( IOex.ToString() );
			}
		}
		/// <summary>
		/// Reads the local Settings.bin. Every failure falls into the catch and resets to defaults:
		/// a missing file, an unreadable stream, or content that is not a SettingsValue. It does
		/// not refresh the controls; the callers do that.
		/// </summary>
		private void Load_Data()
		{
			try
			{
				using (Stream binFile = File.Open("Settings.bin", FileMode.Open)) 
				{ 
					// Use the BinaryFormatter object to deserialize the data from the stream into a new settings object 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					// If the file holds another type, the cast throws InvalidCastException, and
					// the catch below handles that as well.
					SettingsValue settings = (SettingsValue)(binaryFormatter.Deserialize(binFile)); 
					// Update 
					SettingValues = settings; 
				} 
			}
			catch 
			{
				// En fil som finns men inte gick att läsa skrivs inte över med standardvärdena
				SettingValues = new SettingsValue();
				SettingValues.SetDefaultValues();
				// Writing the defaults when the file is missing lets the next start read them back
				// instead of failing the same way again.
				if (!File.Exists("Settings.bin"))
					Save_Data();
			}

		}
		/// <summary>
		/// Reads settings from the given path and, on success, mirrors them into the local
		/// Settings.bin; that copy is what the fallback later loads. On any failure it shows a
		/// warning at most once and falls back to the local file. It refreshes the controls in both
		/// cases.
		/// </summary>
		private void Load_Data(string sPath)
		{
			try
			{
				using (Stream binFile = File.Open( sPath , FileMode.Open)) 
				{ 
					// Use the BinaryFormatter object to deserialize the data from the stream into a new settings object 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					// The local overload sets no binder, so only this path maps the stored type
					// names through SparadFilBinder.
					binaryFormatter.Binder = new SparadFilBinder();
					SettingsValue settings = (SettingsValue)(binaryFormatter.Deserialize(binFile)); 
					// Update 
					SettingValues = settings; 
				}
				// Reached only if deserialization succeeded. An exception above skips this line,
				// so an unreadable file at the path never overwrites the local copy.
				Save_Data();
			}
			catch 
			{
				if(!bLostSettingsServerMessageShown)
				{
					MessageBox.Show("Kan inte läsa inställningar från: ( " + sPath +
						" ). Senast sparade inställningar kommmer att användas!" );
					bLostSettingsServerMessageShown = true;
				}
				// If the local file is also unreadable, this fallback leaves SettingValues at its
				// defaults.
				Load_Data();
			}
			// Sits outside the try, so the dialog is refreshed whether the path or the fallback
			// supplied the values.
			UpdateDialog();

		}
		/// <summary>
		/// Reads Network.bin. Unlike Load_Data, any failure replaces the settings with a new
		/// NetworkSettings and saves it at once, which overwrites even an existing but unreadable
		/// file.
		/// </summary>
		private void Load_Network_Data()
		{
			try
			{
				using (Stream binFile = File.Open( "Network.bin" , FileMode.Open)) 
				{ 
					// Use the BinaryFormatter object to deserialize the data from the stream into a new network settings object 
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter (); 
					NetworkSettings settings = (NetworkSettings)(binaryFormatter.Deserialize(binFile)); 
					// Update 
					this.NetworkSettings = settings; 
				} 
			}
			catch 
			{
				this.NetworkSettings = new NetworkSettings();
				Save_Network_Data();
			}

		}
	
	}
}
