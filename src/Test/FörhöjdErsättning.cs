/*
 * Fills in a two-page PDF form from a template for one client and one month. The constructor
 * copies the client's name and person number, hour and minute strings, and six cost sums plus a
 * total into private string fields. It derives per-hour prices by dividing each sum by a weighted
 * hour total, then calls GeneratePdf. GeneratePdf copies the template next to itself, draws every
 * value at fixed rectangles on the two pages and saves the copy. SpcDateTime wraps a DateTime so
 * that its text is the culture's year-month form with an uppercase first letter.
 */
using System;
using System.Windows.Forms;
using System.Linq;

using IO = System.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;


namespace Test
{
public class SpcDateTime
{
  public DateTime Date;

  public SpcDateTime(DateTime date)
  {
    this.Date = date;
  }

  public override string ToString()
  {
      string s = Date.ToString("Y");
      // "Y" gives the current culture's year-month pattern; only the first character is uppercased
      // and the rest is kept, so a month name that starts in lowercase gets a capital.
      s = s[0].ToString().ToUpper() + s.Substring(1);
      return s;
  }
}
}
namespace Test
{
public class RapportFörhöjdErsättning
{
    private string sAktivTidTim   = "";
    private string sAktivTidMin   = "";
    private string sVanteTidTim   = "";
    private string sVanteTidMin   = "";
    private string sBeredskapTidTim = "";
    private string sBeredskapTidMin = "";

    private string sNamn = "";
    private string sPersonNr = "";
    private string sÅr = "";
    private string sMånad = "";

    /// <summary>
    /// A 12-character number gets a hyphen before its last four characters, e.g. "123456789012"
    /// becomes "12345678-9012"; any other length passes through unchanged. The setter is empty, so
    /// assignments are discarded.
    /// </summary>
    private string sPerNr 
    {
      get { 
        if (sPersonNr.Length == 12) return sPersonNr.Insert(8, "-");
        else return sPersonNr ;
      }
      set { }
    }

    /// <summary>
    /// For four or more characters, only the first four are returned, with two spaces after each of
    /// the first two and one space before the fourth, spreading the digits over the form's boxes;
    /// shorter text is returned as is.
    /// </summary>
    private string sAr 
    {
      get { 
        if (sÅr.Length >= 4)
        {
        var arr = sÅr.ToArray();
        return arr[0] + "  " + arr[1] + "  " + arr[2] + " " + arr[3];
        }
        else return sÅr;
      }
      set { }
    }

    /// <summary>
    /// Pads a one-digit month to two digits, e.g. "3" becomes "03".
    /// </summary>
    private string sManad 
    {
      get { 
        if (sMånad.Length == 1)
        {
        return "0" + sMånad;
        }                  
        else return sMånad;

      }
      set { }
    }

    /// <summary>
    /// Spaced month for the boxes on page one: "3" becomes "0  3" and "11" becomes "1  1", two
    /// spaces between the digits in both cases.
    /// </summary>
    private string sManad_spc 
    {
      get { 
        if (sMånad.Length == 1)
        {
        return "0  " + sMånad;
        }                  
        else if (sMånad.Length == 2)
        {
        var arr = sMånad.ToArray();
        return arr[0] + "  " + arr[1];
        }                  
        else return sMånad;
      }
      set { }
    }

    /// <summary>
    /// Below zero, dTotTidAvr rounds the computed hours; zero or more is used as the hour total
    /// exactly as given. The constructor sets it before it is first read.
    /// </summary>
    public decimal dManuelTid = 0;

