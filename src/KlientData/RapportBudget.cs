namespace KlientData
{
	/// <summary>
	/// Class to save data for export file
	/// </summary>
	public class RapportBudget
	{
        /// <summary>
        /// Return string
        /// </summary>
		public string sTitle { get; set; }

        /// <summary>
        /// Return string
        /// </summary>
		public string sPeriod { get; set; }

        /// <summary>
        /// Return decimal
        /// </summary>
		public decimal dBeslutAssTim { get; set; }

        /// <summary>
        /// Return decimal
        /// </summary>
		public decimal dSchemaAssTim { get; set; }

        /// <summary>
        /// Return string
        /// </summary>
		public string sUpprättadAv { get; set; }

        /// <summary>
        /// Return decimal
        /// </summary>
		public decimal dResultat { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
		public RapportBudget(string sTitle, string sPeriod, decimal dBeslutAssTim, decimal dSchemaAssTim,
																string sUpprättadAv,decimal dResultat)
		{
			// This is a plain holder of one budget row for the export; no values are checked or
			// derived.
			this.sTitle = sTitle;
			this.sPeriod = sPeriod;
			this.dBeslutAssTim = dBeslutAssTim;
			this.dSchemaAssTim = dSchemaAssTim;
			this.sUpprättadAv = sUpprättadAv;
			this.dResultat = dResultat;
		}
    }//Class RapportBudget
}
