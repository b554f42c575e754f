/*
 * Builds the account rows of a budget for export: five fixed wage on-cost rows, OB supplement rows
 * and one row per extra cost item, each with a description, an amount and an account.
 * CreateKostnadKontoLista fills these rows for the whole budget or for one month, using Budget,
 * Personal, OB_Kostnad and the settings, and then drops every row whose amount is zero.
 * AddKostKontoListToList and SumKontoLista merge rows that share both account and description by
 * adding their amounts. The first changes the target list and its objects in place, while the
 * second returns new objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jsiSIE;

namespace KlientData
{
	/// <summary>
	/// Class for create List of conto and cost for export to Excel file
	/// </summary>
	public class KostnadKonto
	{
        /// <summary>
        /// Return string
        /// </summary>
		public string sKostnadsBeskrivning { get; set; }

        /// <summary>
        /// Return decimal
        /// </summary>
		public decimal dKostnad { get; set; }

        /// <summary>
        /// Return string
        /// </summary>
		public string sKonto { get; set; }

		/// <summary>
		/// Constructor
		/// </summary>
        public KostnadKonto(string KostBeskrivning, decimal Kostnad, string Konto)
        {
			this.sKostnadsBeskrivning = KostBeskrivning;
			this.dKostnad = Kostnad;
			this.sKonto = Konto;
        }

		/// <summary>
		/// Add a list with name, cost and conto to a local list
		/// </summary>
		public static void AddKostKontoListToList(List<KostnadKonto> KontoLista, List<KostnadKonto> LäggTillKontonLista)
		{
			foreach (KostnadKonto New_Kost in LäggTillKontonLista)
			{
				bool bNotAdded = true;
				foreach (KostnadKonto Lista_Kost in KontoLista)
				{
					// A match needs both the account and the description to be equal, so a row
					// with the same account but a different description stays a separate row.
					if ((New_Kost.sKonto == Lista_Kost.sKonto) && (New_Kost.sKostnadsBeskrivning == Lista_Kost.sKostnadsBeskrivning))
					{
						Lista_Kost.dKostnad = Lista_Kost.dKostnad + New_Kost.dKostnad;
						bNotAdded = false;
						break;
					}
				}
				// An unmatched row is added as the same object, not a copy, so a later row in
				// LäggTillKontonLista with the same key is summed into that object and changes it
				// for the caller too.
				if (bNotAdded)
					KontoLista.Add(New_Kost);
			}
		}

		/// <summary>
		/// Creates a list with name, conto and cost of wage
		/// </summary>
		/// <param name="budget"></param>
		/// <param name="OB_KostMånad"></param>
		/// <param name="SettingsValues"></param>
		/// <param name="sBudgetPeriod"></param>
		/// <returns></returns>
		public static List<KostnadKonto> CreateKostnadKontoLista(Budget budget, List<OB_Kostnad> OB_KostMånad, Test.Settings SettingsValues, string sBudgetPeriod)
		{
			List<KostnadKonto> KontoLista = new List<KostnadKonto>();
			// The five fixed rows start at zero and only accumulate. They go into KontoLista by
			// reference, so amounts added after they enter the list still show up in it.
			KostnadKonto Lön = new KostnadKonto("Lön", 0, SettingsValues.SettingValues.sLönKonto);
			KostnadKonto Pension = new KostnadKonto("Pension", 0, SettingsValues.SettingValues.sPensionKonto);
			KostnadKonto SocialaAvgifter = new KostnadKonto("Arbetsgivaravgifter", 0, SettingsValues.SettingValues.sSocialaAvgifterKonto);
			KostnadKonto SLP = new KostnadKonto("Särskilld löneskatt(SLP)", 0, SettingsValues.SettingValues.sLSPKonto);
			KostnadKonto Semester = new KostnadKonto("Semesterersättning", 0, SettingsValues.SettingValues.sSemesterKonto);
			List<KostnadKonto> OBLista = new List<KostnadKonto>();

			DateTime FromDate = budget.BudgetDateFrom;
			DateTime ToDate = budget.BudgetDateTo;
			bool bBudgetPeriod = false;
			// A null period, or one containing "Hela", means the whole budget. Any other text must
			// equal an sMonth in OB_KostMånad.
			if (sBudgetPeriod == null || sBudgetPeriod.Contains("Hela"))
			{
				FromDate = budget.BudgetDateFrom;
				ToDate = budget.BudgetDateTo;
			}
			else
			{
				bBudgetPeriod = true;
				try
				{
					FromDate = OB_KostMånad.Find(x => x.sMonth == sBudgetPeriod).FromDate;
					// The period ends on the last day of FromDate's month. For example, a FromDate
					// on day 15 of a 31-day month gives a ToDate on day 31 of that month.
					ToDate = new DateTime(FromDate.Year, FromDate.Month, DateTime.DaysInMonth(FromDate.Year, FromDate.Month));
				}
				catch (Exception ex)
				{
					// When no month matches, Find returns null and reading FromDate throws. The
					// message box shows the exception, FromDate keeps the budget start, and
					// bBudgetPeriod stays true, so the month filters below still skip every entry.
					System.Windows.Forms.MessageBox.Show(ex.ToString());
				}
			}
			if (budget.bIndividSchema)
			{
				foreach (Personal personal in budget.PersonalList)
				{
					decimal Lönekost = 0;
					// Slot i holds the i-th OB sum in the order assigned below, from dOBkvällSum
					// to dOBStorHelgNattMotSum. The same index picks the name and account from the
					// settings lists, so this order must match them.
					decimal[] OB_kostnad = new decimal[10];
					Lönekost = personal.CalcPersonalKostnadIndividSchemaBrutto(FromDate, budget.BudgetDateTo, SettingsValues.SettingValues.OBInställningar.sValtFörbund == Test.Förbund.Kommunal.ToString(), sBudgetPeriod);
					Lön.dKostnad = Lön.dKostnad + Lönekost;
					Semester.dKostnad = Semester.dKostnad + budget.CalcKostSemester(Lönekost, personal.dSemester);
					SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(Lönekost, personal.dSocialaAvg, personal.dSemester);
					Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(Lönekost, personal.dPension, personal.dSLP, personal.dSemester);
					SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(Lönekost, personal.dSemester, personal.dPension, personal.dSLP);
					foreach (OB_Kostnad OBLön in personal.OBKostnad)
					{
						// For a single month, only OB entries whose sMonth equals the period text
						// are summed. For the whole budget, every entry is summed.
						if (bBudgetPeriod)
						{
							if (OBLön.sMonth != sBudgetPeriod)
							{
								continue;
							}
						}
						OB_kostnad[0] = OB_kostnad[0] + OBLön.dOBkvällSum;
						OB_kostnad[1] = OB_kostnad[1] + OBLön.dOBNattSum;
						OB_kostnad[2] = OB_kostnad[2] + OBLön.dOBHelgSum;
						OB_kostnad[3] = OB_kostnad[3] + OBLön.dOBStorHelgSum;
						OB_kostnad[4] = OB_kostnad[4] + OBLön.dOBJourVardSum;
						OB_kostnad[5] = OB_kostnad[5] + OBLön.dOBJourHelgSum;
						OB_kostnad[6] = OB_kostnad[6] + OBLön.dOBBeredVardSum;
						OB_kostnad[7] = OB_kostnad[7] + OBLön.dOBBeredHelgSum;
						if (OB_kostnad.Length == 10)
						{
							OB_kostnad[8] = OB_kostnad[8] + OBLön.dOBHelgNattMotSum;
							OB_kostnad[9] = OB_kostnad[9] + OBLön.dOBStorHelgNattMotSum;
						}
					}
					// A negative agreement index sends this person to the 8-slot branch even when
					// Kommunal is chosen, so slots 8 and 9 are never booked for them.
					int iAvtal = OB_Kostnad.GetAvtalIndexKommun(personal.sAvtalKommun);
					if (SettingsValues.SettingValues.OBInställningar.sValtFörbund == Test.Förbund.Kommunal.ToString() 
						&& iAvtal >= 0)
					{
						for (int i = 0; i < 10; i++)
						{
							// Rows from different people merge when both account and name match,
							// so OBLista ends with one row per key across all staff.
							KostnadKonto OBKost = OBLista.Find(k => k.sKonto == SettingsValues.SettingValues.OBInställningar.ListFKonto[iAvtal][i] &&
													k.sKostnadsBeskrivning == SettingsValues.SettingValues.OBInställningar.ListFNamn[iAvtal][i]);
							if (OBKost != null)
								OBKost.dKostnad = OBKost.dKostnad + OB_kostnad[i];
							else
								OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.ListFNamn[iAvtal][i], OB_kostnad[i],
																SettingsValues.SettingValues.OBInställningar.ListFKonto[iAvtal][i]));
							// On-costs for OB amounts pass 0 as the vacation argument, and no
							// vacation amount is added for them.
							Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(OB_kostnad[i], personal.dPension, personal.dSLP, 0);
							SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(OB_kostnad[i], personal.dSocialaAvg, 0);
							SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(OB_kostnad[i], 0, personal.dPension, personal.dSLP);
						}
					}
                    else
                    {
						for (int i = 0; i < 8; i++)
						{
							// Bits 64, 128 and 256 of iHängAvtal exclude slots 0–3, 4–5 and 6–7.
							// An excluded slot gets neither an OB row nor on-costs. For example,
							// iHängAvtal = 192 (64 + 128) leaves only slots 6 and 7.
							if (((personal.iHängAvtal & 64) == 64) && (i < 4))
							{
								continue;
							}
							else if (((personal.iHängAvtal & 128) == 128) && (i > 3 && i < 6))
							{
								continue;
							}
							else if (((personal.iHängAvtal & 256) == 256) && (i > 5 && i < 8))
							{
								continue;
							}
							else
							{
								// When the chosen union equals sFörbund[0], the PVAF names are
								// used, otherwise the KFO names. Both share the sKonto accounts by
								// slot index.
								if (SettingsValues.SettingValues.OBInställningar.sValtFörbund == SettingsValues.SettingValues.OBInställningar.sFörbund[0])
								{	//PVAF
									KostnadKonto PVAFKost = OBLista.Find(k => k.sKonto == SettingsValues.SettingValues.OBInställningar.sKonto[i] &&
													k.sKostnadsBeskrivning == SettingsValues.SettingValues.OBInställningar.PVAF[i]);
									if (PVAFKost != null)
										PVAFKost.dKostnad = PVAFKost.dKostnad + OB_kostnad[i];
									else
										OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.PVAF[i],
																	OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.sKonto[i]));

								}
								else
								{	//KFO
									KostnadKonto KFOKost = OBLista.Find(k => k.sKonto == SettingsValues.SettingValues.OBInställningar.sKonto[i] &&
													k.sKostnadsBeskrivning == SettingsValues.SettingValues.OBInställningar.KFO[i]);
									if (KFOKost != null)
										KFOKost.dKostnad = KFOKost.dKostnad + OB_kostnad[i];
									else
                                    {
										if (SettingsValues.SettingValues.OBInställningar.sValtFörbund == SettingsValues.SettingValues.OBInställningar.sFörbund[0])
											OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.PVAF[i],
																		OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.sKonto[i]));
										else
											OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.KFO[i],
											OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.sKonto[i]));
									}
								}
								Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(OB_kostnad[i], personal.dPension, personal.dSLP, 0);
								SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(OB_kostnad[i], personal.dSocialaAvg, 0);
								SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(OB_kostnad[i], 0, personal.dPension, personal.dSLP);
							}
						}
					}
				}
				// The output order is wage, OB rows, vacation, pension, employer fees and SLP.
				// Rows from KostnadsList are appended after these.
				KontoLista.Add(Lön);
				foreach (KostnadKonto kost in OBLista)
					KontoLista.Add(kost);
				KontoLista.Add(Semester);
				KontoLista.Add(Pension);
				KontoLista.Add(SocialaAvgifter);
				KontoLista.Add(SLP);
			}
            else
            {
				// A single array sums OB amounts over all matching months for the whole budget,
				// instead of per person.
				decimal[] OB_kostnad = new decimal[10];
				decimal Pensionsdec = 0;
				decimal SocialaAvgdec = 0;
				decimal SLPdec = 0;
				foreach (OB_Kostnad OBLön in OB_KostMånad)
				{
					if (bBudgetPeriod)
					{
						if (OBLön.sMonth != sBudgetPeriod)
						{
							continue;
						}
					}
					OB_kostnad[0] = OB_kostnad[0] + OBLön.dOBkvällSum;
                    OB_kostnad[1] = OB_kostnad[1] + OBLön.dOBNattSum;
                    OB_kostnad[2] = OB_kostnad[2] + OBLön.dOBHelgSum;
                    OB_kostnad[3] = OB_kostnad[3] + OBLön.dOBStorHelgSum;
                    OB_kostnad[4] = OB_kostnad[4] + OBLön.dOBJourVardSum;
                    OB_kostnad[5] = OB_kostnad[5] + OBLön.dOBJourHelgSum;
                    OB_kostnad[6] = OB_kostnad[6] + OBLön.dOBBeredVardSum;
                    OB_kostnad[7] = OB_kostnad[7] + OBLön.dOBBeredHelgSum;
                    OB_kostnad[8] = OB_kostnad[8] + OBLön.dOBHelgNattMotSum;
					OB_kostnad[9] = OB_kostnad[9] + OBLön.dOBStorHelgNattMotSum;
					// Each matching month overwrites these rates, so the last matching month's
					// values apply to all OB on-costs. If no month matches, the rates stay 0.
					Pensionsdec = OBLön._dSnittPension;
					SocialaAvgdec = OBLön._dSnittSociala;
					SLPdec = OBLön._dSLP;
				}
				int iAvtal = OB_Kostnad.GetAvtalIndexKommun(budget.sAvtal);
				if (iAvtal >= 0)
				{
					for (int i = 0; i < 10; i++)
					{
						// Unlike the individual branch, rows are added without merging, one per
						// slot. Zero-amount rows are added too and are removed at the end.
						OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.ListFNamn[iAvtal][i],
												OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.ListFKonto[iAvtal][i]));
						Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(OB_kostnad[i], Pensionsdec, SLPdec, 0);
						SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(OB_kostnad[i], SocialaAvgdec, 0);
						SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(OB_kostnad[i], 0, Pensionsdec, SLPdec);
					}
				}
                else
                {
					for (int i = 0; i < 8; i++)
					{
						if (SettingsValues.SettingValues.OBInställningar.sValtFörbund == SettingsValues.SettingValues.OBInställningar.sFörbund[0])
							OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.PVAF[i],
														OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.sKonto[i]));
						else
							OBLista.Add(new KostnadKonto(SettingsValues.SettingValues.OBInställningar.KFO[i],
														OB_kostnad[i], SettingsValues.SettingValues.OBInställningar.sKonto[i]));
						Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(OB_kostnad[i], Pensionsdec, SLPdec, 0);
						SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(OB_kostnad[i], SocialaAvgdec, 0);
						SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(OB_kostnad[i], 0, Pensionsdec, SLPdec);
					}
				}
				// The fixed rows are listed before the per-person loop below fills them. Their
				// final amounts appear in the result only because the list holds these same
				// objects.
				KontoLista.Add(Lön);
				foreach (KostnadKonto kost in OBLista)
					KontoLista.Add(kost);
				KontoLista.Add(Semester);
				KontoLista.Add(Pension);
				KontoLista.Add(SocialaAvgifter);
				KontoLista.Add(SLP);
				foreach (Personal personal in budget.PersonalList)
				{
					decimal Lönekost = 0;
					decimal Semesterdec = personal.dSemester;
					// Backs the wage out of the gross cost by dividing by the vacation factor
					// times the on-cost factor. For example, with gross 152,600, vacation 12,
					// pension 5, fees 30 and SLP 25: 1.12 × (1 + (5 + 30 + 1.25)/100) = 1.526,
					// giving a wage of 100,000.
					Lönekost = personal.dBeräknatBruttoKostnad / ((1 + Semesterdec / 100) * (1 + (personal.dPension + personal.dSocialaAvg + (personal.dPension * personal.dSLP / 100)) / 100));
					Lön.dKostnad = Lön.dKostnad + Lönekost;
					Semester.dKostnad = Semester.dKostnad + budget.CalcKostSemester(Lönekost, Semesterdec);
					SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(Lönekost, personal.dSocialaAvg, Semesterdec);
					Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(Lönekost, personal.dPension, personal.dSLP, Semesterdec);
					SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(Lönekost, Semesterdec, personal.dPension, personal.dSLP);
				}
			}
			foreach (Kostnader Kost in budget.KostnadsList)
			{
				decimal Kostnad = 0;
				Kostnad = budget.CalcKostnadBrutto(Kost, OB_KostMånad, sBudgetPeriod);
				// The cost type is matched by exact string. The wage type adds on-costs including
				// vacation plus a vacation amount. The OB type adds on-costs with vacation 0. Any
				// other type adds no on-costs.
				if (Kost.sKostnadsTyp == "Lön (utom OB-tillägg) & lönebikostnader")
				{
					Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(Kostnad, Kost.dPension, Kost.dSLP, Kost.dSemester);
					SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(Kostnad, Kost.dSemester, Kost.dPension, Kost.dSLP);
					SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(Kostnad, Kost.dSociala, Kost.dSemester);
					Semester.dKostnad = Semester.dKostnad + budget.CalcKostSemester(Kostnad, Kost.dSemester);
				}
				else  if (Kost.sKostnadsTyp == "Lön i form av OB-tillägg")
				{
					Pension.dKostnad = Pension.dKostnad + budget.CalcKostPension(Kostnad, Kost.dPension, Kost.dSLP, 0);
					SLP.dKostnad = SLP.dKostnad + budget.CalcKostSLP(Kostnad, 0, Kost.dPension, Kost.dSLP);
					SocialaAvgifter.dKostnad = SocialaAvgifter.dKostnad + budget.CalcKostSociala(Kostnad, Kost.dSociala, 0);
				}
				// Every cost item becomes its own row with its full amount, whatever its type.
				KontoLista.Add(new KostnadKonto(Kost.sBeskrivning, Kostnad, Kost.sKonto));
			}
			// Iterates over a copy, because removing from KontoLista while enumerating it would
			// throw. Remove finds the row by reference, since this class does not override Equals.
			foreach (KostnadKonto kost in KontoLista.ToList())
			{	//Ta bort där ingen kostnad finns
				if (kost.dKostnad == 0)
					KontoLista.Remove(kost);
			}
			return KontoLista;
		}

		/// <summary>
		/// Sum up a list of cost and conto for export
		/// </summary>
		public static List<KostnadKonto> SumKontoLista(List<KostnadKonto> KontoLista)
		{
			// Unlike AddKostKontoListToList, each first-seen key is copied into a new object, so
			// the input list and its rows are left unchanged. Keys keep the order in which they
			// first appear.
			List<KostnadKonto> NewList = new List<KostnadKonto>();
			foreach (KostnadKonto kost in KontoLista)
			{
				KostnadKonto NewKost = NewList.Find(x => x.sKonto == kost.sKonto &&
														x.sKostnadsBeskrivning == kost.sKostnadsBeskrivning);
				if (NewKost == null)
                {
					NewList.Add(new KostnadKonto(kost.sKostnadsBeskrivning,kost.dKostnad,kost.sKonto));
                }
                else
                {
					NewKost.dKostnad = NewKost.dKostnad + kost.dKostnad;
                }
			}
			return NewList;
		}


    }//Class KostnadKonto
}
