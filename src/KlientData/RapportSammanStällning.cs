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
	public class RapportSammanStällning
	{
		private SettingsValue m_TempSettings;
		private DateTime DateFrom;
		private DateTime DateTo;

		private decimal dResultat;

		/// <summary>
		/// Creates class to send to Report
		/// </summary>
		public RapportSammanStällning(SettingsValue TempSettings, DateTime DateFrom, DateTime DateTo,
										decimal dResultat)
		{
			this.m_TempSettings = TempSettings;
			this.DateFrom = DateFrom;
			this.DateTo = DateTo;

			// The result is stored as given; this class does no calculation.
			this.dResultat = dResultat;
		}

		/// <summary>
		/// Calc result with cost and income
		/// </summary>
		public decimal dResult
		{
			get { return dResultat; }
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
    }//Class RapportSammanStällning
}
