/*
 * Turns a DataGridView into a spreadsheet-like grid and lays out a calendar made of eight-row week
 * blocks. A right-button press on a cell stores a source range in the m_AutoFill fields and starts
 * a drag. OnDragOver moves the target corner as the pointer moves, OnCellPainting draws frames
 * from those fields, and OnDragDrop copies values into the target and resets every field to -1. A
 * PreviewKeyDown handler writes digits into or clears the selected cells and handles Ctrl+C and
 * Ctrl+V through the clipboard. AddWeek grows or shrinks three consecutive groups of week blocks,
 * and LoadData and SaveData move cell text to and from a KalenderData object.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using KlientData;

namespace MultiEditDataGridViewApplication
{
    /// <summary>
    /// The drag-fill state lives in the seven m_AutoFill fields, and -1 in a start or end index
    /// means no fill is pending. The paint and drop code checks the four start and end indices
    /// before it acts, so resetting them to -1 and invalidating is enough to stop a fill and remove
    /// its frames.
    /// </summary>
    public class MultiEditDataGridView : DataGridView
    {
        /// <summary>
        /// Counts weeks in the first group, not rows, and each week is eight rows. The group starts
        /// at row 0 and ends before row 8 * iNormalRow. AddWeek compares this count with the
        /// requested count and stores the new value, and Clear sets it back to 0.
        /// </summary>
        public int iNormalRow { get; set; }
        /// <summary>
        /// Week count of the second group, whose rows start right after the first group at 8 *
        /// iNormalRow.
        /// </summary>
        public int iJourRow { get; set; }
        /// <summary>
        /// Week count of the third group, whose rows start at 8 * (iNormalRow + iJourRow).
        /// </summary>
        public int iBeredskapRow { get; set; }
        /// <summary>
        /// Raised by LoadData while it rebuilds and fills the grid, and lowered at the end of
        /// AddWeek and of LoadData. Nothing in this class reads it.
        /// </summary>
        public Boolean DoNotCalcCells=false;
        /// <summary>
        /// Inclusive column range whose header cells Kalender_CellPainting paints yellow while any
        /// cell is selected. These fields are only read in this class.
        /// </summary>
        public int iStartColumnSelect = 0, iSlutColumnSelect = 0;
        /// <summary>
        /// Ratio of 96 to the screen's horizontal DPI: 1.0 at 96 DPI and about 0.667 at 144 DPI.
        /// Kalender_CellPainting multiplies the header font size of 8 by it, giving 8 at 96 DPI and
        /// about 5.33 at 144 DPI.
        /// </summary>
        public float GrapScaleConst;

        /// <summary>
        /// Top row of the drag source, and -1 when no fill is pending. OnDragDrop and
        /// OnCellPainting test it before using any other index.
        /// </summary>
        private int m_AutoFillRowStartIndex;
        /// <summary>
        /// Left column of the drag source, and -1 when no fill is pending.
        /// </summary>
        private int m_AutoFillColumnStartIndex;
        /// <summary>
        /// Row of the target corner. OnMouseDown sets it and OnDragOver updates it; the fill
        /// reaches from the source to this row.
        /// </summary>
        private int m_AutoFillRowEndIndex;
        /// <summary>
        /// Column of the target corner, kept in the same way as the target row.
        /// </summary>
        private int m_AutoFillColumnEndIndex;
        /// <summary>
        /// True when the drag began with more than one selected cell. It chooses the block-repeat
        /// path in OnDragDrop and the block frame in OnCellPainting.
        /// </summary>
        private bool m_AutoFillMultipleCells;
        /// <summary>
        /// Bottom row of the source selection's bounding box, set only when the source has several
        /// cells.
        /// </summary>
        private int m_AutoFillRowBlockEndIndex;
        /// <summary>
        /// Set only by InitializeComponent.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Rightmost column of the source selection's bounding box, set only when the source has
        /// several cells.
        /// </summary>
        private int m_AutoFillColumnBlockEndIndex;


        /// <summary>
        /// Wires the key handler, enables drops and starts with no pending fill. It also reads the
        /// screen DPI once to derive GrapScaleConst.
        /// </summary>
        public MultiEditDataGridView()
        {
            // PreviewKeyDown is raised before the control's own key handling, so Delete, the
            // digits, Ctrl+C and Ctrl+V are seen there first.
            PreviewKeyDown += new PreviewKeyDownEventHandler(MultiEditDataGridView_PreviewKeyDown);
            // Without AllowDrop the grid would not receive OnDragOver and OnDragDrop for the drag
            // that OnMouseDown starts on itself.
            AllowDrop = true;
            // -1 in these four indices tells the paint and drop code that no fill is pending.
            m_AutoFillRowStartIndex = -1;
            m_AutoFillColumnStartIndex = -1;
            m_AutoFillRowEndIndex = -1;
            m_AutoFillColumnEndIndex = -1;
            iNormalRow = 0;
            iJourRow = 0;
            iBeredskapRow = 0;
            // With header visual styles on, headers take their colors from the theme. Turning them
            // off lets the White header color set in AddWeek and the yellow highlight in
            // Kalender_CellPainting show.
            EnableHeadersVisualStyles = false;
            // The buffered styles reduce flicker, because OnDragOver invalidates the whole grid on
            // every pointer move.
            EnableDoubleBuffering();

            // The Graphics object is needed only to read DpiX, and the using statement disposes it
            // right away.
            using (Graphics g = CreateGraphics())
                GrapScaleConst = 96.0f/g.DpiX;
        }

        //? copy and move
        protected override void OnMouseDown(
            MouseEventArgs e)
        {
            // The mouse coordinates are already client coordinates, so HitTest can use them
            // directly. For points outside any cell it reports RowIndex and ColumnIndex as -1.
            var hti = this.HitTest(e.X, e.Y);

            // copy and move method
            if (hti.Type ==
                DataGridViewHitTestType.Cell &&
                e.Button == MouseButtons.Right)
            {
                // With more than one cell selected, the loop builds the selection's bounding box.
                // The *StartIndex fields hold the top-left corner and the *BlockEndIndex fields the
                // bottom-right corner.
                if (SelectedCells.Count > 1)
                {
                    // Each -1 test seeds a running minimum or maximum with the first cell visited.
                    // For a selection covering rows 3 to 5 and columns 2 to 4 the loop ends with
                    // start (3, 2) and block end (5, 4).
                    m_AutoFillMultipleCells = true;
                    foreach (DataGridViewCell dgvc in SelectedCells)
                    {
                        if (m_AutoFillRowStartIndex == -1 ||
                            dgvc.RowIndex <
                            m_AutoFillRowStartIndex)
                        {
                            m_AutoFillRowStartIndex =
                                dgvc.RowIndex;
                        }

                        if (m_AutoFillRowBlockEndIndex == -1 ||
                            dgvc.RowIndex >
                            m_AutoFillRowBlockEndIndex)
                        {
                            m_AutoFillRowBlockEndIndex =
                                dgvc.RowIndex;
                        }

                        if (m_AutoFillColumnStartIndex == -1 ||
                            dgvc.ColumnIndex <
                            m_AutoFillColumnStartIndex)
                        {
                            m_AutoFillColumnStartIndex =
                                dgvc.ColumnIndex;
                        }

                        if (m_AutoFillColumnBlockEndIndex == -1 ||
                            dgvc.ColumnIndex >
                            m_AutoFillColumnBlockEndIndex)
                        {
                            m_AutoFillColumnBlockEndIndex =
                                dgvc.ColumnIndex;
                        }
                        // The target corner starts at the block's bottom-right corner, so before
                        // the pointer moves the red frame covers exactly the selection. In the
                        // example, target row 5 and target column 4.
                        m_AutoFillRowEndIndex = m_AutoFillRowBlockEndIndex;
                        m_AutoFillColumnEndIndex = m_AutoFillColumnBlockEndIndex;
                    }
                }
                else
                {
                    // With one cell, all four corners are the pressed cell. A drop without moving
                    // fills only that cell, which the copy loop skips, so nothing changes.
                    m_AutoFillMultipleCells = false;
                    m_AutoFillRowStartIndex = hti.RowIndex;
                    m_AutoFillColumnStartIndex = hti.ColumnIndex;
                    m_AutoFillRowEndIndex = hti.RowIndex;
                    m_AutoFillColumnEndIndex = hti.ColumnIndex;
                }
                // A right-button press starts a copy drag from the top-left source cell.
                // DoDragDrop does not return until the drop, and OnDragOver and OnDragDrop run in
                // the meantime. A drag cancelled with Escape or dropped outside the grid clears
                // the fill here, as OnDragDrop does.
                if (DoDragDrop(
                    this[m_AutoFillColumnStartIndex,
                        m_AutoFillRowStartIndex],
                    DragDropEffects.Copy) == DragDropEffects.None)
                {
                    // Invalidate repaints the grid so that OnCellPainting sees -1 and stops
                    // drawing the frames.
                    m_AutoFillRowStartIndex = m_AutoFillColumnStartIndex = -1;
                    m_AutoFillRowBlockEndIndex = m_AutoFillColumnBlockEndIndex = -1;
                    Invalidate();
                }
            }
            else
            {
                // A left press, or a press outside a cell, clears every fill field so that no old
                // frame or range remains.
                m_AutoFillMultipleCells = false;
                m_AutoFillRowStartIndex = -1;
                m_AutoFillColumnStartIndex = -1;
                m_AutoFillRowEndIndex = -1;
                m_AutoFillColumnEndIndex = -1;
                m_AutoFillColumnBlockEndIndex = -1;
                m_AutoFillRowBlockEndIndex = -1;
            }

            // The base call keeps the grid's own selection and editing behavior. After a right
            // press on a cell it runs only once DoDragDrop has returned.
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Updates the target corner while a fill drag is over the grid. Each pass invalidates the
        /// grid so that OnCellPainting redraws the frames at the new place.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            // kopieren och flytta method, copy and move :)
            if (m_AutoFillColumnStartIndex != -1 &&
                m_AutoFillRowStartIndex != -1)
            {
                // The Copy effect is granted only while a fill from this grid is pending, so other
                // drags get the base behavior.
                drgevent.Effect =
                    DragDropEffects.Copy;

                // Drag event coordinates are screen coordinates, and PointToClient converts them
                // before the hit test.
                var p1 = PointToClient(new Point(drgevent.X, drgevent.Y));
                // Over headers or empty space HitTest returns -1, and the target corner then stays
                // where it was.
                int currentColumn = HitTest(p1.X, p1.Y).ColumnIndex;
                int currentRow = HitTest(p1.X, p1.Y).RowIndex;

                if ((currentColumn != -1) &&
                    (currentRow != -1))
                {
                    // A pointer over the last row counts as the row above it, so the last row
                    // never becomes a fill target.
                    if (currentRow == RowCount-1)
                    {
                        // för att låsa sista raden
                        currentRow--;
                    }
                    // A single source cell lets the target corner follow the pointer freely, so
                    // the fill may be a whole rectangle.
                    if (!m_AutoFillMultipleCells)
                    {
                        m_AutoFillColumnEndIndex =
                            currentColumn;
                        m_AutoFillRowEndIndex =
                            currentRow;
                    }
                    else
                    {
                        // A block source grows along one axis. Pointing beside the block's columns
                        // pins the row end to the block's bottom, so the fill grows sideways.
                        m_AutoFillColumnEndIndex =
                            currentColumn;
                        m_AutoFillRowEndIndex =
                            currentRow;
                        if (currentColumn >
                            m_AutoFillColumnBlockEndIndex ||
                            currentColumn <
                            m_AutoFillColumnStartIndex)
                        {
                            m_AutoFillRowEndIndex =
                                m_AutoFillRowBlockEndIndex;
                        }
                        else if (currentRow >
                            m_AutoFillRowBlockEndIndex ||
                            currentColumn <
                            m_AutoFillRowStartIndex)
                        {
                            m_AutoFillColumnEndIndex =
                                m_AutoFillColumnBlockEndIndex;
                        }

                        // A pointer inside the block's row span pins the row end to the block's
                        // bottom, and one inside its column span pins the column end. For a block
                        // at rows 3 to 5 and columns 2 to 4 with the pointer at row 9, column 3,
                        // the target becomes row 9, column 4, so rows 6 to 9 are filled across
                        // columns 2 to 4.
                        if (currentRow >= m_AutoFillRowStartIndex &&
                            currentRow <= m_AutoFillRowBlockEndIndex)
                        {
                            m_AutoFillRowEndIndex =
                                m_AutoFillRowBlockEndIndex;
                        }

                        if (currentColumn >= m_AutoFillColumnStartIndex &&
                            currentColumn <= m_AutoFillColumnBlockEndIndex)
                        {
                            m_AutoFillColumnEndIndex =
                                m_AutoFillColumnBlockEndIndex;
                        }
                    }
                }
                // Invalidates the whole grid rather than the changed cells, because the frames can
                // span many cells.
                Invalidate();
            }

            base.OnDragOver(drgevent);
        }

        //? mouse drag
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // Commits any open cell edit before the copy reads or overwrites cell values.
            EndEdit();
            // kopieren och flytta method, copy and move :)
            if (!m_AutoFillMultipleCells) // one cell
            {
                // The four indices are -1 when no fill is pending, for example after a right press
                // that was followed by a left one. Nothing is copied then.
                if (m_AutoFillColumnStartIndex != -1 &&
                    m_AutoFillRowStartIndex != -1 &&
                    m_AutoFillColumnEndIndex != -1 &&
                    m_AutoFillRowEndIndex != -1)
                {
                    int rowStart;
                    int rowEnd;
                    int columnStart;
                    int columnEnd;
                    // One source value is read once and written into every other cell of the
                    // rectangle.
                    Object cellValue =
                        this[m_AutoFillColumnStartIndex,
                        m_AutoFillRowStartIndex].Value;

                    // Sorting the corners lets the loops run upward whichever way the user
                    // dragged. Dragging from column 5 to column 2 gives columnStart 2 and
                    // columnEnd 5.
                    if (m_AutoFillColumnStartIndex >
                        m_AutoFillColumnEndIndex)
                    {
                        columnStart =
                            m_AutoFillColumnEndIndex;
                        columnEnd =
                            m_AutoFillColumnStartIndex;
                    }
                    else
                    {
                        columnStart =
                            m_AutoFillColumnStartIndex;
                        columnEnd =
                            m_AutoFillColumnEndIndex;
                    }

                    if (m_AutoFillRowStartIndex >
                        m_AutoFillRowEndIndex)
                    {
                        rowStart =
                            m_AutoFillRowEndIndex;
                        rowEnd =
                            m_AutoFillRowStartIndex;
                    }
                    else
                    {
                        rowStart =
                            m_AutoFillRowStartIndex;
                        rowEnd =
                            m_AutoFillRowEndIndex;
                    }

                    for (int rowIndex = rowStart; rowIndex <= rowEnd; rowIndex++)
                    {
                        for (int columnIndex = columnStart;
                            columnIndex <= columnEnd;
                            columnIndex++)
                        {
                            // Leaves the source cell as it is.
                            if (rowIndex != m_AutoFillRowStartIndex ||
                                columnIndex != m_AutoFillColumnStartIndex)
                            {
                                // A value that cannot be converted to the target column's type,
                                // such as "abc" into an integer column, throws in
                                // Convert.ChangeType. That cell is skipped and the loop goes on.
                                try
                                {
                                    // Read-only cells, such as day labels that AddWeek locks, keep
                                    // their values.
                                    if (!this[columnIndex, rowIndex].ReadOnly)
                                    {
                                        this[columnIndex, rowIndex].Value =
                                            Convert.ChangeType(
                                            cellValue,
                                            this[columnIndex, rowIndex].ValueType);
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            else  // several cells
            {
                // Only the first matching direction is filled: down past the block, then up, then
                // right, then left. A target inside the block's span on both axes matches none of
                // them and copies nothing.
                if (m_AutoFillColumnStartIndex != -1 &&
                    m_AutoFillRowStartIndex != -1 &&
                    m_AutoFillColumnEndIndex != -1 &&
                    m_AutoFillRowEndIndex != -1)
                {
                    if (m_AutoFillRowEndIndex > m_AutoFillRowBlockEndIndex)
                    {
                        // iRowEnd is the block height and iCount picks the source row. For a block
                        // at rows 3 and 4 filled down to row 8, iCount takes 0, 1, 2, 1, so rows 5
                        // to 8 read rows 3, 4, 5 and 4. Row 5 already holds row 3's copy, so the
                        // block repeats as 3, 4, 3, 4.
                        int iRowEnd = m_AutoFillRowBlockEndIndex - m_AutoFillRowStartIndex + 1,
                            iCount = 0;

                        for (int rowIndex = m_AutoFillRowBlockEndIndex + 1;
                            rowIndex <= m_AutoFillRowEndIndex;
                            rowIndex++)
                        {
                            for (int columnIndex = m_AutoFillColumnStartIndex;
                                columnIndex <=
                                m_AutoFillColumnBlockEndIndex;
                                columnIndex++)
                            {
                                // Reads the value for this column from the source row picked by
                                // iCount, which in later passes can be a row this loop has already
                                // filled.
                                Object cellValue =
                                    this[columnIndex,
                                    m_AutoFillRowStartIndex + iCount].Value;

                                try
                                {
                                    if (!this[columnIndex, rowIndex].ReadOnly)
                                    {
                                        this[columnIndex, rowIndex].Value =
                                            Convert.ChangeType(
                                            cellValue,
                                            this[columnIndex, rowIndex].ValueType);
                                    }
                                }
                                catch { }
                            }
                            // The reset test runs before the increment, so after the first pass
                            // iCount cycles between 1 and iRowEnd.
                            if (iCount >= iRowEnd)
                            {
                                iCount = 0;
                            }
                            iCount++;
                        }
                    }
                    else if (m_AutoFillRowEndIndex < m_AutoFillRowStartIndex)
                    {
                        // Upward fill that reads from the block's bottom. For a block at rows 3
                        // and 4 filled up to row 0, rows 2, 1 and 0 read rows 4, 3 and 2, and row
                        // 2 already holds row 4's copy, so the pattern repeats as 4, 3, 4.
                        int iRowEnd = m_AutoFillRowBlockEndIndex - m_AutoFillRowStartIndex + 1,
                            iCount = 0;

                        for (int rowIndex = m_AutoFillRowStartIndex-1;
                            rowIndex >= m_AutoFillRowEndIndex;
                            rowIndex--)
                        {
                            for (int columnIndex = m_AutoFillColumnStartIndex;
                                columnIndex <=
                                m_AutoFillColumnBlockEndIndex;
                                columnIndex++)
                            {
                                // The source row counts up from the block's bottom row as iCount
                                // grows, mirroring the downward branch.
                                Object cellValue =
                                            this[columnIndex,
                            m_AutoFillRowBlockEndIndex-iCount].Value;

                                try
                                {
                                    if (!this[columnIndex, rowIndex].ReadOnly)
                                    {
                                        this[columnIndex, rowIndex].Value =
                                            Convert.ChangeType(
                                            cellValue,
                                            this[columnIndex, rowIndex].ValueType);
                                    }
                                }
                                catch { }
                            }

                            if (iCount >= iRowEnd)
                            {
                                iCount = 0;
                            }
                            iCount++;
                        }

                    }
                    else if (m_AutoFillColumnEndIndex > m_AutoFillColumnBlockEndIndex)
                    {
                        // Sideways fill to the right, the column form of the downward branch. A
                        // block at columns 2 and 3 filled to column 7 repeats as 2, 3, 2, 3 in
                        // columns 4 to 7.
                        int iColEnd = m_AutoFillColumnBlockEndIndex - m_AutoFillColumnStartIndex + 1,
                            iCount = 0;

                        for (int columnIndex = m_AutoFillColumnBlockEndIndex + 1;
                            columnIndex <= m_AutoFillColumnEndIndex;
                            columnIndex++)
                        {
                            for (int rowIndex = m_AutoFillRowStartIndex;
                                rowIndex <= m_AutoFillRowBlockEndIndex;
                                rowIndex++)
                            {
                                // Each target column reads the source column that iCount picks,
                                // row by row across the block's rows.
                                Object cellValue =
                                            this[m_AutoFillColumnStartIndex+iCount,
                                            rowIndex].Value;

                                try
                                {
                                    if (!this[columnIndex, rowIndex].ReadOnly)
                                    {
                                        this[columnIndex, rowIndex].Value =
                                            Convert.ChangeType(
                                            cellValue,
                                            this[columnIndex, rowIndex].ValueType);
                                    }
                                }
                                catch { }
                            }
                            if (iCount >= iColEnd)
                            {
                                iCount = 0;
                            }
                            iCount++;
                        }
                    }
                    else if (m_AutoFillColumnEndIndex < m_AutoFillColumnStartIndex)
                    {
                        // Sideways fill to the left. It reads from the block's rightmost column
                        // backwards, so the pattern repeats right to left.
                        int iColEnd = m_AutoFillColumnBlockEndIndex - m_AutoFillColumnStartIndex + 1,
                            iCount = 0;

                        for (int columnIndex = m_AutoFillColumnStartIndex-1;
                            columnIndex >= m_AutoFillColumnEndIndex;
                            columnIndex--)
                        {
                            for (int rowIndex = m_AutoFillRowStartIndex;
                                rowIndex <= m_AutoFillRowBlockEndIndex;
                                rowIndex++)
                            {
                                // The source column counts leftward from the block's last column
                                // as iCount grows.
                                Object cellValue =
                                            this[m_AutoFillColumnBlockEndIndex - iCount,
                                            rowIndex].Value;

                                try
                                {
                                    if (!this[columnIndex, rowIndex].ReadOnly)
                                    {
                                        this[columnIndex, rowIndex].Value =
                                            Convert.ChangeType(
                                            cellValue,
                                            this[columnIndex, rowIndex].ValueType);
                                    }
                                }
                                catch { }
                            }
                            if (iCount >= iColEnd)
                            {
                                iCount = 0;
                            }
                            iCount++;
                        }
                    }
                }
            }

            // The fill state is cleared on every drop, filled or not, and the repaint removes the
            // frames.
            m_AutoFillMultipleCells = false;
            m_AutoFillRowStartIndex = -1;
            m_AutoFillColumnStartIndex = -1;
            m_AutoFillRowEndIndex = -1;
            m_AutoFillColumnEndIndex = -1;
            m_AutoFillColumnBlockEndIndex = -1;
            m_AutoFillRowBlockEndIndex = -1;
            this.Invalidate();

            base.OnDragDrop(drgevent);
        }


        //! drag frame
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // kopieren och flytta method, copy and move :) 

            // one cell
            if (!m_AutoFillMultipleCells)
            {
                // While a fill is pending, each cell paint draws the red frame around the whole
                // fill area and the blue frame around the source.
                if (m_AutoFillColumnStartIndex != -1 &&
                    m_AutoFillRowStartIndex != -1 &&
                    m_AutoFillColumnEndIndex != -1 &&
                    m_AutoFillRowEndIndex != -1)
                {
                    // The pens are created and disposed on every call, because this method runs
                    // for each painted cell.
                    Pen drawPen = new Pen(Color.Red, 1);
                    Pen drawPen2 = new Pen(Color.Blue, 2);
                    // With cutOverflow false the rectangles are those of the full cells. For a
                    // cell that is not displayed GetCellDisplayRectangle returns an empty
                    // rectangle.
                    Rectangle drawRect =
                        GetCellDisplayRectangle(m_AutoFillColumnStartIndex,
                        m_AutoFillRowStartIndex, false);
                    Rectangle drawRect2 =
                        GetCellDisplayRectangle(m_AutoFillColumnEndIndex,
                        m_AutoFillRowEndIndex, false);
                    int width;
                    int height;
                    int left;
                    int top;

                    // Takes the bounding box of the source and target cells whichever lies further
                    // left. Source x 100, width 50 and target x 200, width 60 give left 100 and
                    // width 100 + 60 = 160.
                    if (drawRect2.X > drawRect.X)
                    {
                        width = (drawRect2.X - drawRect.X) + drawRect2.Width;
                        left = drawRect.X;
                    }
                    else
                    {
                        width = (drawRect.X - drawRect2.X) + drawRect.Width;
                        left = drawRect2.X;
                    }

                    // The same bounding rule applies vertically, using the lower cell's height.
                    if (drawRect2.Y > drawRect.Y)
                    {
                        height = (drawRect2.Y - drawRect.Y) + drawRect2.Height;
                        top = drawRect.Y;
                    }
                    else
                    {
                        height = (drawRect.Y - drawRect2.Y) + drawRect.Height;
                        top = drawRect2.Y;
                    }

                    Rectangle rect = new Rectangle(left, top, width, height);

                    // The thin red frame marks the whole fill area and the thick blue frame the
                    // source cell.
                    e.Graphics.DrawRectangle(drawPen, rect);
                    e.Graphics.DrawRectangle(drawPen2, drawRect);
                    drawPen.Dispose();
                    drawPen2.Dispose();

                }
            }
            else // several cells
            {
                if (m_AutoFillColumnStartIndex != -1 &&
                    m_AutoFillRowStartIndex != -1 &&
                    m_AutoFillColumnEndIndex != -1 &&
                    m_AutoFillRowEndIndex != -1)
                {
                    // The block case draws a blue frame over the whole source block instead of
                    // over one cell.
                    Pen drawPen = new Pen(Color.Red, 1);
                    Pen drawPen2 = new Pen(Color.Blue, 2);
                    Rectangle drawRect =
                        GetCellDisplayRectangle(m_AutoFillColumnStartIndex,
                        m_AutoFillRowStartIndex, false);
                    // Bottom-right cell of the source block, used to size the blue frame.
                    Rectangle drawRect3 =
                        GetCellDisplayRectangle(m_AutoFillColumnBlockEndIndex,
                        m_AutoFillRowBlockEndIndex, false);
                    Rectangle drawRect2 =
                        GetCellDisplayRectangle(m_AutoFillColumnEndIndex,
                        m_AutoFillRowEndIndex, false);
                    int width;
                    int height;
                    int left;
                    int top;

                    // The red frame again spans from the block's top-left cell to the target cell.
                    if (drawRect2.X > drawRect.X)
                    {
                        width = (drawRect2.X - drawRect.X) + drawRect2.Width;
                        left = drawRect.X;
                    }
                    else
                    {
                        width = (drawRect.X - drawRect2.X) + drawRect.Width;
                        left = drawRect2.X;
                    }

                    if (drawRect2.Y > drawRect.Y)
                    {
                        height = (drawRect2.Y - drawRect.Y) + drawRect2.Height;
                        top = drawRect.Y;
                    }
                    else
                    {
                        height = (drawRect.Y - drawRect2.Y) + drawRect.Height;
                        top = drawRect2.Y;
                    }

                    Rectangle rect = new Rectangle(left, top, width, height);

                    e.Graphics.DrawRectangle(drawPen, rect);

                    // The blue frame runs from the block's top-left cell to the far edge of its
                    // bottom-right cell.
                    e.Graphics.DrawRectangle(
                        drawPen2,
                        new Rectangle(drawRect.X, drawRect.Y,
                        (drawRect3.X - drawRect.X) + drawRect3.Width,
                        (drawRect3.Y - drawRect.Y) + drawRect3.Height));
                    drawPen.Dispose();
                    drawPen2.Dispose();

                }
            }

            // The base call raises the CellPainting event, so any handler such as
            // Kalender_CellPainting runs after the frames are drawn.
            base.OnCellPainting(e);
        }


        /// <summary>
        /// Delete or Backspace resets the selected cells. Digit keys 1 to 9, on the top row or the
        /// keypad, write that integer into every selected cell, and 0 writes an empty string.
        /// Ctrl+C and Ctrl+V copy and paste through the clipboard.
        /// </summary>
        private void MultiEditDataGridView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Each selected cell is reset to DefaultNewRowValue, the value a newly added row would
            // show.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                if (SelectedCells.Count > 0)
                {
                    // Delete or Backspace
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = dgvc.DefaultNewRowValue;
                }
            }
            // The digit tests form their own else-if chain, separate from the Delete test. A key
            // press writes at most one digit value.
            if (e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1)
            {
                if (SelectedCells.Count > 0)
                {
                    // The boxed integer is stored as it is, without conversion to the column's
                    // ValueType.
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 1;
                }
            }
            else if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.NumPad2)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 2;
                }
            }
            else if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 3;
                }
            }
            else if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.NumPad4)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 4;
                }
            }
            else if (e.KeyCode == Keys.D5 || e.KeyCode == Keys.NumPad5)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 5;
                }
            }
            else if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.NumPad6)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 6;
                }
            }
            else if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.NumPad7)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 7;
                }
            }
            else if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.NumPad8)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 8;
                }
            }
            else if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.NumPad9)
            {
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = 9;
                }
            }
            else if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0)
            {
                // Zero clears the cells to an empty string instead of storing 0.
                if (SelectedCells.Count > 0)
                {
                    foreach (DataGridViewCell dgvc in SelectedCells)
                        dgvc.Value = "";
                }
            }

            //! Ctrl C
            if (e.Control && e.KeyCode == Keys.C)
            {
                // rows and coloumn
                DataObject da = GetClipboardContent();
                // GetClipboardContent builds the copy of the selected cells in several formats,
                // including tab-separated text and HTML, and SetDataObject puts it on the
                // clipboard.
                Clipboard.SetDataObject(da);
            }

            //! Ctrl V
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // HTML is read first because it marks cell and row boundaries. When the clipboard
                // holds no HTML string, plain tab-separated text is parsed instead.
                string s = Clipboard.GetData(DataFormats.Html) as string;

                var resultStrings = new List<List<string>>();

                if (s != null)
                {
                    // The patterns match opening tr and td tags with any attributes, ignoring case
                    // and allowing spaces after the bracket, so "<TR class=x>" counts as a row.
                    Regex rowstart = new Regex(@"<( )*tr([^>])*>", RegexOptions.IgnoreCase);
                    Regex colstart = new Regex(@"<( )*td([^>])*>", RegexOptions.IgnoreCase);

                    // row
                    for (Match row = rowstart.Match(s); !string.IsNullOrEmpty(row.Value); row = row.NextMatch())
                    {
                        // A row's content runs to the next "</tr>", and its cells are searched
                        // only inside that span.
                        int rowmatchEnd = row.Index + row.Length;
                        int rowendpos = s.IndexOf("</tr>", rowmatchEnd,
                            StringComparison.InvariantCultureIgnoreCase);

                        var resultRow = new List<string>();

                        // colum
                        for (Match col = colstart.Match(s, rowmatchEnd, rowendpos - rowmatchEnd);
                            !string.IsNullOrEmpty(col.Value);
                            col = col.NextMatch())
                        {
                            // A cell's text runs from the end of its opening td tag to the next
                            // "</td>".
                            int colmatchEnd = col.Index + col.Length;
                            int colendpos = s.IndexOf("</td>", colmatchEnd,
                                StringComparison.InvariantCultureIgnoreCase);

                            string rdata = s.Substring(colmatchEnd, colendpos - colmatchEnd);

                            // Line-break, list, div and paragraph tags become line breaks, and
                            // &nbsp; becomes a space. Other tags and entities are left in the
                            // text.
                            rdata = Regex.Replace(rdata, @"<( )*br( )*>", "\r\n", RegexOptions.IgnoreCase);
                            rdata = Regex.Replace(rdata, @"<( )*li( )*>", "\r\n", RegexOptions.IgnoreCase);
                            rdata = Regex.Replace(rdata, @"<( )*div([^>])*>", "\r\n\r\n", RegexOptions.IgnoreCase);
                            rdata = Regex.Replace(rdata, @"<( )*p([^>])*>", "\r\n\r\n", RegexOptions.IgnoreCase);
                            rdata = rdata.Replace("&nbsp;", " ");

                            resultRow.Add(rdata);

                        }
                        // Rows without td cells are dropped, such as header rows made only of th
                        // cells.
                        if (resultRow.Count > 0)
                        {
                            resultStrings.Add(resultRow);
                        }
                    }
                }
                else
                {
                    // texten ger ej något html
                    // the text did not give html format
                    // text gibt keine html-Format

                    // Line ends may be CRLF, and the newline after the last line starts no row.
                    string text = Clipboard.GetText().Replace("\r\n", "\n");
                    // "1\t2\n3\t4\n" gives two rows, 1 2 and 3 4, not a third empty row.
                    if (text.EndsWith("\n")) text = text.Remove(text.Length - 1);
                    string[] lines = text.Split('\n');
                    foreach (var line in lines)
                    {
                        // Tabs split each line into the cells of one row.
                        var resultRow = new List<string>(line.Split('\t'));
                        if (resultRow.Count > 0)
                        {
                            resultStrings.Add(resultRow);
                        }
                    }

                }

                // place to dataGridView
                int currentRow = CurrentCell.RowIndex;
                // Pasting starts at the current cell. Each source row goes to the next grid row,
                // starting again at the same column.
                foreach (var rowStrings in resultStrings)
                {
                    int currentColumn = CurrentCell.ColumnIndex;
                    foreach (var cell in rowStrings)
                    {
                        try
                        {
                            // Cells that would fall beyond the last column are dropped.
                            if (currentColumn < Columns.Count)
                            {
                                DataGridViewCell cell2 = this[currentColumn, currentRow];
                                if (!cell2.ReadOnly)
                                    cell2.Value =
                                        Convert.ChangeType(cell, cell2.ValueType);
                            }
                        }
                        catch { }
                        currentColumn++;
                    }
                    currentRow++;
                    // Pasting stops once the rows run past the grid's last row.
                    if (currentRow >= Rows.Count)
                        break;
                }
            }
        }


        /// <summary>
        /// Sets up the dataGridView1 field, hooks its empty click handler, and sets this grid's row
        /// template height to 28 pixels. The work is bracketed by BeginInit and EndInit and by
        /// SuspendLayout and ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(240, 150);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellContentClick +=
                new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            RowTemplate.Height = 28;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            EnableDoubleBuffering();
        }

        //! create
        #region Create Methods
        public void Clear()
        {
            // The counts are reset together with the rows, so the next AddWeek call treats every
            // week as new and builds all blocks from row 0.
            iNormalRow = 0;
            iJourRow = 0;
            iBeredskapRow = 0;
            Rows.Clear();
        }

        /// <summary>
        /// Brings the three groups to the requested week counts, one eight-row block per loop pass.
        /// The groups are handled in order, first, second, third, because each group's row offset
        /// depends on the final counts of the groups before it.
        /// </summary>
        public void AddWeek(int iNrNormalWeek, int iNrJourWeek, int iNrBeredskapWeek)
        {
            // Header background White; Kalender_CellPainting uses this color to fill summary rows.
            ColumnHeadersDefaultCellStyle.BackColor =
            Color.White;// kolumns color

            int iAddRow;
            int position = 0;

            // 1 - iAntalVeckor Normal
            // is it diffrent nr of weeks now, or first time
            for (int i = 0; i < Math.Abs(iNrNormalWeek - iNormalRow); i++)
            {
                // Inserting weeks at 8 * (iNormalRow + i) appends them to the end of the first
                // group. Going from 2 to 4 weeks inserts at rows 16 and 24.
                position = 8 * (iNormalRow + i);
                // remov one week
                if (iNrNormalWeek < iNormalRow)
                {
                    // Blocks are removed from the group's end. Each RemoveAt shifts the later rows
                    // up, so eight removals at one index delete a whole block. Going from 3 to 1
                    // weeks removes rows 16 to 23 and then rows 8 to 15.
                    for (int j = 0; j < 8; j++)
                    {
                        int iRemov = ((iNormalRow - 1 - i) * 8);
                        Rows.RemoveAt(iRemov);
                    }
                }
                // add one week
                if (iNrNormalWeek > iNormalRow)
                {
                    // This Insert overload adds eight new rows at position, pushing all later
                    // groups down by one block.
                    Rows.Insert(position, 8);
                    // Rows position to position + 6 get the labels Måndag to Söndag in column 0.
                    // Row position + 7 stays unlabeled; Kalender_CellPainting and UpdateColumn12
                    // treat it as the block's eighth row.
                    iAddRow = position + 6;
                    Rows[iAddRow].Cells[0].Value =
                        "Söndag";
                    Rows[iAddRow - 1].Cells[0].Value =
                        "Lördag";
                    Rows[iAddRow - 2].Cells[0].Value =
                        "Fredag";
                    Rows[iAddRow - 3].Cells[0].Value =
                        "Torsdag";
                    Rows[iAddRow - 4].Cells[0].Value =
                        "Onsdag";
                    Rows[iAddRow - 5].Cells[0].Value =
                        "Tisdag";
                    Rows[iAddRow - 6].Cells[0].Value =
                        "Måndag";

                    // Every other line color change
                    for (int i2 = iAddRow - 6; i2 <= iAddRow; i2 += 2)
                    {
                        // Offsets 0, 2, 4 and 6 of the block are colored LightBlue, and offsets 1,
                        // 3 and 5 are colored Lavender by the next loop. The eighth row keeps its
                        // default color. Each loop walks the columns from last to first.
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.LightBlue;
                        }
                    }
                    for (int i2 = iAddRow - 5; i2 <= iAddRow; i2 += 2)
                    {
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.Lavender;
                            if (j != 0) Rows[i2].Cells[j - 1].ReadOnly = false;
                        }
                    }
                }
            }
            // The count is stored only after the loop, so the position and removal formulas inside
            // it work from the old count.
            iNormalRow = iNrNormalWeek;

            // 2 - iAntalVeckor Jour
            // is it diffrent nr of weeks now, or first time
            for (int i = 0; i < Math.Abs(iNrJourWeek - iJourRow); i++)
            {
                // The position does not advance with i. Each new block goes in at the same index,
                // ahead of blocks added earlier in this call, and the blocks are identical.
                position = (iNormalRow * 8) + (iJourRow * 8);
                // remov one week
                if (iNrJourWeek < iJourRow)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // Removes from the end of the second group. With 2 weeks in the first
                        // group, going from 2 to 1 weeks in the second group removes rows 24 to
                        // 31.
                        int iRemov = ((iNormalRow + (iJourRow - 1 - i)) * 8);
                        Rows.RemoveAt(iRemov);
                    }
                }
                // add one week
                if (iNrJourWeek > iJourRow)
                {
                    Rows.Insert(position, 8);
                    iAddRow = position + 6;
                    Rows[iAddRow].Cells[0].Value =
                        "Söndag";
                    Rows[iAddRow - 1].Cells[0].Value =
                        "Lördag";
                    Rows[iAddRow - 2].Cells[0].Value =
                        "Fredag";
                    Rows[iAddRow - 3].Cells[0].Value =
                        "Torsdag";
                    Rows[iAddRow - 4].Cells[0].Value =
                        "Onsdag";
                    Rows[iAddRow - 5].Cells[0].Value =
                        "Tisdag";
                    Rows[iAddRow - 6].Cells[0].Value =
                        "Måndag";

                    // Every other line color change
                    for (int i2 = iAddRow - 6; i2 <= iAddRow; i2 += 2)
                    {
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            // The second group alternates DarkSeaGreen and Beige on the same even
                            // and odd offsets as the first group.
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.DarkSeaGreen;
                            if (j != 0) Rows[i2].Cells[j - 1].ReadOnly = false;
                                else Rows[i2].Cells[j - 1].ReadOnly = true;
                        }
                    }
                    for (int i2 = iAddRow - 5; i2 <= iAddRow; i2 += 2)
                    {
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.Beige;
                            if (j != 0) Rows[i2].Cells[j - 1].ReadOnly = false;
                        }
                    }
                }
            }
            // The third group's offset uses this updated count.
            iJourRow = iNrJourWeek;

            // 3 - iAntalVeckor Beredskap
            // is it diffrent nr of weeks now, or first time
            for (int i = 0; i < Math.Abs(iNrBeredskapWeek - iBeredskapRow); i++)
            {
                // Like the second group, new blocks of the third group are inserted at the group's
                // current end, after the rows of both earlier groups.
                position = iJourRow * 8 + iNormalRow * 8 + iBeredskapRow * 8;
                // remov one week
                if (iNrBeredskapWeek < iBeredskapRow)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        // Removes from the end of the third group, after the rows of the first and
                        // second groups.
                        int iRemov = ((iNormalRow + iJourRow + (iBeredskapRow - 1 - i)) * 8);
                        Rows.RemoveAt(iRemov);
                    }
                }
                // add one week
                if (iNrBeredskapWeek > iBeredskapRow)
                {
                    Rows.Insert(position, 8);
                    iAddRow = position + 6;
                    Rows[iAddRow].Cells[0].Value =
                        "Söndag";
                    Rows[iAddRow - 1].Cells[0].Value =
                        "Lördag";
                    Rows[iAddRow - 2].Cells[0].Value =
                        "Fredag";
                    Rows[iAddRow - 3].Cells[0].Value =
                        "Torsdag";
                    Rows[iAddRow - 4].Cells[0].Value =
                        "Onsdag";
                    Rows[iAddRow - 5].Cells[0].Value =
                        "Tisdag";
                    Rows[iAddRow - 6].Cells[0].Value =
                        "Måndag";

                    // Every other line color change
                    for (int i2 = iAddRow - 6; i2 <= iAddRow; i2 += 2)
                    {
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            // The third group alternates MediumVioletRed and IndianRed on the same
                            // offsets.
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.MediumVioletRed;
                            if (j != 0) Rows[i2].Cells[j - 1].ReadOnly = false;
                                else Rows[i2].Cells[j - 1].ReadOnly = true;
                        }
                    }
                    for (int i2 = iAddRow - 5; i2 <= iAddRow; i2 += 2)
                    {
                        for (int j = Columns.Count; j >= 1; j--)
                        {
                            Rows[i2].Cells[j - 1].Style.BackColor =
                                Color.IndianRed;
                            if (j != 0) Rows[i2].Cells[j - 1].ReadOnly = false;
                        }
                    }
                }
            }
            iBeredskapRow = iNrBeredskapWeek;
            // Every call lowers the guard at the end. This is why LoadData raises it again after
            // its AddWeek call.
            DoNotCalcCells = false;
        }

        // update information
        public void UpdateColumn12(List<List<string>> ListRow)
        {
            // Writes the first two columns of each grid row from the matching list in ListRow, in
            // order. Each list needs at least two entries, and every eighth list needs three. More
            // lists than grid rows make the Rows indexer throw.
            int i = 0;
            foreach (List<string> dataRow in ListRow)
            {
                Rows[i].Cells[0].Value = dataRow[0];
                Rows[i].Cells[1].Value = dataRow[1];
                i++;

                // After every eighth list (i equal to 8, 16 and so on), the row just written, at
                // index 7, 15 and so on, is the block's eighth row. It is made bold, gets column 2
                // from the list, and has columns 3 onward emptied.
                if (i % 8 == 0)
                {
                    // A new bold Font is built for each of these cells from the grid's default
                    // cell font.
                    Rows[i - 1].Cells[0].Style.Font =
                        new Font(DefaultCellStyle.Font, FontStyle.Bold);
                    Rows[i - 1].Cells[1].Style.Font =
                        new Font(DefaultCellStyle.Font, FontStyle.Bold);

                    Rows[i - 1].Cells[2].Value = dataRow[2];
                    // fyll rad med tommma
                    for (int j = 3; j < Rows[i - 1].Cells.Count; j++)
                    {
                        Rows[i - 1].Cells[j].Value = ""; // tom text rad
                   
                    }
                }
  
            }
        }

        #endregion

        /// <summary>
        /// Its signature matches the CellPainting event. It draws header text rotated, removes
        /// inner borders on each block's eighth row, and paints that row's column 2 text as a wide
        /// band.
        /// </summary>
        public void Kalender_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Week Column. Veckonamn.
            if(e.RowIndex == -1)
            {// column text
                // Header cells other than "Dag" and "Tid (Assistans tid)" are drawn here. Those
                // two, and headers with a null value, fall through to the border code and the
                // default painting.
                if (   e.FormattedValue != null
                    && e.FormattedValue.ToString() != "Dag"
                    && e.FormattedValue.ToString() != "Tid (Assistans tid)")
                {

                    // Headers containing ":00-" are drawn in bold and the rest in regular style.
                    // Both are sized 8 * GrapScaleConst.
                    if(e.FormattedValue.ToString().Contains(":00-"))
                    {
                        // bold
                        Font oldTimefont = new Font(DefaultCellStyle.Font, FontStyle.Bold);
                        Font timefont = new Font(oldTimefont.FontFamily, 8 * GrapScaleConst, oldTimefont.Style);
                        // The intermediate font only supplies the family and style and is disposed
                        // at once.
                        oldTimefont.Dispose();
                        e.CellStyle.Font = timefont;
                    }
                    else
                    {
                        Font oldTimefont = new Font(DefaultCellStyle.Font, FontStyle.Regular);
                        Font timefont = new Font(oldTimefont.FontFamily, 8 * GrapScaleConst, oldTimefont.Style);
                        oldTimefont.Dispose();
                        e.CellStyle.Font = timefont;
                    }

                    // While any cell is selected, headers in columns iStartColumnSelect to
                    // iSlutColumnSelect are painted yellow.
                    if(SelectedCells.Count>0)
                    {
                        if (e.ColumnIndex >= iStartColumnSelect && e.ColumnIndex <= iSlutColumnSelect)
                            e.CellStyle.BackColor = Color.Yellow;
                    }


                    // The true argument paints the selection background when the cell is selected.
                    e.PaintBackground(e.CellBounds, true);
                    // Moving the origin to the cell's bottom-left corner and rotating by 270
                    // degrees makes the text run upward from the bottom edge. The point (2, 2) is
                    // measured in these rotated coordinates.
                    e.Graphics.TranslateTransform(e.CellBounds.Left, e.CellBounds.Bottom);
                    e.Graphics.RotateTransform(270);
                    e.Graphics.DrawString(
                        e.FormattedValue.ToString(),
                        e.CellStyle.Font,
                        Brushes.Black, 2, 2);
                    // Resetting the transform keeps later cells from being drawn rotated.
                    e.Graphics.ResetTransform();
                    // Handled stops the grid from painting the header's default text over the
                    // rotated text.
                    e.Handled = true;
                }
            }

            // Every eighth row (week summary) has no inner borders
            bool bSummaryRow = false;
            // Row 7 and every row whose index plus one is a multiple of 8 (15, 23 and so on) count
            // as a block's eighth row.
            if (e.RowIndex == 7)
                bSummaryRow = true;
            else if (e.RowIndex > 8)
                if ((e.RowIndex + 1) % 8 == 0)
                    bSummaryRow = true;

            // From column 2 onward these rows drop their left and right borders, so their cells
            // read as one band.
            if (bSummaryRow && e.ColumnIndex >= 2)
            {
                e.AdvancedBorderStyle.Left =
                    DataGridViewAdvancedCellBorderStyle.None;
                e.AdvancedBorderStyle.Right =
                    DataGridViewAdvancedCellBorderStyle.None;
            }

            // Column12
            // text control
            if (bSummaryRow &&
                e.ColumnIndex > 2 &&
                e.ColumnIndex < 20)
            {
                // next cell
                Rectangle textRect = this.GetCellDisplayRectangle(2,
                        e.RowIndex, true);
                // For columns 3 to 19 of these rows, the band rectangle starts at the row's column
                // 2 cell and is 94 times that cell's width. Its height is one pixel smaller than
                // the cell's.
                textRect.Width = textRect.Width * 94;
                textRect.Height -= 1;

                // flush line
                using (SolidBrush backgroundBrush =
                    new SolidBrush(ColumnHeadersDefaultCellStyle.BackColor))
                {
                    // The band is filled with the header color, which AddWeek sets to White.
                    e.Graphics.FillRectangle(backgroundBrush, textRect);
                }

                using (SolidBrush forBrush = new SolidBrush(Color.Black))
                {
                    StringFormat formatStr = new StringFormat();
                    formatStr.LineAlignment = StringAlignment.Center;
                    formatStr.Alignment = StringAlignment.Near;

                    string str;
                    try
                    {
                        // A null value in column 2 makes ToString throw. The method then returns
                        // after the fill, without drawing text.
                        str = this.Rows[e.RowIndex].Cells[2].Value.ToString();
                    }
                    catch
                    {
                        return;
                    }

                    // contrlol text
                    e.Graphics.DrawString(str,
                        DefaultCellStyle.Font, forBrush,
                        textRect, formatStr);
                }
            }
        }


        //! datacontroll
        #region LoadData
        // load Data
        public void LoadData(KalenderData LoadData)
        {
            // Clear and AddWeek rebuild the grid before any cell is filled.
            DoNotCalcCells = true; // stop new kalkulation

            // Clearing first makes AddWeek build every block from row 0, so saved rows line up
            // with row positions.
            Clear();

            AddWeek(LoadData.iNormal,
                    LoadData.iJourRow,
                    LoadData.iBeredskapRow); // create the calendar
            DoNotCalcCells = true; // AddWeek released the guard

            // Values are copied by position, list i into row i and entry j into column j. A list
            // longer than the column count, or more lists than grid rows, makes the indexer throw.
            for (int i = 0; i < LoadData.ListRow.Count; i++)
            {
                for (int j = 0; j < LoadData.ListRow[i].Count; j++)
                {
                    Rows[i].Cells[j].Value = LoadData.ListRow[i][j]; // put data in cell
                }
            }
            // The guard is lowered only after every cell has been filled.
            DoNotCalcCells=false;
        }

        // Save data
        public void SaveData(KalenderData SaveData)
        {
            // The three week counts are passed first. ListRow is then cleared and rebuilt from the
            // grid.
            SaveData.SetAntalVeckor(iNormalRow, iJourRow, iBeredskapRow); // how many
            SaveData.ListRow.Clear();

            // Stores one list of strings per grid row, in order, with one entry per cell.
            foreach (DataGridViewRow dgvr in Rows)
            {
                List<string> dataRow = new List<string>();
                foreach (DataGridViewCell dgvc in dgvr.Cells)
                {
                    string sValue;
                    // Empty cells are saved as "", and other values by their ToString text.
                    if (dgvc.Value == null) sValue = ""; else sValue = dgvc.Value.ToString();

                    dataRow.Add(sValue);
                }
                SaveData.ListRow.Add(dataRow);
            }
        }
        #endregion

        /// <summary>
        /// Called from the constructor and from InitializeComponent. SetStyle is protected on
        /// Control, so only a subclass like this can switch these styles.
        /// </summary>
        public void EnableDoubleBuffering()
        {
            // Set the value of the double-buffering style bits to true.
            this.SetStyle(ControlStyles.DoubleBuffer |
               ControlStyles.UserPaint |
               ControlStyles.AllPaintingInWmPaint,
               true);

            // UpdateStyles applies the changed style bits to the control right away.
            this.UpdateStyles();
        }


        /// <summary>
        /// Empty handler that InitializeComponent attaches to dataGridView1's CellContentClick
        /// event.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e){}
    }
}