    /// <summary>
    /// Weighted hours: active time counts in full, waiting time at a quarter and standby time at a
    /// seventh, with minutes turned into hours first. E.g. active 10 h 30 min, waiting 8 h, standby
    /// 14 h gives 10 + 0.5 + 2 + 2 = 14.5.
    /// </summary>
    private decimal dTotTid
    {
      get
        {
          // Calculate time for caregiving
          decimal temp; // Used with DecimalTryParse
          decimal dSum;
          // When parsing fails, TryParse sets temp to 0, so a blank or non-numeric field adds
          // nothing. Parsing follows the current culture.
          decimal.TryParse(sAktivTidTim,    out temp);
          dSum  = temp;
          decimal.TryParse(sAktivTidMin,    out temp);
          dSum += temp / 60;
          // Calculate waiting time
          decimal.TryParse(sVanteTidTim,    out temp);
          dSum += temp/4;
          decimal.TryParse(sVanteTidMin,    out temp);
          dSum += temp /60/ 4;
          // Calculate standby time
          decimal.TryParse(sBeredskapTidTim,out temp);
          dSum += temp / 7;
          decimal.TryParse(sBeredskapTidMin,out temp);
          dSum += temp/60 / 7;
          // Sum
          return dSum;
        }
    }
    private decimal dTotTidAvr
    {
        get
        {
            if (dManuelTid < 0)
            {
                // Rounds half up by adding 0.5 and truncating: 14.5 gives 15 and 14.49 gives 14.
                return (int)(dTotTid + 0.5M); // Convert to integer
            }else return dManuelTid;
        }
    }
    private string sTotalTid
    {
        get
        {
            // Truncates rather than rounds, so 14.5 hours shows "14".
            return ((int)dTotTid).ToString("0");
        }
    }
    private string sTotalTidMinuter
    {
        get
        {
            int iHour = (int)dTotTid;
            // The fractional hour turned into minutes: 14.5 gives 60 × 0.5 = 30, shown as "30".
            decimal dMinute =  60*(dTotTid - iHour);
            return dMinute.ToString("F0"); // F0 no decimals, ta bort decilmaler om man ha tex ett min på 23.2 min
        }
    }

    private string sLonEjObKostnadPerTimme = "";    
    private string sLonEjObKostnadPeriod   = "";    
    private string sLonObKostnadPerTimme   = "";    
    private string sLonObKostnadPeriod     = "";    
    private string sAssistansOmkostnadPerTimme = "";
    private string sAssistansOmkostnadPeriod   = "";
    private string sUtbildningskostnaderPerTimme = "";
    private string sUtbildningKostnaderPeriod    = "";
    private string sArbetsmiljoOmkostnadPerTimme = "";
    private string sArbetsmiljoOmkostnadPeriod   = "";
    private string sAdministrationskostnaderPerTimme = "";
    private string sAdministrationsKostnaderPeriod   = "";
    private string sSummaKostnadPerTimme = "";
    private string sSummaKostnadPeriod = "";
    
    /// <summary>
    /// The template is read from sFileName and the filled copy is written to this name, which has
    /// no extension, in the same folder.
    /// </summary>
    private string sTempFileName = "FK3057_016_F_001";
    private string sFileName = "FK3057_016_F_001.pdf";
    private string sTempPdfPath = "";


