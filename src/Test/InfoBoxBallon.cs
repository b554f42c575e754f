/*
 * Shows a borderless, top-most popup shaped like a speech balloon that lists the hours of each
 * SchemaTid entry for a given Personal, followed by an average row, a total row and a Tjänstegrad
 * line. The constructor builds the label rows, then sets the client size from the entry count.
 * That raises Resize, so reSizeMe cuts the window region into a body plus a triangular tail and
 * records the tip position. Finally the window is placed so the tip lands on a point of the owner
 * form. bCalcTailPos picks the tail side and alignment from the first screen's size, and each tail
 * property setter rebuilds the shape so the tip it reads is current. A Move handler on the owner
 * repeats the placement, and the popup closes on deactivation, Leave, a mouse press or either
 * button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using KlientData;


namespace Test
{
    public class InfoBoxBallon : Form
    {

        // Rounding-element size used for quote "heading"
        private const int C_QUOTEH = 25;

        // Half the hypotenuse of quote mark
        private const int C_ARCH = 5;

        private const int C_SHADOW = 5;

        /// <summary>
        /// Closed tail triangle from pt1 through the tip pt2 to pt3, in form coordinates; reSizeMe
        /// rebuilds it and unions it into the window region.
        /// </summary>
        protected System.Drawing.Drawing2D.GraphicsPath m_path;
        /// <summary>
        /// Body plus tail, assigned to this.Region, so window area outside it is neither shown nor
        /// receives mouse input.
        /// </summary>
        protected Region m_rOuterFrame;
        /// <summary>
        /// Band between the outer shape and a slightly smaller inner shape, filled dark gray by
        /// reDrawMe as the frame.
        /// </summary>
        protected Region m_rInnerFrame;
        /// <summary>
        /// Pixels that move the tail in from the end chosen by m_tipAlign; al_mid ignores it.
        /// </summary>
        protected int m_nTailOffset = 10;
        protected bool m_bShowFrame = true;
        protected Color m_cFrameColor = Color.Black;
        private alAlign m_tipAlign = alAlign.al_rhs;
        private sdSide m_tipSide = sdSide.sd_top;
        /// <summary>
        /// Anchor in the owner form's client coordinates; its bottom edge is tried first and its
        /// top edge second, and a point anchor has zero size so both coincide.
        /// </summary>
        protected Rectangle m_rtAnchor = new Rectangle(0, 0, 0, 0);
        public System.EventHandler m_evhMove;
        /// <summary>
        /// Tail tip in form coordinates, written by reSizeMe; bCalcTailPos subtracts it from the
        /// screen anchor to get Location.
        /// </summary>
        public Point m_ptTipPosition = new Point(0, 0);
        public RectangleF m_rtBalloonF = new RectangleF(0f, 0, 1.0f, 1.0f);
        private Point m_ptCenter = new Point(0, 0);
        /// <summary>
        /// Form whose Move event carries m_evhMove, kept so Closing can unsubscribe it.
        /// </summary>
        private System.Windows.Forms.Form m_fmParent = null;
        private List<SchemaTid> SchemaTid;
        /// <summary>
        /// Entry count; CreateVecka adds two summary rows to it, and the constructor and Paint
        /// derive heights from it.
        /// </summary>
        private int iNrOfVeckor { get { return SchemaTid.Count; } }
        private KlientData.Personal Pers;
        private System.ComponentModel.Container components = null;


        #region InfoBox

        private Label wndTextNamn;
        private Label wndTextTjänsteGrad;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button button1;
        private Button button2;
        private string sAnpassadVecka = "";


        /// <summary>
        /// SchemaTid is assigned first because iNrOfVeckor reads it. iSelectedVecka is a zero-based
        /// index whose row is bolded. Rows are built before ClientSize becomes 530 by 208 + 17 per
        /// entry (4 entries give 276), and the resulting Resize leaves shape and tip ready before
        /// setBalloonPosition places the window.
        /// </summary>
        public InfoBoxBallon(List<SchemaTid> SchemaTidIn, Point DialogPos, Form Form, Personal Pers, int iSelectedVecka, string sAnpassadVecka )
        {
            SchemaTid = SchemaTidIn;
            InitializeComponent();
            this.sAnpassadVecka = sAnpassadVecka;
            this.Pers = Pers;

            CreateVecka(iNrOfVeckor, iSelectedVecka);

            ClientSize = new Size(530, 208 + 17 * iNrOfVeckor);
            setBalloonPosition(Form, DialogPos);

            wndTextNamn.Text = this.Pers.sFörNamn + " " + this.Pers.sEfterNamn;
        }

        /// <summary>
        /// Adds five labels per row for n + 2 rows: one per entry, then the average row at i == n,
        /// then the total row at i == n + 1. Rows sit 17 px apart from y = 110 for i = 0, below the
        /// header labels at y = 87. The two summary rows drop 5 px further to clear the separator
        /// Paint draws.
        /// </summary>
        protected void CreateVecka(int iNrOfVeckor, int iSelectedWeek)
        {
            TimeSpan ORD = new TimeSpan();
            TimeSpan JOUR = new TimeSpan();
            TimeSpan BERED = new TimeSpan();
            TimeSpan TEMP = new TimeSpan();

            TimeSpan SUMORD = new TimeSpan();
            TimeSpan SUMJOUR = new TimeSpan();
            TimeSpan SUMBERED = new TimeSpan();
            TimeSpan SUMTOTAL = new TimeSpan();


            for (int i = 0; i < iNrOfVeckor+2; i++)
            {
                Label LabVecka = new Label();
                Label LabOrd = new Label();
                Label LabJour = new Label();
                Label LabBered = new Label();
                Label LabTotal = new Label();

                LabVecka.Size = new Size(40, 13);
                LabOrd.Size = new Size(40, 13);
                LabJour.Size = new Size(40, 13);
                LabBered.Size = new Size(40, 13);
                LabTotal.Size = new Size(40, 13);

                LabVecka.RightToLeft = RightToLeft.Yes;
                LabOrd.RightToLeft = RightToLeft.Yes;
                LabJour.RightToLeft = RightToLeft.Yes;
                LabBered.RightToLeft = RightToLeft.Yes;
                LabTotal.RightToLeft = RightToLeft.Yes;

                if (i < iNrOfVeckor)
                {
                    // The assignment inside each += keeps this entry's value for its own labels
                    // while adding it to the sums used by the summary rows.
                    SUMORD += ORD = SchemaTid[i].OrdTid;
                    SUMJOUR += JOUR = SchemaTid[i].JourTid;
                    SUMBERED += BERED = SchemaTid[i].BeredTid;
                    // Weighted total in ticks: OrdTid counts fully, JourTid a quarter, BeredTid a
                    // seventh, with integer division truncating. For 10 h, 8 h and 14 h this gives
                    // 10 + 2 + 2 = 14 h, shown as 14:00.
                    SUMTOTAL += TEMP = new TimeSpan(SchemaTid[i].OrdTid.Ticks + SchemaTid[i].JourTid.Ticks/4 + SchemaTid[i].BeredTid.Ticks/7);

                    LabVecka.Text = (i + 1).ToString();
                    LabOrd.Text = TimaSpanAsText(ORD);
                    LabJour.Text = TimaSpanAsText(JOUR);
                    LabBered.Text = TimaSpanAsText(BERED);
                    LabTotal.Text = TimaSpanAsText(TEMP);

                    // y = 93 + (i + 1) * 17, so entry 0 lands at 110 and entry 2 at 144.
                    LabVecka.Location = new Point(55, 93 + (i + 1) * 17);
                    LabOrd.Location = new Point(148, 93 + (i + 1) * 17);
                    LabJour.Location = new Point(230, 93 + (i + 1) * 17);
                    LabBered.Location = new Point(310, 93 + (i + 1) * 17);
                    LabTotal.Location = new Point(410, 93 + (i + 1) * 17);
                }
                else if (i < (iNrOfVeckor + 1))
                {
                    LabVecka.Location = new Point(65, 93 + (i + 1) * 17 + 5);
                    LabOrd.Location = new Point(148, 93 + (i + 1) * 17 + 5);
                    LabJour.Location = new Point(230, 93 + (i + 1) * 17 + 5);
                    LabBered.Location = new Point(310, 93 + (i + 1) * 17 + 5);
                    LabTotal.Location = new Point(410, 93 + (i + 1) * 17 + 5);

                    LabVecka.Text = "Snitt:";
                    // Each average is the summed ticks divided by the entry count, truncated;
                    // three entries summing 100 h give 33:20.
                    LabOrd.Text = TimaSpanAsText(new TimeSpan(SUMORD.Ticks / iNrOfVeckor));
                    LabJour.Text = TimaSpanAsText(new TimeSpan(SUMJOUR.Ticks / iNrOfVeckor));
                    LabBered.Text = TimaSpanAsText(new TimeSpan(SUMBERED.Ticks / iNrOfVeckor));
                    LabTotal.Text = TimaSpanAsText(new TimeSpan(SUMTOTAL.Ticks / iNrOfVeckor));

                    // The caption text is laid out left to right, unlike the number labels.
                    LabVecka.RightToLeft = RightToLeft.No;

                    // Average OrdTid per entry divided by Pers.dVeckoTidsMått hours, both in
                    // ticks. Two entries summing 60 h against 40 give 30 / 40 = 0.75, which the P
                    // format shows as 75 percent in the current culture's style.
                    decimal dTjänstgrad = (decimal)SUMORD.Ticks / iNrOfVeckor / TimeSpan.FromHours((double)Pers.dVeckoTidsMått).Ticks;

                    // A non-empty sAnpassadVecka is appended after an arrow.
                    if (sAnpassadVecka != "")
                        wndTextTjänsteGrad.Text = "Tjänstegrad: " + dTjänstgrad.ToString("P") + "    -> " + sAnpassadVecka;
                    else
                        wndTextTjänsteGrad.Text = "Tjänstegrad: " + dTjänstgrad.ToString("P");
                }
                else if (i < (iNrOfVeckor + 2))
                {
                    LabVecka.Location = new Point(60, 93 + (i + 1) * 17 + 5);
                    LabOrd.Location = new Point(148, 93 + (i + 1) * 17 + 5);
                    LabJour.Location = new Point(230, 93 + (i + 1) * 17 + 5);
                    LabBered.Location = new Point(310, 93 + (i + 1) * 17 + 5);
                    LabTotal.Location = new Point(410, 93 + (i + 1) * 17 + 5);

                    LabVecka.Text = "Totalt:";
                    LabOrd.Text = TimaSpanAsText(SUMORD);
                    LabJour.Text = TimaSpanAsText(SUMJOUR);
                    LabBered.Text = TimaSpanAsText(SUMBERED);
                    LabTotal.Text = TimaSpanAsText(SUMTOTAL);

                    LabVecka.RightToLeft = RightToLeft.No;
                    LabVecka.AutoSize = true;
                }


                // The selected index bolds all five labels; otherwise summary rows bold only their
                // caption. Because this check comes first, an index of n or n + 1 bolds a whole
                // summary row.
                if (i==iSelectedWeek)
                {
                    LabVecka.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    LabOrd.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    LabJour.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    LabBered.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    LabTotal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                }
                else if (i >= iNrOfVeckor)
                {
                    LabVecka.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                }


                Controls.Add(LabVecka);
                Controls.Add(LabOrd);
                Controls.Add(LabJour);
                Controls.Add(LabBered);
                Controls.Add(LabTotal);
            }

            Invalidate();
        }

        /// <summary>
        /// Formats as hours:minutes, with whole days folded into the hours so values past 24 h do
        /// not wrap: 1 day 3 h 5 min gives 27:05, 9 h gives 09:00. Seconds are dropped, and hours
        /// get at least two digits.
        /// </summary>
        private string TimaSpanAsText(TimeSpan ts)
        {
            string strRetur;
            int iTimmar = ts.Days * 24 + ts.Hours;

            if( iTimmar < 10)
                strRetur = "0" + iTimmar.ToString() + ":";
            else
                strRetur = iTimmar.ToString() + ":";

            if (ts.Minutes < 10)
                strRetur = strRetur + "0" + ts.Minutes.ToString();
            else
                strRetur = strRetur + ts.Minutes.ToString();

            return strRetur;
        }

        #endregion InfoBox



        /// <summary>
        /// Rebuilds the window shape from the current Width, Height, tail side, alignment and
        /// offset. The body is inset 30 px left and right and 25 px top and bottom, leaving a
        /// margin the tail can occupy on any side. pt4-pt5-pt6 is the tail shifted about 4 px
        /// inward, cut out of the frame band so the tail gets its own border.
        /// </summary>
        public void reSizeMe()
        {
            // The previous shape's path and frame band are released as they are replaced.
            if (m_path != null)
                m_path.Dispose();
            m_path = new System.Drawing.Drawing2D.GraphicsPath();

            int w = this.Width;
            int h = this.Height;
            int qh = C_QUOTEH;
            int trj = (30);

            Point pt1 = new Point();
            Point pt2 = new Point();
            Point pt3 = new Point();
            Point pt4 = new Point();
            Point pt5 = new Point();
            Point pt6 = new Point();

            bool bAlignAlongX = false;
            bool bAlignAlongY = false;

            // The side fixes the coordinate across the edge: the tip sits on the form edge (0, w
            // or h) and the tail base 25 px inside it. sd_horizontal and sd_vertical only pick the
            // alignment axis and leave that coordinate at 0.
            switch (m_tipSide)
            {
                case sdSide.sd_top:
                    pt1.Y = qh;
                    pt2.Y = 0;
                    pt3.Y = qh;
                    pt4.Y = pt1.Y + 4;
                    pt5.Y = pt2.Y + 4;
                    pt6.Y = pt3.Y + 4;
                    bAlignAlongX = true;
                    break;

                case sdSide.sd_left:
                    pt1.X = qh;
                    pt3.X = qh;
                    pt2.X = 0;
                    pt4.X = pt1.X + 4;
                    pt6.X = pt3.X + 4;
                    pt5.X = pt2.X + 4;
                    bAlignAlongY = true;
                    break;

                case sdSide.sd_right:
                    pt1.X = w - qh;
                    pt3.X = w - qh;
                    pt2.X = w;
                    pt4.X = pt1.X - 4;
                    pt6.X = pt3.X - 4;
                    pt5.X = pt2.X - 4;
                    bAlignAlongY = true;
                    break;

                case sdSide.sd_bottom:
                    pt1.Y = h - qh;
                    pt3.Y = h - qh;
                    pt2.Y = h;
                    pt4.Y = pt1.Y - 4;
                    pt6.Y = pt3.Y - 4;
                    pt5.Y = pt2.Y - 4;
                    bAlignAlongX = true;
                    break;

                case sdSide.sd_horizontal:
                    bAlignAlongX = true;
                    break;

                case sdSide.sd_vertical:
                    bAlignAlongY = true;
                    break;
            }

            // Along the edge, al_lhs puts the base from 30 + offset to 60 + offset with the tip 10
            // px before it; al_mid centers a 20 px base on a mid-edge tip; al_rhs mirrors al_lhs
            // from the far end. For w = 530, al_rhs with offset 55 gives pt1.X = 415, pt3.X = 445
            // and tip 455.
            if (bAlignAlongX)
            {
                if (m_tipAlign == alAlign.al_lhs)
                {

                    pt1.X = trj + m_nTailOffset;
                    pt2.X = pt1.X - 10;
                    pt3.X = pt1.X + (30);
                    pt4.X = pt1.X + 4;
                    pt5.X = pt2.X + 3;
                    pt6.X = pt3.X + 2;
                }
                else if (m_tipAlign == alAlign.al_mid)
                {
                    pt2.X = w / 2;
                    pt1.X = pt2.X - 10;
                    pt3.X = pt2.X + 10;
                    pt4.X = pt1.X;
                    pt6.X = pt3.X;
                    pt5.X = pt2.X;
                }
                else // al_rhs
                {
                    pt3.X = w - trj - m_nTailOffset;
                    pt1.X = pt3.X - (30);
                    pt2.X = pt3.X + 10;
                    pt4.X = pt1.X - 2;
                    pt5.X = pt2.X - 3;
                    pt6.X = pt3.X - 4;
                }
            }
            else if (bAlignAlongY)
            {
                if (m_tipAlign == alAlign.al_lhs)
                {
                    pt1.Y = trj + m_nTailOffset;
                    pt3.Y = pt1.Y + (30);
                    pt2.Y = pt1.Y - 10;
                    pt4.Y = pt1.Y + 4;
                    pt5.Y = pt2.Y + 3;
                    pt6.Y = pt3.Y + 2;
                }
                else if (m_tipAlign == alAlign.al_mid)
                {
                    pt2.Y = h / 2;
                    pt1.Y = pt2.Y - 10;
                    pt3.Y = pt2.Y + 10;
                    pt4.Y = pt1.Y;
                    pt5.Y = pt2.Y;
                    pt6.Y = pt3.Y;
                }
                else // al_rhs
                {
                    pt3.Y = h - trj - m_nTailOffset;
                    pt1.Y = pt3.Y - (30);
                    pt2.Y = pt3.Y + 10;
                    pt4.Y = pt1.Y - 2;
                    pt5.Y = pt2.Y - 3;
                    pt6.Y = pt3.Y - 4;
                }
            }

            m_ptTipPosition = pt2;

            m_path.AddLines(new Point[] { pt1, pt2, pt3 });
            m_path.CloseFigure();

            System.Drawing.Drawing2D.GraphicsPath gpt2 = new System.Drawing.Drawing2D.GraphicsPath();

            gpt2.AddLines(new Point[] { pt4, pt5, pt6 });
            gpt2.CloseFigure();

            // Body rectangle; for w = 530 and h = 276 it is at (30, 25), sized 470 by 226.
            Size s = new Size(w - (trj + trj), h - (qh + qh));
            Point p = new Point(trj, qh);
            Rectangle r = new Rectangle(p, s);
            m_rOuterFrame = new Region(r);

            // Four more rectangles, each wider and shorter than the last, step the corners so the
            // union approximates rounding. The last reaches 5 px past each side and is inset 5 px
            // at top and bottom.
            s.Width = s.Width + 4;
            s.Height = s.Height - 2;
            p.X = p.X - 2;
            p.Y = p.Y + 1;
            m_rOuterFrame.Union(new Rectangle(p, s));

            s.Width = s.Width + 2;
            s.Height = s.Height - 2;
            p.X = p.X - 1;
            p.Y = p.Y + 1;
            m_rOuterFrame.Union(new Rectangle(p, s));

            s.Width = s.Width + 2;
            s.Height = s.Height - 2;
            p.X = p.X - 1;
            p.Y = p.Y + 1;
            m_rOuterFrame.Union(new Rectangle(p, s));

            s.Width = s.Width + 2;
            s.Height = s.Height - 4;
            p.X = p.X - 1;
            p.Y = p.Y + 2;

            m_rOuterFrame.Union(new Rectangle(p, s));
            // The tail is added last, and assigning Region clips the window to this shape.
            m_rOuterFrame.Union(m_path);
            this.Region = m_rOuterFrame;

            // Reading Handle creates the window handle if it does not exist yet; the center found
            // here becomes the rendering origin in reDrawMe.
            Graphics tgp = Graphics.FromHwnd(this.Handle);
            m_rtBalloonF = this.Region.GetBounds(tgp);
            m_ptCenter = new Point((int)(m_rtBalloonF.Width / 2.0f + m_rtBalloonF.X), (int)(m_rtBalloonF.Height / 2.0f + m_rtBalloonF.Y));
            tgp.Dispose();

            // Inner area at (28, 27), sized w - 55 by h - 55. Two copies, each one pixel further
            // left and lower, widen it to the left with a stepped upper-left corner. Excluding it
            // and the inner tail from a copy of the outer region leaves the frame band.
            Rectangle r2 = new Rectangle(C_QUOTEH + 3, C_QUOTEH + 2, w - (C_QUOTEH + 30), h - (C_QUOTEH + 30));
            Region rInner = new Region(r2);

            r2.X = r2.X - 1;
            r2.Y = r2.Y + 1;
            r2.Width = r2.Width + 1;
            r2.Height = r2.Height - 1;
            rInner.Union(r2);

            r2.X = r2.X - 1;
            r2.Y = r2.Y + 1;
            r2.Width = r2.Width + 1;
            r2.Height = r2.Height - 1;
            rInner.Union(r2);

            if (m_rInnerFrame != null)
                m_rInnerFrame.Dispose();
            m_rInnerFrame = (Region)m_rOuterFrame.Clone();
            m_rInnerFrame.Exclude(rInner);
            m_rInnerFrame.Exclude(gpt2);
            rInner.Dispose();
            gpt2.Dispose();

            this.Invalidate();
        }

        /// <summary>
        /// Picks the tail side and alignment for screen point ptA and moves the window so the tip
        /// lands on it. With bOnlyBelow the balloon goes under the point (tail on top), returning
        /// false when ptA.Y plus Height + 5 reaches the first screen's height. Without it the
        /// balloon goes above (tail at bottom) with no fit check. Only that screen's size is used,
        /// not its position.
        /// </summary>
        private bool bCalcTailPos(Point ptA, bool bOnlyBelow)
        {
            int w = this.Width + C_ARCH - C_QUOTEH;
            int h = this.Height + C_ARCH;

            Screen[] screens;
            screens = Screen.AllScreens;
            int nMonitorWidth = screens[0].Bounds.Width;
            int nMonitorHeight = screens[0].Bounds.Height;

            // Assume tail "above" anchor - ie. Tail "points" down
            if (bOnlyBelow == false)
            {
                tailSide = sdSide.sd_bottom;
            }
            else
            {
                if (ptA.Y + h >= nMonitorHeight)
                {
                    return false;
                }

                tailSide = sdSide.sd_top;
            }

            // nTailMax is the room from ptA.X to the screen's right edge; nTailWidth is the form
            // width less 20.
            int nTailMax = nMonitorWidth - ptA.X;
            int nTailWidth = this.Width + C_ARCH - C_QUOTEH;

            // Enough room puts the tail at the left with offset 5, so the balloon extends to the
            // right of the point. For width 530 (nTailWidth 510) on a 1280 px screen, ptA.X = 700
            // leaves 580 and lands here.
            if (nTailMax > nTailWidth)
            {
                tailOffset = C_ARCH;
                tailAlign = alAlign.al_lhs;

            }
            else
            {
                // Otherwise the overflow decides. Under a third of nTailWidth shifts a left tail
                // right by the overflow; over half of nTailWidth - 30 switches to a right tail;
                // between the two the tail is centered. With nTailWidth 510 the thresholds are 170
                // and 240, so ptA.X = 1200 overflows by 430 and gets al_rhs with offset 510 - 430
                // - 30 + 5 = 55.
                int nOffset = nTailWidth - nTailMax;

                if (nOffset < (int)Math.Round((decimal)nTailWidth / 3))
                {
                    tailOffset = nOffset + C_ARCH;

                    tailAlign = alAlign.al_lhs;
                }
                else if (nOffset > (int)Math.Round((decimal)(nTailWidth - 30) / 2))
                {
                    int tmp = nTailWidth - nOffset - 30;
                    // Clamped so a very large overflow leaves the tail at the far end with offset
                    // 5.
                    if (tmp < 0)
                    {
                        tmp = 0;
                    }

                    tailOffset = tmp + C_ARCH;
                    tailAlign = alAlign.al_rhs;
                }
                else
                {
                    tailOffset = 0;
                    tailAlign = alAlign.al_mid;
                }
            }

            // Each tail setter above ran reSizeMe, so m_ptTipPosition matches the chosen shape,
            // and subtracting it makes the tip coincide with ptA.
            Point ptTailTop = new Point(0, 0);

            ptTailTop.X = ptA.X - m_ptTipPosition.X;
            ptTailTop.Y = ptA.Y - m_ptTipPosition.Y;
            Location = ptTailTop;

            return true;
        }


        /// <summary>
        /// The control's Location and Size are read as onForm client coordinates. Its bottom-left
        /// corner is tried with the balloon below; if that does not fit, its top-left corner is
        /// used with the balloon above. The owner's Move event is then subscribed so the balloon
        /// follows the form.
        /// </summary>
        public void setBalloonPosition(Form onForm, Control onControl)
        {

            this.Owner = onForm;

            m_rtAnchor = new Rectangle(onControl.Location, onControl.Size);

            Point ptAnchorOnForm = m_rtAnchor.Location;
            Point ptA = ptAnchorOnForm;
            ptAnchorOnForm.Y = ptAnchorOnForm.Y + m_rtAnchor.Height;
            Point ptB = onForm.PointToScreen(ptAnchorOnForm);

            // Below the control if it fits, otherwise above it, from the control's top edge.
            if (!bCalcTailPos(ptB, true))
            {
                bCalcTailPos(onForm.PointToScreen(ptA), false);
            }

            this.m_fmParent = onForm;

            this.m_evhMove = new EventHandler(this.Parent_Move);
            onForm.Move += m_evhMove;
        }

        /// <summary>
        /// Same placement for a zero-size anchor, so both attempts use the same screen point.
        /// </summary>
        public void setBalloonPosition(Form onForm, Point atPoint)
        {
            this.Owner = onForm;

            this.m_rtAnchor = new Rectangle(atPoint, new Size(0, 0));

            Point ptA = onForm.PointToScreen(m_rtAnchor.Location);

            if (!bCalcTailPos(ptA, true))
            {
                ptA = onForm.PointToScreen(m_rtAnchor.Location);
                bCalcTailPos(ptA, false);
            }
            // Add a move event on our parent
            this.m_fmParent = onForm;
            this.m_evhMove = new EventHandler(this.Parent_Move);
            onForm.Move += m_evhMove;
        }

        /// <summary>
        /// Recomputes placement from the stored anchor through the moved form's client-to-screen
        /// mapping, trying below first and then above; senders that are not a Form are ignored.
        /// </summary>
        public void Parent_Move(Object sender, System.EventArgs e)
        {
            if (!(sender is System.Windows.Forms.Form))
            {
                return;
            }
            Point ptA = this.m_rtAnchor.Location;
            Point ptB = ptA;
            ptB.Y = ptB.Y + this.m_rtAnchor.Height;
            Point ptC = ((System.Windows.Forms.Form)sender).PointToScreen(ptB);

            if (!bCalcTailPos(ptC, true))
            {
                ptC = ((System.Windows.Forms.Form)sender).PointToScreen(ptA);
                bCalcTailPos(ptC, false);
            }
        }

        /// <summary>
        /// Fills the frame band through a Graphics on the window handle, and only while ShowFrame
        /// is true.
        /// </summary>
        public void reDrawMe()
        {
            if (m_bShowFrame == true)
            {
                Graphics g = Graphics.FromHwnd(this.Handle);
                g.RenderingOrigin = this.m_ptCenter;
                g.FillRegion(Brushes.DarkGray, this.m_rInnerFrame);

                g.Dispose();
            }
        }

        /// <summary>
        /// Paints the frame, then a black separator from x 55 to 480 at y = 93 + (n + 1) * 17, 5 px
        /// above the average row. This formula must stay in step with the row positions in
        /// CreateVecka.
        /// </summary>
        private void InfoBoxBallon_Paint(object sender, PaintEventArgs e)
        {
            reDrawMe();

            Pen p = new Pen(Color.Black);
            Graphics gr;
            gr = this.CreateGraphics();
            gr.DrawLine(p, new Point(55, 93 + (iNrOfVeckor+1) * 17), new Point(480, 93 + (iNrOfVeckor+1) * 17));
            p.Dispose();
            gr.Dispose();
        }

        private void InfoBoxBallon_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any size change, including the ClientSize set in the constructor, rebuilds the region
        /// and tip.
        /// </summary>
        private void InfoBoxBallon_Resize(object sender, EventArgs e)
        {
            reSizeMe();
        }

        /// <summary>
        /// Detaching from the owner and removing the stored Move handler stop the owner form from
        /// calling Parent_Move on the closed balloon.
        /// </summary>
        private void InfoBoxBallon_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Disassociate ourselves from our parent
            if (this.Owner != null)
            {
                this.Owner.RemoveOwnedForm(this);
                this.Owner = null;
            }

            // Remove our event
            if (this.m_fmParent != null)
            {
                this.m_fmParent.Move -= this.m_evhMove;
                this.m_fmParent = null;
            }
        }

        private void InfoBoxBallon_Move(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The setter redraws only when the value changes.
        /// </summary>
        public bool ShowFrame
        {
            get
            {
                return (this.m_bShowFrame);
            }
            set
            {
                if (m_bShowFrame != value)
                {
                    m_bShowFrame = value;
                    reDrawMe();
                }
            }
        }

        /// <summary>
        /// Setting this rebuilds the shape at once, as do tailOffset and tailAlign; bCalcTailPos
        /// relies on that to read a current tip position.
        /// </summary>
        public sdSide tailSide
        {
            get
            {
                return (m_tipSide);
            }
            set
            {
                m_tipSide = value;
                reSizeMe();
            }
        }

        public int tailOffset
        {
            get
            {
                return (m_nTailOffset);
            }
            set
            {
                m_nTailOffset = value;
                reSizeMe();
            }
        }

        public alAlign tailAlign
        {
            get
            {
                return (m_tipAlign);
            }
            set
            {
                m_tipAlign = value;
                reSizeMe();
            }
        }

        /// <summary>
        /// Edge of the form that carries the tail: sd_top hangs the balloon below its anchor,
        /// sd_bottom places it above.
        /// </summary>
        public enum sdSide
        {
            sd_top,
            sd_left,
            sd_bottom,
            sd_right,
            sd_horizontal,
            sd_vertical
        };

        /// <summary>
        /// Where the tail sits on its edge: near the start (left or top) after tailOffset,
        /// centered, or near the end (right or bottom) before tailOffset.
        /// </summary>
        public enum alAlign
        {
            al_lhs,
            al_mid,
            al_rhs
        };

        /// <summary>
        /// button1 is also the Accept and Cancel button and carries DialogResult Cancel, so Enter
        /// and Escape also close with Cancel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InfoBoxBallon_Leave(object sender, EventArgs e)
        {
            Close();
        }

        private void InfoBoxBallon_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A top-level form gets no Leave when another window is activated; Deactivate closes it.
        /// </summary>
        private void InfoBoxBallon_Deactivate(object sender, EventArgs e)
        {
            Close();
        }

        private void InfoBoxBallon_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Only a press on the form's own surface, not on a child label or button, reaches here,
        /// and it closes with OK.
        /// </summary>
        private void InfoBoxBallon_MouseDown(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closes with OK, unlike button1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The header labels at y = 87 title the columns CreateVecka fills. The form is borderless,
        /// top-most, absent from the taskbar and manually positioned, so the Region and the
        /// Location set by bCalcTailPos decide what shows and where.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.wndTextNamn = new System.Windows.Forms.Label();
            this.wndTextTjänsteGrad = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(698, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(20, 20);
            this.button1.TabIndex = 1;
            this.button1.Text = "X";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // wndTextNamn
            // 
            this.wndTextNamn.AutoSize = true;
            this.wndTextNamn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wndTextNamn.Location = new System.Drawing.Point(36, 47);
            this.wndTextNamn.Name = "wndTextNamn";
            this.wndTextNamn.Size = new System.Drawing.Size(120, 13);
            this.wndTextNamn.TabIndex = 2;
            this.wndTextNamn.Text = "FörNamn EfterNamn";
            // 
            // wndTextTjänsteGrad
            // 
            this.wndTextTjänsteGrad.AutoSize = true;
            this.wndTextTjänsteGrad.Location = new System.Drawing.Point(36, 63);
            this.wndTextTjänsteGrad.Name = "wndTextTjänsteGrad";
            this.wndTextTjänsteGrad.Size = new System.Drawing.Size(66, 13);
            this.wndTextTjänsteGrad.TabIndex = 3;
            this.wndTextTjänsteGrad.Text = "Tjänstegrad:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(67, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Vecka";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(140, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Ordinarie ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(236, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Jour";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(375, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Total Assistans tid";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(300, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Beredskap";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(453, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 20);
            this.button2.TabIndex = 9;
            this.button2.Text = "X";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // InfoBoxBallon
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(504, 262);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.wndTextTjänsteGrad);
            this.Controls.Add(this.wndTextNamn);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InfoBoxBallon";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "InfoBoxBallon";
            this.TopMost = true;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.InfoBoxBallon_Closing);
            this.Deactivate += new System.EventHandler(this.InfoBoxBallon_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InfoBoxBallon_FormClosed);
            this.Click += new System.EventHandler(this.InfoBoxBallon_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.InfoBoxBallon_Paint);
            this.Leave += new System.EventHandler(this.InfoBoxBallon_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InfoBoxBallon_MouseDown);
            this.MouseLeave += new System.EventHandler(this.InfoBoxBallon_MouseLeave);
            this.Move += new System.EventHandler(this.InfoBoxBallon_Move);
            this.Resize += new System.EventHandler(this.InfoBoxBallon_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
