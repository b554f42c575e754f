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
	public class RapportKunder
	{
		private SettingsValue m_TempSettings;

		/// <summary>
		/// Creates class to send to Report
		/// </summary>
		public RapportKunder(SettingsValue TempSettings)
		{
			this.m_TempSettings = TempSettings;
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
        public string TodaysDate
        {
            // Dates are shown in Swedish short date format, whatever the machine culture is.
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
    }//Class RapportKunder
}
