/*
 * Compares staff from an external payroll import with the staff of an existing budget, and lets
 * the user add, update or remove people before saving. The constructor clones the budget into a
 * working list. UpdateTree sorts each import record into an add tree or an update tree by matching
 * first and last name, and lists budget people missing from the import in a removal tree. Each
 * action button edits only the working list and then rebuilds all four trees through UpdateTree.
 * Saving copies the budget tree's objects back into the caller's list; cancelling leaves that list
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KlientData;
using System.Drawing;

using System.Xml.Serialization;




namespace Test
{
    public partial class ExternalImportPersonal : Form
    {
        List<PersonalExternalImport> ListExternalpersonal;
        SettingsValue SettingsValue;
        DateTime DateTimeBudgetTo;
        string sExternalDataInfo;


        /// <summary>
        /// Replaced in the constructor by the caller's own list, which the save handler clears and
        /// refills.
        /// </summary>
        List<Personal> ListPersonalBudgetReturn = new List<Personal>();
        /// <summary>
        /// Working list that every add, update and remove edits and that UpdateTree renders.
        /// </summary>
        List<Personal> ListPersonalBudget = new List<Personal>();

        public ExternalImportPersonal(List<Personal> ListPersonalBudget, List<PersonalExternalImport> ListExternalpersonal, SettingsValue SettingsValue, DateTime DateTimeBudgetTo, string sExternalDataInfo)
        {
            InitializeComponent();
            this.ListExternalpersonal = ListExternalpersonal;


            ListPersonalBudgetReturn = ListPersonalBudget;

            // Later edits act on the objects returned by Clone, not on the caller's entries.
            foreach (Personal pers in ListPersonalBudget)
                this.ListPersonalBudget.Add((Personal)pers.Clone());

            this.SettingsValue = SettingsValue;
            this.DateTimeBudgetTo = DateTimeBudgetTo;
            this.sExternalDataInfo = sExternalDataInfo;
            wndTextInfo.Text = sExternalDataInfo;

            UpdateTree();
        }


        /// <summary>
        /// Rebuilds all four trees from scratch on each call, so checks and colours set earlier are
        /// lost and every import node starts checked again.
        /// </summary>
        private void UpdateTree()
        {
            wndTreeViewLäggTill.CheckBoxes = true;
            wndTreeViewTabort.CheckBoxes = true;
            wndTreeViewUppdatera.CheckBoxes = true;
            wndTreeViewLäggTill.Nodes.Clear();
            wndTreeViewPersonalBudget.Nodes.Clear();
            wndTreeViewUppdatera.Nodes.Clear();
            wndTreeViewTabort.Nodes.Clear();


            foreach (PersonalExternalImport pers in ListExternalpersonal)
            {

                // strängar med decimalen . ersätts med décimalen ,  annars blir det error
                string sMånLön = pers.sMånLön.Replace(".", ",");
                string sSysGrad = pers.sSysGrad.Replace(".", ",");

                int iÅlder = 0;
                int yy;

                // Age is the budget end year minus the first four characters of the person number
                // read as a year. A number shorter than four characters, or one that does not
                // start with digits, throws here and leaves the age at 0.
                try
                {
                    yy = int.Parse(pers.sPersonNr.Substring(0, 4));
                    iÅlder = this.DateTimeBudgetTo.Year - yy;
                }
                catch
                {
                    yy = 0;
                }


                TreeNode tn;
                Personal pers2;

                // Matches on exact first and last name only; when several budget entries share a
                // name, Find returns the first.
                if ((pers2 = ListPersonalBudget.Find(x => x.sFörNamn == pers.sFörNamn && x.sEfterNamn == pers.sEfterNamn)) != null)
                {
                    string sGrad, sForm, sLön, sÅlder;
                    bool bÄndrad = false;

                    if (pers.sLönForm != pers2.sAnställningsForm)
                    {
                        sForm = ", " + pers.sLönForm + "(" + pers2.sAnställningsForm + ")";
                        bÄndrad = true;
                    }
                    else
                        sForm = ", " + pers.sLönForm;

                    // Compared as numbers, so an export value of "75.00" equals a grade of 75. An
                    // empty or unparsable value is marked as changed.
                    decimal dGrad, dLön;
                    // decimal.TryParse uses the current culture, which is why the dot was replaced
                    // with a comma above.
                    if (!decimal.TryParse(sSysGrad, out dGrad) || dGrad != pers2.dTjänsteGrad)
                    {
                        // The budget grade is stored as a percentage number, so dividing by 100
                        // before the "%" format restores it; 62.5 becomes 0.625 and shows as
                        // "62.5%".
                        sGrad = " " + pers.sSysGrad + "%(" + (pers2.dTjänsteGrad / 100).ToString("0.##%") + "), ";
                        bÄndrad = true;
                    }
                    else
                        sGrad = " " + pers.sSysGrad + "%, ";

                    if (!decimal.TryParse(sMånLön, out dLön) || dLön != pers2.dLön)
                    {
                        // The old salary is shown in brackets after the imported one, for example
                        // "26000kr (25000kr)".
                        sLön = pers.sMånLön + "kr (" + pers2.dLön.ToString("0.##kr") + ")";
                        bÄndrad = true;
                    }
                    else
                        sLön = pers.sMånLön + "kr ";

                    if (iÅlder != pers2.iÅlder)
                    {
                        sÅlder = ", " + iÅlder.ToString() + "(" + pers2.iÅlder.ToString() + ")";
                        bÄndrad = true;
                    }
                    else
                        sÅlder = ", " + iÅlder.ToString();

                    tn = new TreeNode(
                        pers.sFörNamn + " " +
                        pers.sEfterNamn +
                        sÅlder +
                        sForm +
                        sGrad +
                        sLön);


                    // Rows where any field differs get a blue background; unchanged rows keep the
                    // default.
                    if (bÄndrad)
                        tn.BackColor = Color.DeepSkyBlue;
                    wndTreeViewUppdatera.Nodes.Add(tn);
                }
                else
                {
                    tn = new TreeNode(
                    pers.sFörNamn + " " +
                    pers.sEfterNamn + ", " +
                    iÅlder.ToString() + "," +
                    pers.sLönForm + " " +
                    pers.sSysGrad + "%, " +
                    pers.sMånLön + "kr ");
                    wndTreeViewLäggTill.Nodes.Add(tn);
                }

                // The button handlers read the import record back from the Tag.
                tn.Tag = pers;
                tn.Checked = true;
                tn.ImageIndex = 1;
            }


            // Two nodes are built for each person because one TreeNode cannot sit in two TreeViews
            // at once. The budget tree lists the surname first, unlike the import trees.
            foreach (Personal pers in ListPersonalBudget)
            {

                TreeNode tn = new TreeNode(
                            pers.sEfterNamn + " " +
                            pers.sFörNamn + ", " +
                            pers.iÅlder.ToString() + ", " +
                            pers.sAnställningsForm + " " +
                            (pers.dTjänsteGrad / 100).ToString("0.##%") + ", " +
                            pers.dLön.ToString("0.##kr"));

                TreeNode tn2 = new TreeNode(
                        pers.sEfterNamn + " " +
                        pers.sFörNamn + ", " +
                        pers.iÅlder.ToString() + ", " +
                        pers.sAnställningsForm + " " +
                        (pers.dTjänsteGrad / 100).ToString("0.##%") + ", " +
                        pers.dLön.ToString("0.##kr"));



                tn.Tag = pers;
                tn2.Tag = pers;
                tn.Checked = true;
                tn2.Checked = true;
                tn.ImageIndex = 1;

                wndTreeViewPersonalBudget.Nodes.Add(tn);

                // A budget person is offered for removal only when no import record has the same
                // first and last name.
                if (!ListExternalpersonal.Exists(x => x.sFörNamn == pers.sFörNamn && x.sEfterNamn == pers.sEfterNamn))
                {
                    wndTreeViewTabort.Nodes.Add(tn2);
                }
            }


        }

        private void wndButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Any exception while opening the help document is reported as a missing PDF reader.
        /// </summary>
        private void wndButtonHjälp_Click(object sender, EventArgs e)
        {
            try
            {
                string filePath = @"ImportPersonalCronaLön.pdf";
                ShowPdf pdfForm = new ShowPdf(filePath, "Hjälp");
                pdfForm.ShowDialog();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Adobe Reader finns inte installerat på denna dator!");
            }
        }



        /// <summary>
        /// Only top-level nodes are unchecked; these trees have no child nodes.
        /// </summary>
        private void wndButtonAvmarkeraLaggtill_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewLäggTill.Nodes)
                tn.Checked = false;
        }

        private void wndButtonAvmarkeraUppd_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewUppdatera.Nodes)
                tn.Checked = false;
        }
        private void wndButtonAvmarkeraTabort_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewTabort.Nodes)
                tn.Checked = false;
        }



        /// <summary>
        /// Removes the checked people from the working list. The trees are rebuilt afterwards, so
        /// those people drop out of the removal and budget trees, and any person still in the
        /// import moves back to the add tree.
        /// </summary>
        private void wndButtonTabort_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewTabort.Nodes)
            {
                if (tn == null) continue;

                if (tn.Checked)
                {
                    ListPersonalBudget.Remove((Personal)tn.Tag);
                }
            }

            UpdateTree();
        }

        private void wndButtonLäggtill_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewLäggTill.Nodes)
            {
                if (tn == null) continue;

                if (tn.Checked)
                {
                    PersonalExternalImport pers = (PersonalExternalImport)tn.Tag;
                    Personal pers2;
                    // strängar med decimalen . ersätts med décimalen ,  annars blir det error
                    string sMånLön = pers.sMånLön.Replace(".", ",");
                    string sSysGrad = pers.sSysGrad.Replace(".", ",");

                    decimal dLön;

                    // An empty or unparsable salary or grade is stored as 0 rather than skipping
                    // the person.
                    if (decimal.TryParse(sMånLön, out dLön) == false)
                        dLön = 0;


                    decimal dGrad;

                    if (decimal.TryParse(sSysGrad, out dGrad) == false)
                        dGrad = 0;


                    int iÅlder = 0;
                    int yy;

                    try
                    {
                        yy = int.Parse(pers.sPersonNr.Substring(0, 4));
                        iÅlder = this.DateTimeBudgetTo.Year - yy;
                    }
                    catch
                    {
                        yy = 0;
                    }



                    // Pension, social fees, SLP and holiday rates come from SettingsValue; the
                    // other values come from the import record.
                    pers2 = new Personal(
                        pers.sEfterNamn,
                        pers.sFörNamn,
                        dLön,
                        pers.sLönForm,
                        iÅlder,
                        dGrad,
                        SettingsValue.dPension,
                        SettingsValue.dSocialaAvgifter,
                        SettingsValue.dSLP,
                        SettingsValue.dSemester,
                        "PAN",
                        40);


                    // After UpdateTree runs, this person matches by name and shows up in the
                    // update tree instead of the add tree.
                    ListPersonalBudget.Add(pers2);
                }
            }
            UpdateTree();
        }



        private void wndButtonUppdatera_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in wndTreeViewUppdatera.Nodes)
            {
                if (tn == null) continue;

                if (tn.Checked)
                {
                    PersonalExternalImport pers = (PersonalExternalImport)tn.Tag;

                    // strängar med decimalen . ersätts med décimalen ,  annars blir det error
                    string sMånLön = pers.sMånLön.Replace(".", ",");
                    string sSysGrad = pers.sSysGrad.Replace(".", ",");

                    decimal dLön;

                    // An empty or unparsable salary, grade or person number leaves the budget's
                    // value as it is.
                    bool bLön = decimal.TryParse(sMånLön, out dLön);


                    decimal dGrad;

                    bool bGrad = decimal.TryParse(sSysGrad, out dGrad);

                    int iÅlder = 0;
                    int yy;

                    try
                    {
                        yy = int.Parse(pers.sPersonNr.Substring(0, 4));
                        iÅlder = this.DateTimeBudgetTo.Year - yy;
                    }
                    catch
                    {
                        yy = 0;
                    }


                    Personal pers3;
                    // Looks the person up again by name because the Tag holds only the import
                    // record, not the budget entry.
                    if ((pers3 = ListPersonalBudget.Find(x => x.sFörNamn == pers.sFörNamn && x.sEfterNamn == pers.sEfterNamn)) != null)
                    {
                        if (bLön)
                            pers3.dLön = dLön;
                        if (bGrad)
                            pers3.dTjänsteGrad = dGrad;
                        // Employment form is always overwritten, even when the imported value is
                        // empty.
                        pers3.sAnställningsForm = pers.sLönForm;
                        // yy stays 0 only when the person number could not be parsed, so a failed
                        // parse keeps the old age.
                        if (yy != 0)
                            pers3.iÅlder = iÅlder;
                    }


                }
            }
            UpdateTree();
        }





        /// <summary>
        /// Rebuilds the caller's list from the budget tree's Tags, which hold the working-list
        /// objects and include all adds, updates and removals. This handler does not set
        /// DialogResult.
        /// </summary>
        private void wndButtonSparaStäng_Click(object sender, EventArgs e)
        {

            ListPersonalBudgetReturn.Clear();
            foreach (TreeNode tn in wndTreeViewPersonalBudget.Nodes)
            {
                ListPersonalBudgetReturn.Add((Personal)tn.Tag);

            }
            Close();
        }

        /// <summary>
        /// Closes without writing to the caller's list, so the working edits are discarded.
        /// </summary>
        private void wndButtonAvbryt_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
