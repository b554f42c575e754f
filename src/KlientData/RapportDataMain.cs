using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mime;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using Test;

namespace KlientData
{
	/// <summary>
	/// Class to communicate data to report
	/// </summary>
	public class RapportDataMain
	{
		private Budget m_TempBudget;
		private SettingsValue m_TempSettings;
		private Klient m_TempKlient;
		private List<OB_Kostnad> OB_KostMånad;
		private string sRapportPeriod;
		private int iAntalMånader = 0;
		private OB_Kostnad OBKostBudgetPeriod;
		private bool bBudgetPeriod = false;
		private decimal dBudgetAntalDagar = 0;
		private decimal dBudgetRapportAntalDagar = 0;
        /// <summary>
        /// Data class
        /// </summary>
        public RapportDataMain(Budget TempBudget, SettingsValue TempSettings, Klient TempKlient, List<OB_Kostnad> OB_List, string RapportPeriod)
        {
			m_TempBudget = TempBudget;
			m_TempSettings = TempSettings;
			m_TempKlient = TempKlient;
			iAntalMånader = OB_List.Count;
			// Count the days inclusively, so a budget running from 1 January to 31 December gives
			// 365 days rather than 364.
			dBudgetAntalDagar = (decimal)( TempBudget.BudgetDateTo - TempBudget.BudgetDateFrom).TotalDays + 1;
			OB_KostMånad = OB_List;
			// A period containing "Hela" means the whole budget. Any other value must equal the
			// sMonth of one entry in OB_List, because Find returns null when nothing matches.
			if (RapportPeriod.Contains("Hela"))
			{
				OB_KostMånad = OB_List;
				m_TempBudget = TempBudget;
			}
			else
			{
				bBudgetPeriod = true;
				// All later single-period figures come from this one month's entry.
				OBKostBudgetPeriod = OB_List.Find(x => x.sMonth == RapportPeriod);
				// The days of the reported month that fall inside the budget. These are scaled
				// against dBudgetAntalDagar in the hour and income properties.
				dBudgetRapportAntalDagar = TempBudget.AntalBudgetDagarMånad(OBKostBudgetPeriod);
			}
			sRapportPeriod = RapportPeriod;
        }

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string sFöretagsNamn
		{
			get { return m_TempSettings.sFöretag; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string sMail
		{
			get { return m_TempSettings.sMail; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp0
		{
			// The KostnadsTyp0 to KostnadsTyp5 properties need ListKostnadsTypFkassa to hold at
			// least six entries.
			get { return m_TempSettings.ListKostnadsTypFkassa[0]; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp1
		{
			get { return m_TempSettings.ListKostnadsTypFkassa[1]; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp2
		{
			get { return m_TempSettings.ListKostnadsTypFkassa[2]; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp3
		{
			get { return m_TempSettings.ListKostnadsTypFkassa[3]; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp4
		{
			get { return m_TempSettings.ListKostnadsTypFkassa[4]; }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string KostnadsTyp5
		{
			get { return m_TempSettings.ListKostnadsTypFkassa[5]; }
		}

		/// <summary>
		/// Calc percent of OBJourBeredskap of all work hours
		/// </summary>
		public float fProcentTidOBJourBeredskap
		{
			get
			{
				float fTidNormal = 0;
				float fTidOB = 0;
				if (bBudgetPeriod)
				{
					// For a single period, only that month's hours are counted. Otherwise every
					// month in OB_KostMånad is summed.
					fTidNormal += OBKostBudgetPeriod.GetNormalAssistansTid();
					fTidOB += OBKostBudgetPeriod.GetOBJourBeredskapTotalAssistansTid();
				}
				else
				{
					foreach (OB_Kostnad OB_Temp in OB_KostMånad)
					{
						fTidNormal += OB_Temp.GetNormalAssistansTid();
						fTidOB += OB_Temp.GetOBJourBeredskapTotalAssistansTid();
					}
				}
				// Share of OB, on-call and standby time in all assistance time. For example, 30 OB
				// hours and 120 normal hours give 0.2. If both are zero, float division gives NaN.
				return fTidOB / (fTidNormal + fTidOB);
			}
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp0
		{
			// The Kommunal flag and the period string are passed on, so the calculation follows
			// the chosen union agreement and report period.
			get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp0, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp1
		{
            get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp1, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp2
		{
			get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp2, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp3
		{
			get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp3, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp4
		{
			get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp4, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

		/// <summary>
		/// Property to send to report
		/// </summary>
		public decimal dKostnadsTyp5
		{
			get { return m_TempBudget.CalcKostnadsTyp(OB_KostMånad, KostnadsTyp5, m_TempSettings.OBInställningar.sValtFörbund == Förbund.Kommunal.ToString(), RapportPeriod); }
		}

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string KlientNamn
        {
            get { return m_TempKlient.sNamn; }
        }

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string ResultatEnhet
		{
			get { return m_TempKlient.sResultatEnhet; }
		}

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string BudgetNamn
        {
            get { return m_TempBudget.sBudgetName; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string BudgetDateFrom
        {
            get { return m_TempBudget.BudgetDateFrom.ToString("d", CultureInfo.CreateSpecificCulture("sv-SE")); }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string BudgetDateTo
        {
            get { return m_TempBudget.BudgetDateTo.ToString("d", CultureInfo.CreateSpecificCulture("sv-SE")); }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string TodaysDate
        {
            get { return DateTime.Today.ToString("d", CultureInfo.CreateSpecificCulture("sv-SE")); }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string UpprättadAv
        {
            get { return m_TempBudget.sUpprättadAv; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal AssistansBelopp
        {
            get { return m_TempBudget.dAssistansBelopp; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal AntalAssistansTimmar
        {
			get
			{
				decimal AntalTimmar = m_TempBudget.CalcAntalTimmar();
				if (bBudgetPeriod)
					return dBudgetRapportAntalDagar / dBudgetAntalDagar * AntalTimmar;
				else
					return AntalTimmar;
			}
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal BeslutadeAssistansTimmar
        {
			get 
			{
				// Decided hours are prorated the same way as planned hours.
				decimal BeslutadTimmar = m_TempBudget.CalcAntalTimmarFK();
				if (bBudgetPeriod)
					return dBudgetRapportAntalDagar / dBudgetAntalDagar * BeslutadTimmar;
				else
					return BeslutadTimmar;
			}
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal AssistansIntäkt
        {
			get
			{
				decimal AssIntäk = m_TempBudget.CalcAssistansIntäkt();
				if (bBudgetPeriod)
				{
					// Income is prorated by the same day ratio as the hours.
					return dBudgetRapportAntalDagar / dBudgetAntalDagar * AssIntäk;
				}
				else
					return AssIntäk;
			}
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal TotSchemalagdaAntalTimmar
        {
			get 
			{
					// For one month, the scheduled time is read from that month's entry instead of
					// the budget total.
					if (bBudgetPeriod)
						return OBKostBudgetPeriod.dTotSchemalagdAssistanstid;
					else
						return  m_TempBudget.dTotSchemaAntalTimmar;
			}
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public decimal SummaIntäkter
        {
			// The whole list and the period are passed, so the period filtering happens inside
			// GetSummaIntäkter.
			get { return m_TempBudget.GetSummaIntäkter(m_TempBudget, OB_KostMånad, RapportPeriod); }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string Företag
        {
            get { return m_TempSettings.sFöretag; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string Adress
        {
            get { return m_TempSettings.sAdress; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string PostAdress
        {
            get { return m_TempSettings.sPostAdress; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string OrgNr
        {
            get { return m_TempSettings.sOrgNr; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string Telefon
        {
            get { return m_TempSettings.sTelefon; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string Mail
        {
            get { return m_TempSettings.sMail; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string Hemsida
        {
            get { return m_TempSettings.sHemsida; }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public byte[] PicLogo
        {
            get
			{
				// The logo is re-encoded as GIF on every read, and each call returns a new byte
				// array.
				MemoryStream stream = new MemoryStream();
				m_TempSettings.PicLogo.Save(stream, ImageFormat.Gif);
				return stream.ToArray();
			}
        }

		/// <summary>
		/// Property to send to report
		/// </summary>
		public string RapportPeriod
		{
			// This returns the period string exactly as it was passed in, including "Hela" for the
			// whole budget.
			get { return sRapportPeriod; }
		}

    }//Class RapportDataMain
}
