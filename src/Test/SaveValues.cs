/*
 * Holds the program's settings as serializable objects. SettingsValue carries rates, account
 * strings, cost and income descriptions and company details, and owns one OB instance with the
 * per-agreement OB tables. A fresh SettingsValue has empty cost and income lists until
 * SetDefaultValues fills them, while OB fills its own tables in its constructor through
 * FListUpdate. OB keeps each agreement's rates, column names, accounts and full-time measures in
 * parallel arrays and gathers them into the ListF lists in KFörb order, so index 0 to 4 of every
 * list describes the same agreement. NetworkSettings holds file paths and two mode flags, and
 * SparadFilBinder limits which types BinaryFormatter may create when such objects are read back.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;

namespace Test
{
    /// <summary>
    /// The value 3 matches the position of "Kommunal" in OB.sFörbund and the number
    /// GetFörbIndexInklKommunal returns for that string.
    /// </summary>
    public enum Förbund { Kommunal = 3 } //Index i sFörbund

    /// <summary>
    /// Marked Serializable, so all its fields are written when an instance is serialized, including
    /// the backing fields of the auto-properties, the nested OB, the lists and the logo image; OB,
    /// KostnadsBeskrivning and IntäktsBeskrivning are marked Serializable as well.
    /// </summary>
    [Serializable]
    public class SettingsValue
    {
        //Dessa värden hämtas i aktuell månad på Inställningssidan
        public decimal dSocialaAvgifter { get; set; }
        public decimal dPension { get; set; }
        public decimal dSLP { get; set; }
        public decimal dSemester { get; set; }
        public string sKollektivAvtal { get; set; }
        public decimal dAdministration { get; set; }

        public decimal dAssistansBelopp { get; set; }
        public string sSocialaAvgifterKonto { get; set; }
        public string sPensionKonto { get; set; }
        public string sSemesterKonto { get; set; }
        public string sAdministrationKonto { get; set; }
        public string sAssistansersättningKonto { get; set; }
        public string sLönKonto { get; set; }
        public string sLSPKonto { get; set; }

        /// <summary>
        /// Six category names. Every category passed to KostnadsBeskrivning in SetDefaultValues is
        /// one of these strings, spelled exactly the same. The defaults use five of them and leave
        /// "Lön i form av OB-tillägg" unused.
        /// </summary>
        public string[] ListKostnadsTypFkassa = new string[] { "Lön (utom OB-tillägg) & lönebikostnader",
                "Lön i form av OB-tillägg", "Assistansomkostnader", "Utbildningskostnader", "Arbetsmiljöinsatser & personalomkostnader", "Administration"};

        /// <summary>
        /// Created with the parameterless OB constructor, so its tables are already filled by
        /// FListUpdate before SetDefaultValues writes the OB account slots.
        /// </summary>
        public OB OBInställningar = new OB();
        public string sSIE3Path { get; set; }

        #region Kostnad och Intäkts beskrivningar
        /// <summary>
        /// Both lists start empty, and SetDefaultValues is what adds the default entries.
        /// </summary>
        public List<KostnadsBeskrivning> ListKostnader = new List<KostnadsBeskrivning>();

        public List<IntäktsBeskrivning> ListIntäkter = new List<IntäktsBeskrivning>();
        #endregion
        #region Logotyp och Beskrivning för huvudsida(Kopplad till fakturasidan)
        /// <summary>
        /// Declared as Image, but SparadFilBinder accepts only Bitmap among the drawing types, so a
        /// logo of any other Image subclass cannot be read back through that binder.
        /// </summary>
        public Image PicLogo { get; set; }
        public string sFöretag { get; set; }
        public string sAdress { get; set; }
        public string sPostAdress { get; set; }
        public string sOrgNr { get; set; }
        public string sTelefon { get; set; }
        public string sMail { get; set; }
        public string sHemsida { get; set; }
        #endregion

        public SettingsValue() { }

        /// <summary>
        /// Rates, account strings and OB account slots are set by plain assignment, so repeating
        /// the call just rewrites them. The cost and income descriptions, however, are appended
        /// with Add, and the lists are not cleared first. A second call on the same instance
        /// therefore leaves each of the 36 cost entries and 3 income entries in the list twice.
        /// </summary>
        public void SetDefaultValues()
        {
            dSocialaAvgifter = 31.42M;
            dSemester = 12;
            dAdministration = 8;
            dPension = 5.6M;
            dAssistansBelopp = 280;
            dSLP = 24.26M;
            sSocialaAvgifterKonto = "7510";
            sPensionKonto = "7410";
            sSemesterKonto = "7082";
            sAdministrationKonto = "3700";
            sAssistansersättningKonto = "3000";
            sLönKonto = "7010";
            sLSPKonto = "7533";
            sSIE3Path = "";
            // Only the first eight Konto values fit here, because sKonto has eight slots.
            // HelgNattMot and StorHelgNattMot index only the ten-column tables, such as the
            // ListFKonto arrays.
            OBInställningar.sKonto[(int)OB.Konto.Kväll] = "7020";
            OBInställningar.sKonto[(int)OB.Konto.Natt] = "7021";
            OBInställningar.sKonto[(int)OB.Konto.Helg] = "7022";
            OBInställningar.sKonto[(int)OB.Konto.StorHelg] = "7023";
            OBInställningar.sKonto[(int)OB.Konto.JourVardag] = "7024";
            OBInställningar.sKonto[(int)OB.Konto.JourHelg] = "7025";
            OBInställningar.sKonto[(int)OB.Konto.BeredVardag] = "7026";
            OBInställningar.sKonto[(int)OB.Konto.BeredHelg] = "7027";

            // Each entry holds a description, a category and an account. Several accounts repeat:
            // "7610" appears on seven entries and "7390" on two, so an account does not identify a
            // single entry.
            ListKostnader.Add(new KostnadsBeskrivning("Administration", "Administration", "3700"));
            ListKostnader.Add(new KostnadsBeskrivning("Aktiviteter utanför hemmet", "Assistansomkostnader", "7390"));
            ListKostnader.Add(new KostnadsBeskrivning("Arbetskläder", "Assistansomkostnader", "5480"));
            ListKostnader.Add(new KostnadsBeskrivning("Arbetsledararvode/lön för arbetsledning", "Lön (utom OB-tillägg) & lönebikostnader", "7110"));
            ListKostnader.Add(new KostnadsBeskrivning("Arbetsmiljöinsatser", "Arbetsmiljöinsatser & personalomkostnader", "7600"));
            ListKostnader.Add(new KostnadsBeskrivning("Arvode för handledare eller dylikt", "Utbildningskostnader", "7601"));            
            ListKostnader.Add(new KostnadsBeskrivning("Assistansomkostnader i hemmet", "Assistansomkostnader", "7390"));
            ListKostnader.Add(new KostnadsBeskrivning("Avgifter för att gå på externa kurser (assistenterna)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Avgifter för att gå på externa kurser (brukaren)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Enklare arbetstekniska hjälpmedel", "Arbetsmiljöinsatser & personalomkostnader", "7601"));
            ListKostnader.Add(new KostnadsBeskrivning("Hyra av rum", "Arbetsmiljöinsatser & personalomkostnader", "5010"));
            ListKostnader.Add(new KostnadsBeskrivning("Hyra kurslokal och liknande", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Interna kursavgifter (assistenter)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Interna kursavgifter (brukaren)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Julgåvor/presenter", "Arbetsmiljöinsatser & personalomkostnader", "7690"));
            ListKostnader.Add(new KostnadsBeskrivning("Logi i samband med kursverksamhet (assistenten)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Logi i samband med kursverksamhet (brukaren)", "Utbildningskostnader", "7610"));
            ListKostnader.Add(new KostnadsBeskrivning("Lön under ej schemalagd utbildning/handledning", "Lön (utom OB-tillägg) & lönebikostnader", "7020"));
            ListKostnader.Add(new KostnadsBeskrivning("Lön under sjukhusvistelse (utöver vad FK beviljat)", "Lön (utom OB-tillägg) & lönebikostnader", "7021"));
            ListKostnader.Add(new KostnadsBeskrivning("Lön vid personal/assistansmöten", "Lön (utom OB-tillägg) & lönebikostnader", "7023"));
            ListKostnader.Add(new KostnadsBeskrivning("Lön vid medarbetarsamtal, lönesamtal och liknande", "Lön (utom OB-tillägg) & lönebikostnader", "7024"));
            ListKostnader.Add(new KostnadsBeskrivning("Mat (pedagogisk måltid)", "Arbetsmiljöinsatser & personalomkostnader", "7314"));
            ListKostnader.Add(new KostnadsBeskrivning("Milersättning", "Lön (utom OB-tillägg) & lönebikostnader", "7331"));
            ListKostnader.Add(new KostnadsBeskrivning("Mertid/övertid", "Lön (utom OB-tillägg) & lönebikostnader", "7010"));
            ListKostnader.Add(new KostnadsBeskrivning("Personalfest", "Arbetsmiljöinsatser & personalomkostnader", "7630"));
            ListKostnader.Add(new KostnadsBeskrivning("Personalvård (t.ex. fika, friskvård)", "Arbetsmiljöinsatser & personalomkostnader", "7690"));
            
            ListKostnader.Add(new KostnadsBeskrivning("Resa i samband med kursverksamhet (assistenten)", "Utbildningskostnader", "5800"));
            ListKostnader.Add(new KostnadsBeskrivning("Resa i samband med kursverksamhet (brukaren)", "Utbildningskostnader", "5800"));
            ListKostnader.Add(new KostnadsBeskrivning("Resor", "Assistansomkostnader", "5800"));
            ListKostnader.Add(new KostnadsBeskrivning("Restidsersättning", "Lön (utom OB-tillägg) & lönebikostnader", "7025"));
            ListKostnader.Add(new KostnadsBeskrivning("Semesterkostnader för t.ex. föräldraledighet", "Lön (utom OB-tillägg) & lönebikostnader", "7082"));
            ListKostnader.Add(new KostnadsBeskrivning("Sjuklön", "Lön (utom OB-tillägg) & lönebikostnader", "7081"));
            ListKostnader.Add(new KostnadsBeskrivning("Skattepliktiga förmåner till assistenterna", "Lön (utom OB-tillägg) & lönebikostnader", "7380"));
            ListKostnader.Add(new KostnadsBeskrivning("Traktamente (skattefritt)", "Lön (utom OB-tillägg) & lönebikostnader", "7321"));
            ListKostnader.Add(new KostnadsBeskrivning("Traktamente (skattepliktigt)", "Lön (utom OB-tillägg) & lönebikostnader", "7322"));
            ListKostnader.Add(new KostnadsBeskrivning("Uppsägningslön", "Lön (utom OB-tillägg) & lönebikostnader", "7026"));

            // Income entries carry only a description and an account, with no category as the cost
            // entries have.
            ListIntäkter.Add(new IntäktsBeskrivning("Ersättning för personlig assistans LSS","3004"));            
            ListIntäkter.Add(new IntäktsBeskrivning("Tillfälligt utökat behov, sjukfrånvaro","3005"));
            ListIntäkter.Add(new IntäktsBeskrivning("Tillfälligt utökat behov","3006")); 
        }
        /// <summary>
        /// Reads the chosen agreement from OBInställningar.sValtFörbund and compares it with exact,
        /// case-sensitive string equality. "Vårdföretagarna" gives 0, and every other value, null
        /// included, gives 1, so "KFO" and "Kommunal" both give 1.
        /// </summary>
        public int GetFörbIndex()
        {
            if (OBInställningar.sValtFörbund == "Vårdföretagarna")
                return 0;
            else
                return 1;
        }
        /// <summary>
        /// Same mapping as the parameterless overload, applied to the given string instead of the
        /// saved choice in OBInställningar.
        /// </summary>
        public int GetFörbIndex(string sValtförbund)
        {
            if (sValtförbund == "Vårdföretagarna")
                return 0;
            else
                return 1;
        }
        /// <summary>
        /// The possible results are 0, 1 and 3. "Vårdföretagarna" gives 0 and "Kommunal" gives 3,
        /// the Förbund.Kommunal value; "KFO", "Ej Kollektivavtal" and any other string give 1.
        /// Comparisons are exact and case-sensitive, so "kommunal" also gives 1.
        /// </summary>
        public int GetFörbIndexInklKommunal(string sValtförbund)
        {
            if (sValtförbund == "Vårdföretagarna")
                return 0;
            else if (sValtförbund == "KFO")
                return 1;
            else if (sValtförbund == "Ej Kollektivavtal")
                return 1;
            else if (sValtförbund == "Kommunal") 
                return 3;
            else
                return 1;
        }
        /// <summary>
        /// Same mapping as the string overload, applied to OBInställningar.sValtFörbund; with its
        /// default "Vårdföretagarna" it returns 0.
        /// </summary>
        public int GetFörbIndexInklKommunal()
        {
            if (OBInställningar.sValtFörbund == "Vårdföretagarna")
                return 0;
            else if (OBInställningar.sValtFörbund == "KFO")
                return 1;
            else if (OBInställningar.sValtFörbund == "Ej Kollektivavtal")
                return 1;
            else if (OBInställningar.sValtFörbund == "Kommunal")
                return 3;
            else
                return 1;
        }
    }

    /// <summary>
    /// One cost line made of a description, a category and an account, all plain strings, with no
    /// check that the category is one of ListKostnadsTypFkassa.
    /// </summary>
    [Serializable]
    public class KostnadsBeskrivning
    {
        public string sKostnadsBeskrivning { get; set; }
        public string sKostnadsTyp { get; set; }
        public string sKonto { get; set; }
        /// <summary>
        /// The getter always returns "Lägg till" and the setter discards whatever is assigned, so
        /// the value never changes.
        /// </summary>
        public string sLäggTill
        {
            get
            {
                return "Lägg till";
            }
            set
            {
                ;
            }
        }
        public KostnadsBeskrivning(string KostnadsBeskrivning, string Kostnadskategori, string Konto)
        {
            sKostnadsBeskrivning = KostnadsBeskrivning;
            sKostnadsTyp = Kostnadskategori;
            sKonto = Konto;
        }

        /// <summary>
        /// List.Find returns the first element whose sKonto equals the given string, or null when
        /// none does, and the null test turns that into a bool. With the default list, "7610" gives
        /// true and "9999" gives false. A null list throws NullReferenceException, and a null
        /// sKonto matches only entries whose account is null.
        /// </summary>
        public static bool FindKontoInList(List<KostnadsBeskrivning> ListKost, string sKonto)
        {
            if (ListKost.Find(delegate(KostnadsBeskrivning x) { return x.sKonto == sKonto; })==null)
            {
                return false;
            }
            else
                return true;
        }
    }
    /// <summary>
    /// Income line with a description and an account; its sLäggTill behaves like the one in
    /// KostnadsBeskrivning, fixed at "Lägg till".
    /// </summary>
    [Serializable]
    public class IntäktsBeskrivning
    {
        public string sIntäktsBeskrivning { get; set; }
        public string sKonto { get; set; }
        public string sLäggTill
        {
            get
            {
                return "Lägg till";
            }
            set
            {
                ;
            }
        }
        public IntäktsBeskrivning(string IntäktsBeskrivning, string Konto)
        {
            sIntäktsBeskrivning = IntäktsBeskrivning;
            sKonto = Konto;
        }
    }

    [Serializable]
    public class OB
    {
        /// <summary>
        /// The values 0 to 4 match the order in which FListUpdate adds the five agreements to
        /// ListFTaxa, ListFNamn, ListFKonto and ListFHeltidsmått.
        /// </summary>
        public enum KFörb { PAN = 0, PAN_Anhörig = 1, HÖK = 2, Flex1 = 3, Flex2 = 4 }; //Kollektivavtal typer
        /// <summary>
        /// Values 0 to 7 also index the eight-slot sKonto, KFO and PVAF arrays and the eight
        /// columns of dOBKostnadP1 and dOBKostnadP2. Values 8 and 9 exist only in the ten-column
        /// agreement tables.
        /// </summary>
        public enum Konto { Kväll = 0, Natt = 1, Helg = 2, StorHelg = 3, JourVardag = 4, JourHelg = 5, BeredVardag = 6, BeredHelg = 7, HelgNattMot = 8, StorHelgNattMot = 9 }; //Kolumner i ListFTaxa och ListFKonto
        /// <summary>
        /// Set to today by the parameterless constructor and taken from the source by the copy
        /// constructor.
        /// </summary>
        public DateTime DateNyAvtalsPeriod { get; set; }

        public string[] sFörbund = new string[] { "Vårdföretagarna", "KFO", "Ej kollektivavtal", "Kommunal" };
        public string[] PAN;
        public string[] PAN_Anhörig; //Alt OB pålägg för anhörigbidrag
        public string[] HÖK;
        public string[] FLEX1;
        public string[] FLEX2;
        /// <summary>
        /// KFO and PVAF hold eight names each, one per Konto value from Kväll to BeredHelg.
        /// </summary>
        public string[] KFO = new string[] { "OB kväll", "OB natt", "OB helg", "OB storhelg", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg" };
        public string[] PVAF = new string[] { "OB D", "OB C", "OB B", "OB A", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg" };
        /// <summary>
        /// Four values per agreement; FListUpdate creates them only while they are null.
        /// </summary>
        public decimal[] dHeltidsmåttPAN;
        public decimal[] dHeltidsmåttPAN_Anhörig;
        public decimal[] dHeltidsmåttHÖK;
        public decimal[] dHeltidsmåttFLEX1;
        public decimal[] dHeltidsmåttFLEX2;
        /// <summary>
        /// Two rows of eight rates, one column per Konto value from Kväll to BeredHelg. P2 starts
        /// with the same numbers as P1 but is a separate array, so the two can be changed
        /// independently.
        /// </summary>
        public decimal[,] dOBKostnadP1 = new decimal[,] { {19.26M, 38.84M,  47.90M,  95.90M,  25.68M,  51.42M , 10.32M , 20.64M  },
                                                               {19.18M, 36.68M,  47.7M,  95.52M,  32.19M,  64.48M , 15.21M ,  30    }  };
        public decimal[,] dOBKostnadP2 = new decimal[,] { {19.26M, 38.84M,  47.90M,  95.90M,  25.68M,  51.42M , 10.32M , 20.64M  },
                                                               {19.18M, 36.68M,  47.7M,  95.52M,  32.19M,  64.48M , 15.21M ,  30    }  };

        public decimal[,] dOBPAN;
        public decimal[,] dOBPAN_Anhörig;
        public decimal[,] dOBHÖK;
        public decimal[,] dOBFLEX1;
        public decimal[,] dOBFLEX2;

        //Kontoplan för OB-periodiseringar
        #region Konto Listor och variablar
        public string[] sKonto = new string[] { "2***", "****", "****", "****", "****", "****", "****", "****" }; //Ex: sKonto[0] = "7010", För den datumvalda periodens OB kontoplan
        
        public string[] PANKonto;
        public string[] PAN_AnhörigKonto;
        public string[] HÖKKonto;
        public string[] FLEX1Konto;
        public string[] FLEX2Konto;

        //Listor som utökar systemet
        public List<decimal[,]> ListFTaxa;
        public List<string[]> ListFNamn;
        public List<string[]> ListFKonto;
        public List<decimal[]> ListFHeltidsmått;

        public bool[] ListAktiveraPeriod;
        public DateTime[] ListDateNyPeriod;

        public bool bP2Aktiv = false;
        /// <summary>
        /// Read by the GetFörbIndex methods of SettingsValue; the default "Vårdföretagarna" maps to
        /// 0 in all of them.
        /// </summary>
        public string sValtFörbund = "Vårdföretagarna"; //Inställningsspara
        #endregion

        /// <summary>
        /// Sets the agreement date to today and then lets FListUpdate build every remaining table,
        /// name array and list. All of these start null, since only sFörbund, sKonto, KFO, PVAF,
        /// the dOBKostnad arrays and the two settings fields have initializers.
        /// </summary>
        public OB()
        {
            DateNyAvtalsPeriod = DateTime.Today;
            FListUpdate();
        }
        /// <summary>
        /// Builds defaults with FListUpdate first and then takes values from the source. ListFTaxa,
        /// ListFKonto and sKonto are assigned by reference, so this instance and the source share
        /// those lists and that array, and a change through either shows in both. Fields not named
        /// here, such as the dOB and Heltidsmått arrays and ListFHeltidsmått, keep the fresh
        /// defaults.
        /// </summary>
        public OB(OB OBInställningar)
        {
            DateNyAvtalsPeriod = OBInställningar.DateNyAvtalsPeriod;
            // Assigned before FListUpdate runs, so a source array with fewer than four names is
            // replaced there by the four default names.
            sFörbund = OBInställningar.sFörbund;
            FListUpdate();
            // Replaces the lists FListUpdate has just built with the source's own lists.
            ListFTaxa = OBInställningar.ListFTaxa;
            ListFKonto = OBInställningar.ListFKonto;
            // The bounds 2 and 8 are the dimensions of dOBKostnadP1 and dOBKostnadP2. The values
            // are copied one by one into this instance's own arrays, and a smaller source array
            // throws IndexOutOfRangeException.
            for(int i1=0; i1<2; i1++)
                for (int i2 = 0; i2 < 8; i2++)
                {
                    dOBKostnadP1[i1, i2] = OBInställningar.dOBKostnadP1[i1, i2];
                    dOBKostnadP2[i1, i2] = OBInställningar.dOBKostnadP2[i1, i2];
                }
            sKonto = OBInställningar.sKonto;
            bP2Aktiv = OBInställningar.bP2Aktiv;
            sValtFörbund = OBInställningar.sValtFörbund;
        }
        /// <summary>
        /// The name arrays are rebuilt on every call. The rate, account, full-time and period
        /// arrays, and the ListFTaxa, ListFKonto and ListFHeltidsmått lists, are created only while
        /// still null, so values already set survive a repeat call.
        /// </summary>
        public void FListUpdate()
        {
            // Ten names per agreement, one per Konto value, including the two Natt mot columns.
            PAN = new string[] {"OB D", "OB C", "OB B", "OB A", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg", "OB B Natt mot", "OB A Natt mot" };
            PAN_Anhörig = new string[] {"OB D", "OB C", "OB B", "OB A", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg", "OB B Natt mot", "OB A Natt mot" }; 
            HÖK = new string[] {"OB D", "OB C", "OB B", "OB A", "Jour < 50h", "Jour > 50h", "Beredskap < 150h", "Beredskap > 150h", "OB B Natt mot", "OB A Natt mot" };
            FLEX1 = new string[] { "OB D ", "OB C", "OB B", "OB A", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg", "OB B Natt mot", "OB A Natt mot" };
            FLEX2 = new string[] { "OB D (min/arb h)", "OB C (min/arb h)", "OB B (min/arb h)", "OB A (min/arb h)", "Jour vardag", "Jour helg", "Beredskap vardag", "Beredskap helg", "OB B Natt mot (min/arb h)", "OB A Natt mot (min/arb h)" }; 

            //Utökarkoder för ej kollektivavtal alternativet
            if (dHeltidsmåttPAN == null)
                dHeltidsmåttPAN = new decimal[] { 40, 0, 0, 0};
            if (dHeltidsmåttPAN_Anhörig == null)
                dHeltidsmåttPAN_Anhörig = new decimal[] { 40, 0, 0, 0 };
            if (dHeltidsmåttHÖK == null)
                dHeltidsmåttHÖK = new decimal[] { 40, 38.25M, 36.2M, 34.2M};
            if (dHeltidsmåttFLEX1 == null)
                dHeltidsmåttFLEX1 = new decimal[] { 40, 38.25M, 36.2M, 34.2M };
            if (dHeltidsmåttFLEX2 == null)
                dHeltidsmåttFLEX2 = new decimal[] { 40, 38.25M, 36.2M, 34.2M };

            //Utökarkoder för ej kollektivavtal alternativet
            if (dOBPAN == null)
                dOBPAN = new decimal[,] { {20.5M,	43.4M,	50.8M, 99.3M,	17.4M, 0, 0, 0,	58.4M,	119.2M },
                                                                {     20.5M,	43.4M,	50.8M, 99.3M,	17.4M, 0, 0, 0,	58.4M,	119.2M } };
            // Each agreement table has two rows of ten columns in Konto order. PAN_Anhörig differs
            // from PAN only in the Jour vardag column, which is 0 here instead of 17.4.
            if (dOBPAN_Anhörig == null)
                dOBPAN_Anhörig = new decimal[,] { {20.5M,	43.4M,	50.8M, 99.3M,	0, 0, 0, 0,	58.4M,	119.2M },
                                                                {     20.5M,	43.4M,	50.8M, 99.3M,	0, 0, 0, 0,	58.4M,	119.2M } };
            if (dOBHÖK == null) //Obs vid jourtid under fyra timmar blir lönen, ordinarie och någon form av beredskapstillägg.
                dOBHÖK = new decimal[,] { { 20.5M, 43.4M, 50.8M, 99.3M, 29.2M, 58.4M, 14, 27.7M, 58.4M, 119.2M },
                                                    { 20.5M, 43.4M, 50.8M, 99.3M, 29.2M, 58.4M, 14, 27.7M, 58.4M, 119.2M } };
            // The first eight columns repeat the dOBKostnadP1 figures, and the two Natt mot
            // columns reuse the Beredskap vardag and Beredskap helg values of the same row.
            if (dOBFLEX1 == null)
                dOBFLEX1 = new decimal[,] { { 19.26M,	38.84M,	47.90M,	95.90M,	25.68M,	51.42M,	10.32M,	20.64M, 10.32M,	20.64M},
                                                                {     19.18M,	36.68M,   47.7M,	95.52M,	32.19M,	64.48M,	15.21M,	30, 15.21M,	30,} };
            if (dOBFLEX2 == null) //Det här värdet är för antalet arbetstimmar som ska multipliceras med variabeln dOBKostnad och dOBFLEX1,
                dOBFLEX2 = new decimal[,] { { 13, 26, 31, 60, 0, 0, 0, 0, 36, 72},
                                                     { 13, 26, 31, 60, 0, 0, 0, 0, 36, 72} };

            // Five slots each, the same count as the KFörb values; every date starts at today and
            // every flag starts false.
            if (ListAktiveraPeriod == null)
                ListAktiveraPeriod = new bool[] { false, false, false, false, false };
            if (ListDateNyPeriod == null)
                ListDateNyPeriod = new DateTime[] { DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today, DateTime.Today};

            // Ten account strings per agreement, one per Konto column.
            if (PANKonto == null)
                PANKonto = new string[] { "1***", "****", "****", "****", "****", "****", "****", "****", "****", "****" };
            if (PAN_AnhörigKonto == null)
                PAN_AnhörigKonto = new string[] { "1***", "****", "****", "****", "****", "****", "****", "****", "****", "****" };
            if (HÖKKonto == null)
                HÖKKonto = new string[] { "1***", "****", "****", "****", "****", "****", "****", "****", "****", "****" };
            if (FLEX1Konto == null)
                FLEX1Konto = new string[] { "1***", "****", "****", "****", "****", "****", "****", "****", "****", "****" };
            if (FLEX2Konto == null)
                FLEX2Konto = new string[] { "1***", "****", "****", "****", "****", "****", "****", "****", "****", "****" };

            // The lists hold references to the arrays created above, not copies, so a change made
            // through ListFTaxa[0] is a change to dOBPAN. Because a list is built only while null,
            // an instance whose lists already exist keeps them unchanged.
            if (ListFTaxa == null)
            {
                ListFTaxa = new List<decimal[,]>();
                ListFTaxa.Add(dOBPAN);
                ListFTaxa.Add(dOBPAN_Anhörig);
                ListFTaxa.Add(dOBHÖK);
                ListFTaxa.Add(dOBFLEX1);
                ListFTaxa.Add(dOBFLEX2);
            }
            // Rebuilt on every call, unlike the other lists, so it always points at the name
            // arrays created just above.
            ListFNamn = new List<string[]>();
            ListFNamn.Add(PAN);
            ListFNamn.Add(PAN_Anhörig);
            ListFNamn.Add(HÖK);
            ListFNamn.Add(FLEX1);
            ListFNamn.Add(FLEX2);

            if (ListFKonto == null)
            {
                ListFKonto = new List<string[]>();
                ListFKonto.Add(PANKonto);
                ListFKonto.Add(PAN_AnhörigKonto);
                ListFKonto.Add(HÖKKonto);
                ListFKonto.Add(FLEX1Konto);
                ListFKonto.Add(FLEX2Konto);
            }

            // Same order as ListFTaxa, so ListFHeltidsmått[2] is dHeltidsmåttHÖK, whose first
            // value is 40.
            if (ListFHeltidsmått == null)
            {
                ListFHeltidsmått = new List<decimal[]>();
                ListFHeltidsmått.Add(dHeltidsmåttPAN);
                ListFHeltidsmått.Add(dHeltidsmåttPAN_Anhörig);
                ListFHeltidsmått.Add(dHeltidsmåttHÖK);
                ListFHeltidsmått.Add(dHeltidsmåttFLEX1);
                ListFHeltidsmått.Add(dHeltidsmåttFLEX2);
            }

            // Any array with fewer than four names, an empty one included, is replaced by the four
            // default names. A null sFörbund throws here, because Length is read first.
            if (sFörbund.Length < 4) //Utökad lista
                sFörbund = new string[] { "Vårdföretagarna", "KFO", "Ej kollektivavtal", "Kommunal" };
        }
    }

    /// <summary>
    /// FilePath starts as an empty list, both mode flags start false, and the two path properties
    /// start null.
    /// </summary>
    [Serializable]
    public class NetworkSettings
    {
        public List<string> FilePath = new List<string>();
        public string SettingsFilePath { get; set; }
        public string MainFilePath { get; set; }
        public bool NetworkMode { get; set; }
        public bool NetworkSettingsMode { get; set; }
        public NetworkSettings()
        {
            NetworkMode = false;
            NetworkSettingsMode = false;
        }
    }

    /// <summary>
    /// Lets BinaryFormatter read only the types that the settings and customer files hold: the
    /// program's own types, lists and arrays of them and of simple values, and the logo's Bitmap.
    /// Any other type in the file stops the read.
    /// </summary>
    public class SparadFilBinder : System.Runtime.Serialization.SerializationBinder
    {
        /// <summary>
        /// Type.GetType returns null for an assembly-qualified name it cannot resolve, and Tillåten
        /// rejects null. An unknown type therefore ends the read with the same
        /// SerializationException as a disallowed one, naming typeName.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type typ = Type.GetType(typeName + ", " + assemblyName);
            if (!Tillåten(typ))
                throw new System.Runtime.Serialization.SerializationException("Otillåten typ i filen: " + typeName);
            return typ;
        }

        /// <summary>
        /// Works recursively. Arrays of any rank are judged by their element type, and generics
        /// pass only as List&lt;T&gt; or BindingList&lt;T&gt; whose argument passes too. For
        /// example, List&lt;decimal[,]&gt; passes through decimal, while Dictionary&lt;string,
        /// string&gt; fails at the generic check. Other types pass if they come from this program's
        /// assembly, which covers its classes and enums, or are primitive, string, decimal,
        /// DateTime, TimeSpan or Bitmap.
        /// </summary>
        static bool Tillåten(Type typ)
        {
            if (typ == null)
                return false;
            if (typ.IsArray)
                return Tillåten(typ.GetElementType());
            if (typ.IsGenericType)
                return (typ.GetGenericTypeDefinition() == typeof(List<>) || typ.GetGenericTypeDefinition() == typeof(System.ComponentModel.BindingList<>))
                    && Tillåten(typ.GetGenericArguments()[0]);
            // Image itself is not on this list, so only a Bitmap logo passes. Enums from other
            // assemblies fail, because IsPrimitive is false for enums.
            return typ.Assembly == typeof(SparadFilBinder).Assembly || typ.IsPrimitive || typ == typeof(string) || typ == typeof(decimal)
                || typ == typeof(DateTime) || typ == typeof(TimeSpan) || typ == typeof(Bitmap);
        }
    }
}
