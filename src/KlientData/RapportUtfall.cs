using System;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using Test;
using System.Globalization;

namespace KlientData
{
	/// <summary>
	/// Class for creating report
	/// </summary>
	public class RapportUtfall
	{
		private SettingsValue m_TempSettings;
		/// <summary>
		/// The dates are public fields, so callers can change them after construction, and
		/// sDateFrom and sDateTo follow.
		/// </summary>
		public DateTime DateFrom;
		public DateTime DateTo;

		private decimal dResultatBudget;
		private decimal dResultatUtfall;
		private decimal dResultatDiff
		{
			get
			{
				// Outcome minus budget. For example, an outcome of 120 against a budget of 100
				// gives 20, so a positive value means the outcome is above budget.
				return dResultatUtfall - dResultatBudget;
			}
		}
		private Klient klient;

		/// <summary>
		/// Creates class to send to Report
		/// </summary>
		public RapportUtfall(SettingsValue TempSettings, DateTime DateFrom, DateTime DateTo,
										decimal dResultatBudget, decimal dResultatUtfall, Klient klient)
		{
			this.m_TempSettings = TempSettings;
			this.DateFrom = DateFrom;
			this.DateTo = DateTo;

			this.dResultatBudget = dResultatBudget;
			this.dResultatUtfall = dResultatUtfall;
			this.klient = klient;
		}

		/// <summary>
		/// Result budget
		/// </summary>
		public decimal dResultBudget
		{
			get { return dResultatBudget; }
			// The difference is computed on each read, so setting either value changes dResultDiff
			// at once.
			set { dResultatBudget = value; }
		}

		/// <summary>
		/// Result Utfall
		/// </summary>
		public decimal dResultUtfall
		{
			get { return dResultatUtfall; }
			set { dResultatUtfall = value; }
		}

		/// <summary>
		/// Diff between budget and utfall
		/// </summary>
		public decimal dResultDiff
		{
			get { return dResultatDiff; }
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
        public string sDateFrom
        {
            // Dates are shown in Swedish short date format, whatever the machine culture is.
            get { return DateFrom.ToString("d", CultureInfo.CreateSpecificCulture("sv-SE")); }
        }

        /// <summary>
        /// Property to send to report
        /// </summary>
        public string sDateTo
        {
            get { return DateTo.ToString("d", CultureInfo.CreateSpecificCulture("sv-SE")); }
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
				MemoryStream stream = new MemoryStream();
				// The logo is re-encoded as GIF on every read, and each call returns a new byte
				// array.
				m_TempSettings.PicLogo.Save(stream, ImageFormat.Gif);
				return stream.ToArray();
			}
        }

		/// <summary>
		/// Name of Klient
		/// </summary>
		public string sNamnBrukare
		{
			get { return klient.sNamn; }
		}

		/// <summary>
		/// Name of ResultatEnhet
		/// </summary>
		public string sReEnhet
		{
			get { return klient.sResultatEnhet; }
		}

    }//Class RapportUtfall
}