    /// <summary>
    /// dSumKostFKTyp needs at least seven entries: indexes 0–5 are the cost types and index 6 is
    /// the total. A shorter array throws here, outside the try block, so the exception reaches the
    /// caller.
    /// </summary>
    public RapportFörhöjdErsättning(KlientData.Budget budget, KlientData.Klient klient, DateTime datum,
        string sAssTidTim, string sAssTidMin, string sJourTidTim, string sJourTidMin, string sBeredTidTim, string sBeredTidMin, // Tider
        decimal[] dSumKostFKTyp, // Summor kostander pris per FK kostnadstyp
        decimal dManuelTid)
    {
      sNamn = klient.sNamn;
      if (klient.KlientRegisterData.sPersonNr != null)
        sPersonNr = klient.KlientRegisterData.sPersonNr;

      // Tider/Timmar
      sAktivTidTim =    sAssTidTim;
      sAktivTidMin =    sAssTidMin;
      sVanteTidTim =    sJourTidTim;
      sVanteTidMin =    sJourTidMin;
      sBeredskapTidTim =sBeredTidTim;
      sBeredskapTidMin =sBeredTidMin;

      // Pris per typ totalt för månaden
      sLonEjObKostnadPeriod =    dSumKostFKTyp[0].ToString("##0.##");
      // "##0.##" prints at most two decimals and drops trailing zeros, e.g. 1234.567 becomes
      // "1234.57" and 5 becomes "5".
      sLonObKostnadPeriod =      dSumKostFKTyp[1].ToString("##0.##");
      sAssistansOmkostnadPeriod= dSumKostFKTyp[2].ToString("##0.##");
      sUtbildningKostnaderPeriod=dSumKostFKTyp[3].ToString("##0.##");
      sArbetsmiljoOmkostnadPeriod=dSumKostFKTyp[4].ToString("##0.##");
      sAdministrationsKostnaderPeriod=dSumKostFKTyp[5].ToString("##0.##");

      // Must be set before dTotTidAvr is read on the next line, because that property depends on
      // it.
      this.dManuelTid = dManuelTid;
      // A total of zero takes the dash branch, which also avoids division by zero. This happens
      // with a manual value of 0, or with a negative manual value when all time fields are blank.
      if (dTotTidAvr > 0)
      {
        // Pris per timma for varje typ 
        sLonEjObKostnadPerTimme =    (dSumKostFKTyp[0]/dTotTidAvr).ToString("##0.##");
        sLonObKostnadPerTimme =      (dSumKostFKTyp[1]/dTotTidAvr).ToString("##0.##");
        sAssistansOmkostnadPerTimme= (dSumKostFKTyp[2]/dTotTidAvr).ToString("##0.##");
        sUtbildningskostnaderPerTimme=(dSumKostFKTyp[3]/dTotTidAvr).ToString("##0.##");
        sArbetsmiljoOmkostnadPerTimme=(dSumKostFKTyp[4]/dTotTidAvr).ToString("##0.##");
        sAdministrationskostnaderPerTimme=(dSumKostFKTyp[5]/dTotTidAvr).ToString("##0.##");
        // The total row uses the same division on index 6, e.g. 45000 over 15 hours shows "3000".
        sSummaKostnadPerTimme =      (dSumKostFKTyp[6]/dTotTidAvr).ToString("#0.##");
      }else
      {
        // Every per-hour cell shows a dash when no positive hour total exists.
        sLonEjObKostnadPerTimme = "-";    
        sLonObKostnadPerTimme =   "-";   
        sAssistansOmkostnadPerTimme= "-";
        sUtbildningskostnaderPerTimme="-";
        sArbetsmiljoOmkostnadPerTimme="-";
        sAdministrationskostnaderPerTimme="-";  
        sSummaKostnadPerTimme = "-";
      }

      // The period total is filled in on both branches.
      sSummaKostnadPeriod = dSumKostFKTyp[6].ToString("#0.##");
      

      // Year and month are stored last but before GeneratePdf, which reads them through sAr,
      // sManad and sManad_spc.
      sÅr =datum.Year.ToString();
      sMånad =datum.Month.ToString();

      try
      {
        // Any failure while copying, opening, drawing or saving is shown as the full exception
        // text, and the object is still constructed.
        GeneratePdf();

      }catch (Exception e)
      {
        MessageBox.Show(e.ToString());
      }

    }
    private void GeneratePdf()
    {

    // Resolved against the process's current directory, so the Forms folder must sit there.
    string strCurrentPath = IO.Directory.GetCurrentDirectory() + "\\Forms\\";
    sTempPdfPath = System.IO.Path.Combine(strCurrentPath, sTempFileName);
    var sSourcePdfPath = System.IO.Path.Combine(strCurrentPath, sFileName);
    // The copy overwrites any earlier output. The attributes applied next come from the template,
    // so its other flags carry over to the copy, with only read-only cleared.
    System.IO.File.Copy(sSourcePdfPath, sTempPdfPath, true);
    // Ta bort readonly attributet
    IO.File.SetAttributes(sTempPdfPath, 
      IO.File.GetAttributes(sSourcePdfPath) & ~IO.FileAttributes.ReadOnly
    );

    // The document is opened for modification. The template must have at least two pages, or the
    // index on the second page throws and the constructor's catch reports it.
    using (PdfDocument document = PdfReader.Open(sTempPdfPath))
    {

      PdfPage  pdfPage_ = document.Pages[0]; // Get the first page
      PdfPage  pdfPage_2 = document.Pages[1]; // Get the second page

      // Drawing goes on top of the page's existing content.
      XGraphics gfx = XGraphics.FromPdfPage(pdfPage_);
      XGraphics gfx_2 = XGraphics.FromPdfPage(pdfPage_2);

      XFont fontDok = new XFont("Arial", 10, XFontStyleEx.Regular);
      XFont font = new XFont("Arial", 8, XFontStyleEx.Regular);
      XFont  fontOptGraph = new XFont("Times New Roman ", 14, XFontStyleEx.Regular);

        // XTextFormatter lays each string into a rectangle and wraps it within the rectangle's
        // width.
        XTextFormatter tf = new XTextFormatter(gfx);
        XTextFormatter tf2 = new XTextFormatter(gfx_2);

        // XRect takes x, y, width and height in points from the page's top-left corner. Rectangles
        // ending in _2, and the price and total-hour rectangles, are used on page two.
        XRect recName = new XRect(48, 225, 526, 271);
        XRect recPersonNr = new XRect(430, 225, 700, 291);
        XRect recPersonNr_2 = new XRect(430, 37, 700, 291);
        XRect recAktuelleTid_Ar = new XRect(300, 76, 526, 291); // Ar
        XRect recAktuelleTid_Manad = new XRect(370, 76, 526, 291); // Manad
        XRect recAktuelltid_Ar_2 = new XRect(365, 37, 526, 291); // Ar manad all tid
        XRect recAktuelltid_Manad_2 = new XRect(390, 37, 526, 291); // Ar manad all tid

        XRect recAktuelleTid_Assist_H = new XRect(46, 297, 80, 291);
        XRect recAktuelleTid_Assist_M = new XRect(112, 297, 110, 291);
        XRect recAktuelleTid_Vaka_H = new XRect(203, 297, 230, 291);
        XRect recAktuelleTid_Vaka_M = new XRect(269, 297, 290, 291);
        XRect recAktuelleTid_Ber_H = new XRect(387, 297, 430, 291);
        XRect recAktuelleTid_Ber_M = new XRect(453, 297, 470, 291);

        XRect recSummaTotTid = new XRect(427, 278, 470, 291);
        XRect recSummaTotTid2 = new XRect(430, 291, 470, 291);
        XRect recSummaTotTid2a = new XRect(465, 291, 470, 291);
        XRect recSummaTotTid2b = new XRect(435, 305, 470, 291);
        XRect recSummaTotTid2c = new XRect(470, 305, 470, 291);

        XRect recTotTidAvr            = new XRect(295, 428, 470, 291);
        XRect recPrisTimma_LnEj       = new XRect(295, 250, 430, 291);
        XRect recPrisPeriod_LnEj      = new XRect(445, 250, 470, 291);
        XRect recPrisTimma_LnOb       = new XRect(295, 275, 430, 291);
        XRect recPrisPeriod_LnOb      = new XRect(445, 275, 470, 291);
        XRect recPrisTimma_AssOmk     = new XRect(295, 302, 430, 291);
        XRect recPrisPeriod_AssOmk    = new XRect(445, 302, 470, 291);
        XRect recPrisTimma_UtBild     = new XRect(295, 328, 430, 291);
        XRect recPrisPeriod_UtBild    = new XRect(445, 328, 470, 291);
        XRect recPrisTimma_ArbMilj    = new XRect(295, 352, 430, 291);
        XRect recPrisPeriod_ArbMilj   = new XRect(445, 352, 470, 291);
        XRect recPrisTimma_Admkost    = new XRect(295, 379, 430, 291);
        XRect recPrisPeriod_Admkost   = new XRect(445, 379, 470, 291);
        XRect recPrisTimma_Total      = new XRect(295, 405, 430, 291);
        XRect recPrisPeriod_Total     = new XRect(445, 405, 470, 291);

        // Page one gets the name, person number, spaced year and month, and the raw hour and
        // minute strings as entered.
        tf.DrawString(sNamn, fontDok, XBrushes.Black, recName, XStringFormats.TopLeft);
        tf.DrawString(sPerNr, fontDok, XBrushes.Black, recPersonNr, XStringFormats.TopLeft);
        tf.DrawString(sAr, fontOptGraph, XBrushes.Black, recAktuelleTid_Ar, XStringFormats.TopLeft);
        tf.DrawString(sManad_spc, fontOptGraph, XBrushes.Black, recAktuelleTid_Manad, XStringFormats.TopLeft);

        tf.DrawString(sAktivTidTim, fontDok, XBrushes.Black, recAktuelleTid_Assist_H, XStringFormats.TopLeft);
        tf.DrawString(sAktivTidMin, fontDok, XBrushes.Black, recAktuelleTid_Assist_M, XStringFormats.TopLeft);
        tf.DrawString(sVanteTidTim, fontDok, XBrushes.Black, recAktuelleTid_Vaka_H, XStringFormats.TopLeft);
        tf.DrawString(sVanteTidMin, fontDok, XBrushes.Black, recAktuelleTid_Vaka_M, XStringFormats.TopLeft);
        tf.DrawString(sBeredskapTidTim, fontDok, XBrushes.Black, recAktuelleTid_Ber_H, XStringFormats.TopLeft);
        tf.DrawString(sBeredskapTidMin, fontDok, XBrushes.Black, recAktuelleTid_Ber_M, XStringFormats.TopLeft);

        tf2.DrawString(sPerNr, fontDok, XBrushes.Black, recPersonNr_2, XStringFormats.TopLeft);
        // Page two shows the plain year and the zero-padded month instead of the spaced forms.
        tf2.DrawString(sÅr, fontDok, XBrushes.Black, recAktuelltid_Ar_2, XStringFormats.TopLeft);
        tf2.DrawString(sManad, fontDok, XBrushes.Black, recAktuelltid_Manad_2, XStringFormats.TopLeft);

        // Priser per typ av kostnad, timmar och månaden
        tf2.DrawString(sLonEjObKostnadPerTimme, fontDok, XBrushes.Black, recPrisTimma_LnEj, XStringFormats.TopLeft);
        tf2.DrawString(sLonEjObKostnadPeriod, fontDok, XBrushes.Black, recPrisPeriod_LnEj, XStringFormats.TopLeft);
        tf2.DrawString(sLonObKostnadPerTimme, fontDok, XBrushes.Black, recPrisTimma_LnOb, XStringFormats.TopLeft);
        tf2.DrawString(sLonObKostnadPeriod, fontDok, XBrushes.Black, recPrisPeriod_LnOb, XStringFormats.TopLeft);
        tf2.DrawString(sAssistansOmkostnadPerTimme, fontDok, XBrushes.Black, recPrisTimma_AssOmk, XStringFormats.TopLeft);
        tf2.DrawString(sAssistansOmkostnadPeriod, fontDok, XBrushes.Black, recPrisPeriod_AssOmk, XStringFormats.TopLeft);
        tf2.DrawString(sUtbildningskostnaderPerTimme, fontDok, XBrushes.Black, recPrisTimma_UtBild, XStringFormats.TopLeft);
        tf2.DrawString(sUtbildningKostnaderPeriod, fontDok, XBrushes.Black, recPrisPeriod_UtBild, XStringFormats.TopLeft);
        tf2.DrawString(sArbetsmiljoOmkostnadPerTimme, fontDok, XBrushes.Black, recPrisTimma_ArbMilj, XStringFormats.TopLeft);
        tf2.DrawString(sArbetsmiljoOmkostnadPeriod, fontDok, XBrushes.Black, recPrisPeriod_ArbMilj, XStringFormats.TopLeft);
        tf2.DrawString(sAdministrationskostnaderPerTimme, fontDok, XBrushes.Black, recPrisTimma_Admkost, XStringFormats.TopLeft);
        tf2.DrawString(sAdministrationsKostnaderPeriod, fontDok, XBrushes.Black, recPrisPeriod_Admkost, XStringFormats.TopLeft);
        tf2.DrawString(sSummaKostnadPerTimme, fontDok, XBrushes.Black, recPrisTimma_Total, XStringFormats.TopLeft);
        tf2.DrawString(sSummaKostnadPeriod, fontDok, XBrushes.Black, recPrisPeriod_Total, XStringFormats.TopLeft);


        // Shows the rounded or manual hour total as a whole number.
        tf2.DrawString(dTotTidAvr.ToString("0"), fontOptGraph, XBrushes.Black, recTotTidAvr, XStringFormats.TopLeft);



      string sDraftText = "";   
      XFont fontDraft = new XFont("Arial", 130, XFontStyleEx.Bold);
   
      // Translating to the centre, rotating by the negative of the diagonal's angle in degrees and
      // translating back makes later text run along the page diagonal, rising from bottom-left to
      // top-right.
      gfx.TranslateTransform(pdfPage_.Width / 2, pdfPage_.Height / 2);
      gfx.RotateTransform(-Math.Atan(pdfPage_.Height / pdfPage_.Width) * 180 / Math.PI);
      gfx.TranslateTransform(-pdfPage_.Width / 2, -pdfPage_.Height / 2);
      XStringFormat x3 = new XStringFormat();
      x3.Alignment = XStringAlignment.Center;
      x3.LineAlignment = XLineAlignment.Center;
      XBrush br = new XSolidBrush(XColor.FromArgb(20, 118,182));
      // Draws sDraftText centred on the given point in large bold type, using the rotated
      // transform.
      gfx.DrawString(
          sDraftText,fontDraft, br,
          new XPoint(300, 410),x3);

      // Page two reuses page one's width and height to compute its rotation.
      gfx_2.TranslateTransform(pdfPage_.Width / 2, pdfPage_.Height / 2);
      gfx_2.RotateTransform(-Math.Atan(pdfPage_.Height / pdfPage_.Width) * 180 / Math.PI);
      gfx_2.TranslateTransform(-pdfPage_.Width / 2, -pdfPage_.Height / 2);
      gfx_2.DrawString(
          sDraftText,fontDraft, br,
          new XPoint(300, 410),x3);
      // Writes the filled copy over the temporary file; the template itself is left unchanged.
      document.Save(sTempPdfPath);
      document.Dispose();

    }

    }
}
}
