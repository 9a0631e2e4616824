/*
 * Turns a mouse press on the zoomed tile view into an edit of the sheet bitmap in
 * selectPictureBox. The press is mapped to a cell of the current tile, and sheet positions add the
 * offset of the tile picked by the 1-based cursorPositionX and cursorPositionY. Left presses run
 * each tool block whose flag or radio button is set, in file order, and the polygon block ends the
 * press whenever it runs. Two-press tools keep the first point in diagramStartPoint and the sheet
 * image in scrollPictureBox, and build their result from that image. Middle presses pick a colour;
 * right presses paint or cancel.
 */
using System;

using System.Drawing;
using System.Drawing.Drawing2D;

using System.Drawing.Imaging;
using System.Drawing.Text;

using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region マウスDown時

        /// <summary>
        /// Runs for any mouse button pressed over drawPictureBox. Several early returns leave
        /// before the closing SelectToDraw and CutToTile calls: redo trimming out of range, a fill
        /// or erase that would change nothing, every polygon press, empty text, and a middle press
        /// on a cell boundary.
        /// </summary>
        private void DrawPictureBox_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // After undo steps, the first new stroke throws away the redo history. It disposes
            // every saved image from drawCount down to the one after undoCount, keeping the image
            // the sheet shows, then makes undoCount the new drawCount.
            if (unreDo)
            {
                int i = drawCount;

                while (i > undoCount)
                {
                    // Steps outside 1 to 10 are never indexed. The handler leaves with unreDo
                    // cleared, nothing is drawn for this press, and undoCount and drawCount keep
                    // their values.
                    if ((i <= 0 || i > 10))
                    {
                        unreDo = false;
                        return;
                    }
                    try
                    {
                        // A step saved twice without a change holds the kept image itself.
                        if (undoImage[i] != undoImage[undoCount]) undoImage[i].Dispose();
                    }
                    catch
                    {
                        // A Dispose that throws does not stop the loop. It only clears unreDo
                        // early, and the remaining steps are still handled.
                        unreDo = false;
                    }
                    i -= 1;
                }
                // undoCount is lowered by one before it becomes drawCount. For example, with
                // drawCount 6 and undoCount 3, images 6, 5 and 4 are disposed and both counters
                // end at 2, and UndoSet then runs with that count.
                undoCount -= 1;
                drawCount = undoCount;
                UndoSet();
                unreDo = false;
            }

            // w and h are the on-screen size of one cell, found by integer division. For example,
            // a 330-pixel-wide view over a 16-cell tile gives w = 20, which leaves a 10-pixel
            // strip at the right that belongs to no cell.
            int w = drawPictureBox.Width / workSize_Width;
            int h = drawPictureBox.Height / workSize_Height;

            // x and y are the clicked cell within the tile: e.X = 45 with w = 20 gives x = 2. A
            // press in the leftover strip gives the tile size itself; in the example, e.X = 325
            // gives 16.
            int x = e.X / w;
            int y = e.Y / h;

            // The dash pattern alternates a dash of length tip with a gap of length spc. GDI+
            // reads DashPattern entries as multiples of the pen width, which is 1 for the pen made
            // below.
            float tip = (float)tipNumericUpDown.Value;
            float spc = (float)spcNumericUpDown.Value;

            float[] pat = new float[] { tip, spc, tip, spc };

            // minPoint and maxPoint start at the origin and are filled by the bounding-box loops
            // of the polygon and Bezier tools.
            Point maxPoint = new Point(0, 0);
            Point minPoint = new Point(0, 0);
            Rectangle rect;

            // The undo menu items are enabled on every press, before it is known whether anything
            // will be drawn.
            前に戻すToolStripMenuItem.Enabled = true;
            undoToolStripMenuItem.Enabled = true;

            // Larger values are pulled back to the tile size, so the test below treats every press
            // in or past the leftover strip the same way.
            if (x > workSize_Width)
            {
                x = workSize_Width;
            }
            if (y > workSize_Height)
            {
                y = workSize_Height;
            }


            // A press on the leftover strip, where x or y equals the tile size, does nothing
            // beyond what already ran above: redo trimming and enabling the undo menu items.
            if (x == workSize_Width || y == workSize_Height)
            {
            }
            else
            {
                // xx and yy are the view pixel at the clicked cell's top-left corner. The dot
                // tools use them to paint the enlarged cell straight onto the view.
                int xx = x * w;
                int yy = y * h;
                // These are the shared pen and brush in the foreground colour. Tools may swap in
                // gradient versions. Because the tool blocks are separate if statements, a swap
                // made by one block carries into any later block run by the same press.
                Pen pen = new Pen(foreColorPanel.BackColor);
                // The dash pattern is used only when lineDomainUpDown's second entry is selected
                // and the press is not for a filled ellipse, a filled n-gon or a filled polygon,
                // so those three always draw a solid outline. The & operators evaluate every
                // operand.
                if (lineDomainUpDown.SelectedIndex == 1 & !fillEllipseRadioButton.Checked & !fillNkakuRadioButton.Checked & !polyFill)
                {
                    pen.DashPattern = pat;
                }

                Brush brush = new SolidBrush(foreColorPanel.BackColor);
                // donotSave is raised on every press inside the grid, before any tool runs, and
                // this handler never lowers it.
                donotSave = true;

                // When a pattern is chosen, the fill brush becomes a hatch of the foreground
                // colour over the background colour. SelectedItems[0] needs an item selected in
                // patternListView.
                if (patternCheckBox.Checked)
                {
                    HatchStyle hch = HatchStyleFromPatternNo(patternListView.SelectedItems[0].Index);
                    brush = new HatchBrush(hch, foreColorPanel.BackColor, backColorPanel.BackColor);
                }
                // Left button: each tool block below whose flag or radio button is set runs in
                // turn, so more than one can act on a single press.
                if (e.Button == MouseButtons.Left)
                {

                    #region FEillチェック中

                    // Flood fill: the 4-connected run of sheet pixels that match the colour under
                    // the cursor is replaced with the foreground colour, staying within the
                    // current tile.
                    if (paintCheck)
                    {
                        // The colour to replace is read from the zoomed view at the raw mouse
                        // position, while the fill runs on a copy of the sheet. If the sheet pixel
                        // at startP differs from that colour, the first pop sets nothing and the
                        // unchanged copy is still stored and passed to UndoSet.
                        Bitmap imageBMP = new Bitmap(drawPictureBox.Image);
                        Bitmap selectBMP = new Bitmap(selectPictureBox.Image);
                        Color imageColor = imageBMP.GetPixel(e.X, e.Y);
                        Color selectColor = foreColorPanel.BackColor;


                        // startP is the clicked cell as a sheet pixel. For example,
                        // cursorPositionX = 3, workSize_Width = 16 and x = 5 give 2 * 16 + 5 = 37.
                        Point startP = new Point(((cursorPositionX - 1) * workSize_Width) + x,
                                                   ((cursorPositionY - 1) * workSize_Height) + y);

                        // The fill is confined to the part of the current tile's rectangle that
                        // lies on the sheet. The left and top edges are inclusive and the right and
                        // bottom edges are exclusive.
                        int left = (cursorPositionX - 1) * workSize_Width;
                        int top = (cursorPositionY - 1) * workSize_Height;

                        int right = Math.Min(left + workSize_Width, selectBMP.Width);
                        int bottom = Math.Min(top + workSize_Height, selectBMP.Height);

                        // This early exit is required. If the new colour equals the old one,
                        // filled pixels would still match and be pushed again forever. ARGB values
                        // are compared, since == also compares how a colour was named.
                        if (imageColor.ToArgb() == selectColor.ToArgb()) { return; };

                        System.Collections.Generic.Stack<Point> candidateNewPixelPositions;
                        Point currentPixelPosition;

                        // This is a depth-first fill with an explicit stack. A pixel's four
                        // neighbours are pushed only after the pixel is recoloured, so a set pixel
                        // never matches again and each pixel is set at most once; the loop ends
                        // when the stack runs dry.
                        candidateNewPixelPositions = new System.Collections.Generic.Stack<Point>();
                        candidateNewPixelPositions.Push(startP);

                        while ((candidateNewPixelPositions.Count > 0))
                        {
                            currentPixelPosition = candidateNewPixelPositions.Pop();
                            if ((currentPixelPosition.X < right & (currentPixelPosition.X >= left) & currentPixelPosition.Y < bottom & currentPixelPosition.Y >= top))
                            {
                                // Color == compares ARGB and also how the colour was named. Both
                                // sides here come from GetPixel, so this amounts to an ARGB match.
                                if ((selectBMP.GetPixel(currentPixelPosition.X, currentPixelPosition.Y) == imageColor))
                                {
                                    selectBMP.SetPixel(currentPixelPosition.X, currentPixelPosition.Y, selectColor);
                                    // Neighbours are pushed without a bounds check. The check
                                    // happens when they are popped, and out-of-tile points are
                                    // simply dropped.
                                    candidateNewPixelPositions.Push(new Point((currentPixelPosition.X - 1), currentPixelPosition.Y));
                                    candidateNewPixelPositions.Push(new Point((currentPixelPosition.X + 1),
                                        currentPixelPosition.Y));
                                    candidateNewPixelPositions.Push(new Point(currentPixelPosition.X, (currentPixelPosition.Y - 1)));
                                    candidateNewPixelPositions.Push(new Point(currentPixelPosition.X, (currentPixelPosition.Y + 1)));
                                }
                            }
                        }

                        // The filled copy replaces the sheet, and imageBMP was only read for the
                        // start colour. diagramStart is cleared, so a two-press shape begun
                        // earlier has to be started again.
                        selectPictureBox.Image = selectBMP;
                        SelectToDraw();
                        imageBMP.Dispose();
                        diagramStart = false;

                        UndoSet();
                    }
                    #endregion

                    #region コピーを貼り付け
                    // Erase: the same flood fill as above, but the matching region becomes
                    // Color.Transparent, which clears that area of the tile on the sheet.
                    if (clipOut)
                    {
                        Bitmap imageBMP = new Bitmap(drawPictureBox.Image);
                        // Both bitmaps are fresh copies. imageBMP is read once, for the start
                        // colour, and disposed after the fill.
                        Bitmap selectBMP = new Bitmap(selectPictureBox.Image);


                        Color imageColor = imageBMP.GetPixel(e.X, e.Y);
                        Color selectColor = Color.Transparent;
                        Point startP = new Point(((cursorPositionX - 1) * workSize_Width) + x,
                                                   ((cursorPositionY - 1) * workSize_Height) + y);

                        int left = (cursorPositionX - 1) * workSize_Width;
                        int top = (cursorPositionY - 1) * workSize_Height;

                        int right = Math.Min(left + workSize_Width, selectBMP.Width);
                        int bottom = Math.Min(top + workSize_Height, selectBMP.Height);

                        // A transparent start pixel ends the click here, since nothing would
                        // change. Only alpha is compared: the pixel read back is 0,0,0,0, while
                        // Color.Transparent is 0,255,255,255.
                        if (imageColor.A == selectColor.A) { return; };

                        System.Collections.Generic.Stack<Point> candidateNewPixelPositions;
                        Point currentPixelPosition;

                        candidateNewPixelPositions = new System.Collections.Generic.Stack<Point>();
                        candidateNewPixelPositions.Push(startP);

                        while ((candidateNewPixelPositions.Count > 0))
                        {
                            currentPixelPosition = candidateNewPixelPositions.Pop();
                            if ((currentPixelPosition.X < right & (currentPixelPosition.X >= left) & currentPixelPosition.Y < bottom & currentPixelPosition.Y >= top))
                            {
                                // The loop ends only because erased pixels stop matching. The
                                // start colour is known to have non-zero alpha at this point, so a
                                // pixel set to Color.Transparent no longer equals it.
                                if ((selectBMP.GetPixel(currentPixelPosition.X, currentPixelPosition.Y) == imageColor))
                                {
                                    selectBMP.SetPixel(currentPixelPosition.X, currentPixelPosition.Y, selectColor);
                                    candidateNewPixelPositions.Push(new Point((currentPixelPosition.X - 1), currentPixelPosition.Y));
                                    candidateNewPixelPositions.Push(new Point((currentPixelPosition.X + 1),
                                        currentPixelPosition.Y));
                                    candidateNewPixelPositions.Push(new Point(currentPixelPosition.X, (currentPixelPosition.Y - 1)));
                                    candidateNewPixelPositions.Push(new Point(currentPixelPosition.X, (currentPixelPosition.Y + 1)));
                                }
                            }
                        }

                        selectPictureBox.Image = selectBMP;
                        SelectToDraw();
                        imageBMP.Dispose();
                        diagramStart = false;

                        UndoSet();
                    }
                    #endregion

                    #region ぼかし
                    // Blur takes two presses. The first stores a corner and keeps the sheet image;
                    // the second paints a soft ellipse over the box between the two corners.
                    if (blurCheck)
                    {
                        if ((diagramStart == false))
                        {
                            // The first corner is stored in sheet pixels, and diagramStart marks
                            // that the next press finishes the ellipse.
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            // The box spans both presses in sheet pixels: width and height are the
                            // absolute differences, and left and top are the smaller coordinates.
                            // A first corner at (10, 4) and a second at (6, 9) give left 6, top 4,
                            // width 4 and height 5.
                            int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                            int drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - diagramStartPoint.Y);
                            int drawLeft = diagramStartPoint.X;
                            int drawTop = diagramStartPoint.Y;

                            if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                            {
                                drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                            }

                            if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                            {
                                drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                            }

                            Rectangle blurRect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                            // n comes from gradetionPosLabel's text and, through
                            // SelectPosToPointF, gives the gradient's centre point inside the box.
                            // The label must hold integer text for int.Parse.
                            int n = int.Parse(gradetionPosLabel.Text);
                            GraphicsPath gpath = new GraphicsPath();
                            gpath.AddEllipse(blurRect);
                            // The edge colour is the foreground at alpha 16 out of 255, so the
                            // ellipse fades from the solid foreground at its centre to nearly
                            // clear at its rim.
                            Color[] colors = { Color.FromArgb(16, foreColorPanel.BackColor) };
                            // 中心色は前面色
                            Brush gb = new PathGradientBrush(gpath)
                            {
                                CenterPoint = SelectPosToPointF(n, blurRect),
                                CenterColor = foreColorPanel.BackColor,
                                SurroundColors = colors
                            };
                            brush = gb;
                            gpath.Dispose();

                            // The ellipse is drawn on a copy of the image kept at the first press.
                            // Whatever changed on the sheet between the two presses is therefore
                            // replaced.
                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            g.FillEllipse(brush, drawLeft, drawTop, drawWidth,
                                drawHeight);

                            // The result becomes the sheet, and diagramStart is cleared so the
                            // next press starts a new blur.
                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }
                    #endregion

                    #region ドット 左クリック
                    // The dot tool paints the enlarged cell on the view and the single matching
                    // pixel on a copy of the sheet.
                    if (dotRadioButton.Checked == true)
                    {
                        Color dotColor = foreColorPanel.BackColor;
                        SolidBrush dotBrush = new SolidBrush(dotColor);
                        // bmp is a solid w by h block of the dot colour, which is then scaled into
                        // the cell.
                        Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                        drawBMP = new Bitmap(drawPictureBox.Image);
                        Graphics g0 = Graphics.FromImage(bmp);
                        g0.FillRectangle(dotBrush, 0, 0, w, h);
                        g0.Dispose();
                        Graphics g1 = Graphics.FromImage(drawBMP);

                        // The cell is drawn from one pixel in on the left and top, at size w - 1
                        // by h - 1. With w = 20 and xx = 40 it covers view columns 41 to 59 and
                        // leaves column 40 as it was.
                        g1.DrawImage(bmp, (xx + 1), (yy + 1), (w - 1), (h - 1));
                        drawPictureBox.Image = drawBMP;
                        g1.Dispose();
                        bmp.Dispose();

                        drawBMP = new Bitmap(selectPictureBox.Image);
                        drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y, Color.Transparent);
                        selectPictureBox.Image = drawBMP;


                        drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y, dotColor);
                        selectPictureBox.Image = drawBMP;
                        // Thick mode sets the 3 by 3 block around the dot on the sheet, first
                        // clearing each pixel and then colouring it; pixels outside the sheet are skipped.
                        if (thick == true)
                        {

                            #region 太い
                            // The block is checked against the whole sheet, not the tile, so a dot
                            // on a tile edge also sets pixels in the neighbouring tile.
                            for (int dy = -1; dy <= 1; dy += 1)
                            {
                                for (int dx = -1; dx <= 1; dx += 1)
                                {
                                    int px = ((cursorPositionX - 1) * workSize_Width) + x + dx;
                                    int py = ((cursorPositionY - 1) * workSize_Height) + y + dy;
                                    if (px >= 0 && py >= 0 && px < drawBMP.Width && py < drawBMP.Height)
                                    {
                                        drawBMP.SetPixel(px, py, Color.Transparent);
                                        drawBMP.SetPixel(px, py, dotColor);
                                    }
                                }
                            }
                            selectPictureBox.Image = drawBMP;
                            #endregion
                        }

                        // UndoSet records the dot after it is drawn; the right-button dot calls it
                        // before drawing.
                        UndoSet();
                    }
                    #endregion

                    #region 多角形

                    // Polygon tool: each press records one vertex in the selected row of
                    // pointListView and redraws an orange preview. Once polyLine or polyFill is
                    // set, the press finishes the shape as an outline or as a fill.
                    if (polygon == true)
                    {
                        int p = 20;
                        bool can = false;
                        Point startP = new Point(0, 0);
                        Point pp = new Point(x, y);

                        // While vertices are still being collected, with neither finish flag set,
                        // the clicked cell goes into columns 1 and 2 of the last selected row. At
                        // least one row must be selected.
                        if (polyLine == false & polyFill == false)
                        {
                            pointListView.SelectedItems[pointListView.SelectedIndices.Count - 1].SubItems[1].Text = pp.X.ToString();
                            pointListView.SelectedItems[pointListView.SelectedIndices.Count - 1].SubItems[2].Text = pp.Y.ToString();
                        }

                        // Scans all 20 rows. p becomes the index of the first (0,0) row, or 20
                        // when there is none, and polyPoint is sized to that count.
                        for (int i = 0; i < 20; i += 1)
                        {
                            // Rows hold tile cell coordinates and must parse as integers. The loop
                            // reads 20 rows, so pointListView needs at least that many items, and
                            // a vertex stored at (0, 0) is read as the end of the list.
                            startP.X = int.Parse(pointListView.Items[i].SubItems[1].Text);
                            startP.Y = int.Parse(pointListView.Items[i].SubItems[2].Text);

                            if (i == 0)
                            {
                                diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + startP.X, ((cursorPositionY - 1) * workSize_Height) + startP.Y);
                            }

                            if (startP.X == 0 & startP.Y == 0)
                            {
                                if (can == false)
                                {
                                    p = i;
                                    can = true;
                                }
                            }
                        }
                        polyPoint = new Point[p];

                        // Vertices are shifted by the tile offset into sheet pixels. With
                        // cursorPositionY = 2 and workSize_Height = 16, a row holding y = 3
                        // becomes 19.
                        for (int i = 0; i < p; i += 1)
                        {
                            polyPoint[i].X = (int.Parse(pointListView.Items[i].SubItems[1].Text) + ((cursorPositionX - 1) * workSize_Width));
                            polyPoint[i].Y = (int.Parse(pointListView.Items[i].SubItems[2].Text) + ((cursorPositionY - 1) * workSize_Height));
                        }
                        // On a copy of the sheet, the current tile is redrawn from the image in
                        // scrollPictureBox, and the orange preview is laid over it.
                        ClearDotArea();
                        rect = new Rectangle(((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height), workSize_Width, workSize_Height);
                        selectBMP = new Bitmap(selectPictureBox.Image);
                        Pen pn = new Pen(Color.Orange);
                        Graphics g = Graphics.FromImage(selectBMP);
                        g.DrawImage(scrollPictureBox.Image, ((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height),
                            rect, GraphicsUnit.Pixel);
                        // DrawPolygon is called only when there are two or more vertices.
                        if (p > 1)
                        {
                            g.DrawPolygon(pn, polyPoint);
                        }
                        selectPictureBox.Image = selectBMP;
                        g.Dispose();
                        SelectToDraw();
                        // Finishing as an outline. The loop below finds the bounding box, minPoint
                        // to maxPoint.
                        if (polyLine == true)
                        {
                            Point pps = polyPoint[0];
                            Point ppe = polyPoint[0];
                            // With vertices at x = 34, 40 and 36, the loop leaves minPoint.X = 34
                            // and maxPoint.X = 40. The <= and >= tests against pps and ppe, which
                            // start at vertex 0, make vertex 0 count as well.
                            for (int i = 0; i <= p - 1; i += 1)
                            {

                                #region サイズ調査
                                if (polyPoint[i].X <= pps.X)
                                {
                                    minPoint.X = polyPoint[i].X;
                                    pps.X = polyPoint[i].X;
                                }

                                if (polyPoint[i].X >= ppe.X)
                                {
                                    maxPoint.X = polyPoint[i].X;
                                    ppe.X = polyPoint[i].X;
                                }

                                if (polyPoint[i].Y <= pps.Y)
                                {
                                    minPoint.Y = polyPoint[i].Y;
                                    pps.Y = polyPoint[i].Y;
                                }

                                if (polyPoint[i].Y >= ppe.Y)
                                {
                                    maxPoint.Y = polyPoint[i].Y;
                                    ppe.Y = polyPoint[i].Y;
                                }
                                #endregion
                            }

                            int drawLeft = minPoint.X;
                            int drawTop = minPoint.Y;

                            // The tile offsets cancel, so this is maxPoint.X - minPoint.X; the
                            // example above gives 6.
                            int drawWidth = maxPoint.X - (cursorPositionX - 1) * workSize_Width - (minPoint.X - (cursorPositionX - 1) * workSize_Width);
                            int drawHeight = maxPoint.Y - (cursorPositionY - 1) * workSize_Height - (minPoint.Y - (cursorPositionY - 1) * workSize_Height);

                            if (gradetionCheckBox.Checked == true)
                            {

                                if (overRadioButton.Checked == true)
                                {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                    // The outline gets only the linear gradient, as a pen made
                                    // from a gradient brush across the bounding box at the angle
                                    // in angleLabel. With the centre option the plain pen stays.
                                    Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                    pen = new Pen(gb);
                                }
                            }


                            tempBMP = new Bitmap(selectPictureBox.Image);
                            Graphics g3 = Graphics.FromImage(tempBMP);
                            // The tile is restored from its own rectangle, since rect may hold the
                            // gradient's box by now.
                            g3.DrawImage(scrollPictureBox.Image, ((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height),
                                    new Rectangle(((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height), workSize_Width, workSize_Height), GraphicsUnit.Pixel);
                            g3.DrawPolygon(pen, polyPoint);

                            selectPictureBox.Image = tempBMP;
                            g3.Dispose();

                            // Once finished, polygon mode and polyLine are cleared, the polygon
                            // check box is unticked and the dot tool selected, so the next press
                            // draws a dot. diagramStart is cleared too.
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                            polyLine = false;
                            polygon = false;
                            polyCheckBox.Checked = false;
                            dotRadioButton.Checked = true;


                        }

                        // Filled finish: the same bounding box as the outline case, then an
                        // optional gradient, then the polygon is filled and outlined.
                        if (polyFill == true)
                        {
                            Point pps = polyPoint[0];
                            Point ppe = polyPoint[0];

                            for (int i = 0; i <= p - 1; i += 1)
                            {

                                #region サイズ調査
                                if (polyPoint[i].X <= pps.X)
                                {
                                    minPoint.X = polyPoint[i].X;
                                    pps.X = polyPoint[i].X;

                                }

                                if (polyPoint[i].X >= ppe.X)
                                {
                                    maxPoint.X = polyPoint[i].X;
                                    ppe.X = polyPoint[i].X;
                                }

                                if (polyPoint[i].Y <= pps.Y)
                                {
                                    minPoint.Y = polyPoint[i].Y;
                                    pps.Y = polyPoint[i].Y;
                                }

                                if (polyPoint[i].Y >= ppe.Y)
                                {
                                    maxPoint.Y = polyPoint[i].Y;
                                    ppe.Y = polyPoint[i].Y;
                                }
                                #endregion
                            }

                            int drawLeft = minPoint.X;
                            int drawTop = minPoint.Y;

                            int drawWidth = maxPoint.X - (cursorPositionX - 1) * workSize_Width - (minPoint.X - (cursorPositionX - 1) * workSize_Width);
                            int drawHeight = maxPoint.Y - ((cursorPositionY - 1) * workSize_Height) - (minPoint.Y - (cursorPositionY - 1) * workSize_Height);

                            if (gradetionCheckBox.Checked == true)
                            {
                                if (overRadioButton.Checked == true)
                                {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                    // With the linear option, the fill brush and the outline pen
                                    // both use the gradient across the bounding box.
                                    brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                    pen = new Pen(brush);
                                }

                                if (centerRadioButton.Checked == true)
                                {
                                    // Centre gradient: the radius is half the box diagonal plus
                                    // one, built from integer halves. A box 10 by 6 gives sqrt(25
                                    // + 9) = 5.83, truncated to 5, so the radius is 6.
                                    int radius = (int)Math.Sqrt(Math.Pow((drawWidth / 2), 2) + Math.Pow((drawHeight / 2), 2));
                                    radius += 1;

                                    int n = int.Parse(gradetionPosLabel.Text);
                                    GraphicsPath gpath = new GraphicsPath();
                                    if (false == gradeType)
                                    {
                                        // With gradeType false, the gradient runs over a circle
                                        // around the box centre with side 2 * radius + 1. In the
                                        // 10 by 6 example it is 13 across and starts 1 left of and
                                        // 3 above the box. With gradeType true, the gradient's
                                        // path is the polygon itself.
                                        rect = new Rectangle(drawLeft + (drawWidth / 2) - radius, drawTop + (drawHeight / 2) - radius, (radius * 2) + 1, (radius * 2) + 1);
                                        gpath.AddEllipse(rect);
                                    }
                                    else
                                    {
                                        rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                        gpath.AddPolygon(polyPoint);
                                    }

                                    Brush gb = new PathGradientBrush(gpath)
                                    {
                                        CenterPoint = SelectPosToPointF(n, rect),
                                        CenterColor = firstColorButton.BackColor,
                                        SurroundColors = new Color[] { secondColorButton.BackColor }
                                    };
                                    brush = gb;

                                    pen = new Pen(brush);
                                    gpath.Dispose();
                                }
                            }

                            tempBMP = new Bitmap(selectPictureBox.Image);
                            Graphics g2 = Graphics.FromImage(tempBMP);
                            // The tile is restored from its own rectangle, since rect may hold the
                            // gradient's box by now.
                            g2.DrawImage(scrollPictureBox.Image, ((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height),
                                    new Rectangle(((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height), workSize_Width, workSize_Height), GraphicsUnit.Pixel);
                            // The fill comes first and the outline is drawn over it. The outline
                            // pen is the plain foreground pen, or a pen made from the gradient
                            // brush when a gradient is on.
                            g2.FillPolygon(brush, polyPoint);
                            g2.DrawPolygon(pen, polyPoint);

                            selectPictureBox.Image = tempBMP;
                            g2.Dispose();
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                            polyFill = false;
                            polygon = false;
                            polyCheckBox.Checked = false;
                            dotRadioButton.Checked = true;
                        }

                        // Returning here means no later tool block runs, and the closing
                        // SelectToDraw and CutToTile are skipped on every polygon press.
                        return;
                    }
                    #endregion

                    // Line tool, two presses: the first stores the start point and keeps the sheet
                    // image, and the second draws the segment on a copy of that image.
                    if (lineRadioButton.Checked == true)
                    {
                        /////////線/////////////////////////
                        rect = new Rectangle(0, 0, workSize_Width, workSize_Height);
                        if ((diagramStart == false))
                        {
                            // The start point is stored in sheet pixels, and the sheet image at
                            // this moment is kept in scrollPictureBox for the second press.
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                            int drawHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);
                            // A press on the start point gives a size of zero. Raising it to 1
                            // keeps the gradient rectangle non-empty.
                            if (drawWidth <= 0)
                            {
                                drawWidth = 1;
                            }
                            if (drawHeight <= 0)
                            {
                                drawHeight = 1;
                            }
                            int drawLeft = diagramStartPoint.X;
                            int drawTop = diagramStartPoint.Y;

                            // drawLeft and drawTop become the smaller of the two coordinates, so
                            // the gradient box fits a line drawn in any direction.
                            if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                            {
                                drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                            }

                            if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                            {
                                drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                            }

                            if (gradetionCheckBox.Checked == true)
                            {

                                if (overRadioButton.Checked == true)
                                {

                                    // The gradient box is one larger each way so it covers both
                                    // end pixels. Ends at x = 3 and x = 7 give width 4, widened to
                                    // 5 to span columns 3 to 7.
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth + 1, drawHeight + 1);
                                    Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                    pen = new Pen(gb);
                                }
                            }


                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            // The segment runs between the two presses' sheet pixels and uses the
                            // dash pattern when it is enabled.
                            g.DrawLine(pen, diagramStartPoint.X, diagramStartPoint.Y, ((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);

                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Bezier tool, three presses counted by bezier. Press 1 stores the start
                    // point. Press 2 stores the end point, puts both control points at the
                    // midpoint and sets diagramStart. Press 3 draws the curve. bezier goes up
                    // after each press.
                    if (bezierRadioButton.Checked == true)
                    {
                        if ((diagramStart == false))
                        {
                            if (bezier == 0)
                            {
                                // The start point, in sheet pixels, is also kept as
                                // diagramStartPoint for the bounds test below.
                                bezierPoint[0] = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);

                                diagramStartPoint = bezierPoint[0];
                            }

                            if (bezier == 1)
                            {
                                int rect1px = 0;
                                int rect1py = 0;

                                bezierPoint[3] = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y); ;

                                // The midpoint is found by integer halving: ends at (2, 4) and
                                // (12, 10) give (7, 7).
                                rect1px = bezierPoint[0].X + ((bezierPoint[3].X - bezierPoint[0].X) / 2);
                                rect1py = bezierPoint[0].Y + ((bezierPoint[3].Y - bezierPoint[0].Y) / 2);

                                bezierPoint[1] = new Point(rect1px, rect1py);
                                bezierPoint[2] = new Point(rect1px, rect1py);
                                diagramStart = true;
                            }
                        }
                        else if (bezier > 1)
                        {
                            #region サイズ調査
                            Point pps = bezierPoint[0];
                            Point ppe = bezierPoint[0];

                            for (int i = 0; i <= 3; i += 1)
                            {
                                if (bezierPoint[i].X <= pps.X)
                                {
                                    minPoint.X = bezierPoint[i].X;
                                    pps.X = bezierPoint[i].X;
                                }

                                if (bezierPoint[i].X >= ppe.X)
                                {
                                    maxPoint.X = bezierPoint[i].X;
                                    ppe.X = bezierPoint[i].X;
                                }

                                if (bezierPoint[i].Y <= pps.Y)
                                {
                                    minPoint.Y = bezierPoint[i].Y;
                                    pps.Y = bezierPoint[i].Y;
                                }

                                if (bezierPoint[i].Y >= ppe.Y)
                                {
                                    maxPoint.Y = bezierPoint[i].Y;
                                    ppe.Y = bezierPoint[i].Y;
                                }
                            }
                            #endregion
                            // The offsets cancel again, so the width is maxPoint.X - minPoint.X
                            // over the four points, and it is raised to at least 1.
                            int drawWidth = maxPoint.X - ((cursorPositionX - 1) * workSize_Width) - (minPoint.X - ((cursorPositionX - 1) * workSize_Width));
                            int drawHeight = maxPoint.Y - ((cursorPositionY - 1) * workSize_Height) - (minPoint.Y - ((cursorPositionY - 1) * workSize_Height));
                            if (drawWidth <= 0)
                            {
                                drawWidth = 1;
                            }

                            if (drawHeight <= 0)
                            {
                                drawHeight = 1;
                            }

                            int drawLeft = minPoint.X;
                            int drawTop = minPoint.Y;

                            // Left and top move to control point 2 when it lies left of or above
                            // the start point. Otherwise they stay at the minimum found above.
                            if (bezierPoint[2].X < diagramStartPoint.X)
                            {
                                drawLeft = bezierPoint[2].X;
                            }

                            if (bezierPoint[2].Y < diagramStartPoint.Y)
                            {
                                drawTop = bezierPoint[2].Y;
                            }

                            if (gradetionCheckBox.Checked == true)
                            {

                                if (overRadioButton.Checked == true)
                                {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                    Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                    pen = new Pen(gb);
                                }
                            }

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            // The curve runs from point 0 to point 3 and is pulled by control
                            // points 1 and 2.
                            g.DrawBezier(pen, bezierPoint[0], bezierPoint[1], bezierPoint[2], bezierPoint[3]);

                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                            SelectToDraw();
                            // bezier is set to -1 so that the increment below leaves it at 0, and
                            // the points are cleared for the next curve.
                            bezier = -1;
                            bezierPoint = new Point[4];
                            diagramStart = false;
                            UndoSet();
                        }
                        bezier += 1;
                        // The kept image is refreshed on every Bezier press, after any drawing, so
                        // the next step starts from the current sheet.
                        scrollPictureBox.Image = selectPictureBox.Image;
                    }

                    // Rectangle outline, two presses. A round value of zero draws a plain
                    // rectangle; any other value draws corners of that radius.
                    if ((sqareRadioButton.Checked == true))
                    {
                        ///////四角////////////////////////////////////////
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            if (roundNumericUpDown.Value == decimal.Zero)
                            {
                                // DrawRectangle covers width + 1 pixels, so corners at x = 3 and x
                                // = 7 (width 4) outline columns 3 to 7.
                                int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                                int drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - diagramStartPoint.Y);
                                if (drawWidth <= 0)
                                {
                                    drawWidth = 1;
                                }

                                if (drawHeight <= 0)
                                {
                                    drawHeight = 1;
                                }

                                int drawLeft = diagramStartPoint.X;
                                int drawTop = diagramStartPoint.Y;

                                if (gradetionCheckBox.Checked == true)
                                {

                                    if (overRadioButton.Checked == true)
                                    {
                                        // The gradient box is built before drawLeft and drawTop
                                        // move to the smaller corner, so it starts at the first
                                        // press.
                                        rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                        brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                        pen = new Pen(brush);
                                    }
                                }

                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                Graphics g = Graphics.FromImage(tempBMP);
                                // The rectangle is drawn on a copy of the image kept at the first
                                // press.
                                g.DrawRectangle(pen, drawLeft, drawTop, drawWidth, drawHeight);

                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                            }
                            else
                            {
                                Point p1 = new Point(0, 0);
                                Point p2 = new Point(0, 0);
                                Point p3 = new Point(0, 0);
                                Point p4 = new Point(0, 0);

                                GraphicsPath gpath = new GraphicsPath();
                                GraphicsPath gpath2 = new GraphicsPath();

                                int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                                int drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - diagramStartPoint.Y);
                                if (drawWidth <= 0)
                                {
                                    drawWidth = 1;
                                }

                                if (drawHeight <= 0)
                                {
                                    drawHeight = 1;
                                }

                                int drawLeft = diagramStartPoint.X;
                                int drawTop = diagramStartPoint.Y;

                                // The radius is capped when its diameter exceeds the box, and the
                                // capped value is written back to roundNumericUpDown. Width is
                                // checked first, and height only when width passes. Arc 5 on a box
                                // 8 wide becomes 8 / 2 - 1 = 3.
                                int arc = (int)roundNumericUpDown.Value;

                                if ((arc * 2) > drawWidth)
                                {
                                    arc = drawWidth / 2 - 1;
                                    roundNumericUpDown.Value = arc;
                                }
                                else if ((arc * 2) > drawHeight)
                                {
                                    arc = drawHeight / 2 - 1;
                                    roundNumericUpDown.Value = arc;
                                }


                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                                // p1 is the top-left, p2 the bottom-left, p3 the top-right and p4
                                // the bottom-right corner of the box. These are measured from the
                                // box's upper-left point, whichever click it came from.
                                p1.X = drawLeft;
                                p1.Y = drawTop;
                                p2.X = p1.X;
                                p2.Y = p1.Y + drawHeight;
                                p3.X = p1.X + drawWidth;
                                p3.Y = p1.Y;
                                p4.X = p2.X + drawWidth;
                                p4.Y = p2.Y;

                                // Four quarter arcs are added clockwise from the top-left corner.
                                // GraphicsPath joins consecutive arcs of one figure with straight
                                // lines, which gives the top, right and bottom sides. The figure
                                // is left open, so the left side is drawn separately below.
                                gpath.AddArc(p1.X, p1.Y, arc * 2, arc * 2, 180, 90);
                                gpath.AddArc(p3.X - arc * 2, p3.Y, arc * 2, arc * 2, 270, 90);
                                gpath.AddArc(p4.X - arc * 2, p4.Y - arc * 2, arc * 2, arc * 2, 0, 90);
                                gpath.AddArc(p2.X, p2.Y - arc * 2, arc * 2, arc * 2, 90, 90);

                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                Graphics g = Graphics.FromImage(tempBMP);
                                g.DrawPath(pen, gpath);
                                g.DrawLine(pen, p1.X, p1.Y + arc, p2.X, p2.Y - arc);
                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                            }
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Filled rectangle, two presses. The round value again chooses square or
                    // rounded corners.
                    if ((fillSqareRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            if (roundNumericUpDown.Value == decimal.Zero)
                            {
                                // FillRectangle covers exactly width pixels, so the + 1 includes
                                // both pressed pixels: 3 to 7 gives width 5.
                                int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X) + 1;
                                int drawHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y) + 1;
                                int drawLeft = diagramStartPoint.X;
                                int drawTop = diagramStartPoint.Y;

                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                                if (gradetionCheckBox.Checked == true)
                                {

                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                        // The linear gradient here goes on the brush only, because
                                        // this rectangle is filled and not outlined.
                                        brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                    }

                                    // Centre gradient: a circle around the box centre whose radius
                                    // is half the diagonal plus one, or the box itself when
                                    // gradeType is true. n from gradetionPosLabel places the
                                    // centre.
                                    if (centerRadioButton.Checked == true)
                                    {
                                        int radius = (int)(Math.Sqrt(Math.Pow((drawWidth / 2), 2) + Math.Pow((drawHeight / 2), 2)));
                                        radius += 1;
                                        int n = int.Parse(gradetionPosLabel.Text);
                                        GraphicsPath gpath = new GraphicsPath();
                                        if (gradeType == false)
                                        {
                                            // This circle's side is 2 * radius, one less than in
                                            // the polygon fill, with the same centre offset.
                                            rect = new Rectangle(drawLeft + (drawWidth / 2) - radius, drawTop + (drawHeight / 2) - radius, radius * 2, radius * 2);
                                            gpath.AddEllipse(rect);
                                        }
                                        else
                                        {
                                            rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                            gpath.AddRectangle(rect);
                                        }

                                        Brush gb = new PathGradientBrush(gpath)
                                        {
                                            CenterPoint = SelectPosToPointF(n, rect),
                                            CenterColor = firstColorButton.BackColor,
                                            SurroundColors = new Color[] { secondColorButton.BackColor }
                                        };
                                        brush = gb;
                                        gpath.Dispose();
                                    }
                                }



                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                Graphics g = Graphics.FromImage(tempBMP);
                                // A single FillRectangle with the solid, hatch or gradient brush;
                                // no outline is drawn in this case.
                                g.FillRectangle(brush, drawLeft, drawTop, drawWidth, drawHeight);

                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                            }
                            else
                            {
                                Point p1 = new Point(0, 0);
                                Point p2 = new Point(0, 0);
                                Point p3 = new Point(0, 0);
                                Point p4 = new Point(0, 0);

                                GraphicsPath gpath = new GraphicsPath();
                                GraphicsPath gpath2 = new GraphicsPath();

                                int drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                                int drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - diagramStartPoint.Y);
                                if (drawWidth <= 0)
                                {
                                    drawWidth = 1;
                                }

                                if (drawHeight <= 0)
                                {
                                    drawHeight = 1;
                                }

                                int drawLeft = diagramStartPoint.X;
                                int drawTop = diagramStartPoint.Y;

                                // The filled rounded box uses the radius minus 2, capped the same
                                // way as the outline. A round value of 6 on a 20 by 20 box gives
                                // arc 4.
                                int arc = (int)roundNumericUpDown.Value - 2;

                                if ((arc * 2) > drawWidth)
                                {
                                    arc = drawWidth / 2 - 1;
                                    roundNumericUpDown.Value = arc;
                                }
                                else if ((arc * 2) > drawHeight)
                                {
                                    arc = drawHeight / 2 - 1;
                                    roundNumericUpDown.Value = arc;
                                }


                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                                p1.X = drawLeft;
                                p1.Y = drawTop;

                                p2.X = p1.X;
                                p2.Y = p1.Y + drawHeight;

                                p3.X = p1.X + drawWidth;
                                p3.Y = p1.Y;

                                p4.X = p2.X + drawWidth;
                                p4.Y = p2.Y;

                                gpath.AddArc(p1.X, p1.Y, arc * 2, arc * 2, 180, 90);
                                gpath.AddArc(p3.X - arc * 2, p3.Y, arc * 2, arc * 2, 270, 90);
                                gpath.AddArc(p4.X - arc * 2, p4.Y - arc * 2, arc * 2, arc * 2, 0, 90);
                                gpath.AddArc(p2.X, p2.Y - arc * 2, arc * 2, arc * 2, 90, 90);

                                if (gradetionCheckBox.Checked == true)
                                {

                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                        brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                    }

                                    if (centerRadioButton.Checked == true)
                                    {
                                        // The centre gradient for the rounded fill always uses the
                                        // box, one pixel wider and taller, whatever gradeType
                                        // holds.
                                        rect = new Rectangle(drawLeft, drawTop, drawWidth + 1, drawHeight + 1);

                                        int n = int.Parse(gradetionPosLabel.Text);
                                        GraphicsPath gpath3 = new GraphicsPath();
                                        gpath3.AddRectangle(rect);
                                        Brush gb = new PathGradientBrush(gpath3)
                                        {
                                            CenterPoint = SelectPosToPointF(n, rect),
                                            CenterColor = firstColorButton.BackColor,
                                            SurroundColors = new Color[] { secondColorButton.BackColor }
                                        };
                                        brush = gb;
                                        gpath3.Dispose();
                                    }
                                }

                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                Graphics g = Graphics.FromImage(tempBMP);
                                // FillPath treats the open figure as closed. The right and bottom
                                // sides are then drawn with the pen. With a linear gradient, the
                                // right side is drawn once more and the bottom side is redrawn
                                // with a pen made from the gradient brush.
                                g.FillPath(brush, gpath);
                                g.DrawLine(pen, p3.X, p3.Y + arc, p4.X, p4.Y - arc);
                                g.DrawLine(pen, p2.X + arc, p2.Y, p4.X - arc, p4.Y);


                                if (overRadioButton.Checked == true && gradetionCheckBox.Checked == true)
                                {
                                    g.DrawLine(pen, p3.X, p3.Y + arc, p4.X, p4.Y - arc);
                                    pen = new Pen(brush);
                                    g.DrawLine(pen, p2.X + arc, p2.Y, p4.X - arc, p4.Y);
                                }

                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                            }
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Ellipse outline, two presses. Without center, the presses are opposite
                    // corners of the box. With center, the first press is the centre and the
                    // second sets the half-width and half-height.
                    if ((ellipseRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int drawWidth = 0;
                            int drawHeight = 0;
                            int drawLeft = 0;
                            int drawTop = 0;

                            if (!center)
                            {
                                drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                                drawHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);
                                drawLeft = diagramStartPoint.X;
                                drawTop = diagramStartPoint.Y;

                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                            }
                            else
                            {
                                // Centre mode mirrors the second point about the first. With
                                // centre x 10, a press at 14 gives width 8 and left 10 - 4 = 6,
                                // while a press at 7 gives width 6 and left 7; either way the box
                                // is centred on 10.
                                drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - (diagramStartPoint.X)) * 2;
                                drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - (diagramStartPoint.Y)) * 2;
                                drawLeft = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x));
                                drawTop = Math.Abs(((cursorPositionY - 1) * workSize_Height + y));

                                if (!(((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X))
                                {
                                    drawLeft = (diagramStartPoint.X) - (((cursorPositionX - 1) * workSize_Width) + x - diagramStartPoint.X);
                                }

                                if (!(((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y))
                                {
                                    drawTop = (diagramStartPoint.Y) - (((cursorPositionY - 1) * workSize_Height) + y - diagramStartPoint.Y);
                                }
                            }

                            // Zero sizes become 1, for both the gradient rectangle and the drawn
                            // ellipse.
                            if (drawWidth <= 0)
                            {
                                drawWidth = 1;
                            }

                            if (drawHeight <= 0)
                            {
                                drawHeight = 1;
                            }

                            if (gradetionCheckBox.Checked == true)
                            {

                                if (overRadioButton.Checked == true)
                                    {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                    Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                    pen = new Pen(gb);
                                }
                            }

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            g.DrawEllipse(pen, drawLeft, drawTop, drawWidth, drawHeight);

                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Filled ellipse: the box is worked out as for the outline ellipse, and the
                    // outline is drawn first with the fill over it.
                    if ((fillEllipseRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int drawWidth = 0;
                            int drawHeight = 0;
                            int drawLeft = 0;
                            int drawTop = 0;

                            if (!center)
                            {
                                drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - diagramStartPoint.X);
                                drawHeight = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);
                                drawLeft = diagramStartPoint.X;
                                drawTop = diagramStartPoint.Y;

                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    drawLeft = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    drawTop = ((cursorPositionY - 1) * workSize_Height) + y;
                                }

                            }
                            else
                            {
                                drawWidth = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x) - (diagramStartPoint.X)) * 2;
                                drawHeight = Math.Abs((((cursorPositionY - 1) * workSize_Height) + y) - (diagramStartPoint.Y)) * 2;
                                drawLeft = Math.Abs((((cursorPositionX - 1) * workSize_Width) + x));
                                drawTop = Math.Abs(((cursorPositionY - 1) * workSize_Height + y));

                                if (!(((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X))
                                {
                                    drawLeft = (diagramStartPoint.X) - (((cursorPositionX - 1) * workSize_Width) + x - diagramStartPoint.X);
                                }

                                if (!(((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y))
                                {
                                    drawTop = (diagramStartPoint.Y) - (((cursorPositionY - 1) * workSize_Height) + y - diagramStartPoint.Y);
                                }
                            }

                            if (drawWidth <= 0)
                            {
                                drawWidth = 1;
                            }

                            if (drawHeight <= 0)
                            {
                                drawHeight = 1;
                            }

                            if (gradetionCheckBox.Checked == true)
                            {

                                if (overRadioButton.Checked == true)
                                    {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);
                                    // With the linear option, the gradient both fills and outlines
                                    // the ellipse.
                                    brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                    pen = new Pen(brush);
                                }

                                if (centerRadioButton.Checked == true)
                                {
                                    rect = new Rectangle(drawLeft, drawTop, drawWidth, drawHeight);

                                    int n = int.Parse(gradetionPosLabel.Text);
                                    GraphicsPath gpath = new GraphicsPath();
                                    gpath.AddEllipse(rect);
                                    Brush gb = new PathGradientBrush(gpath)
                                    {
                                        CenterPoint = SelectPosToPointF(n, rect),
                                        CenterColor = firstColorButton.BackColor,
                                        SurroundColors = new Color[] { secondColorButton.BackColor }
                                    };
                                    brush = gb;
                                    // With a centre gradient, the outline uses the second gradient
                                    // colour.
                                    pen = new Pen(secondColorButton.BackColor);
                                    gpath.Dispose();
                                }



                            }

                            tempBMP = new Bitmap(scrollPictureBox.Image);
                            Graphics g = Graphics.FromImage(tempBMP);
                            g.DrawEllipse(pen, drawLeft, drawTop, drawWidth, drawHeight);
                            g.FillEllipse(brush, drawLeft, drawTop, drawWidth, drawHeight);

                            selectPictureBox.Image = tempBMP;
                            g.Dispose();
                            SelectToDraw();
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Text tool, one press. The text is drawn on a transparent bitmap the size of
                    // tilePictureBox's background image, with the clicked cell as its position in
                    // that bitmap. That bitmap is then drawn, scaled, over the current tile on the
                    // sheet.
                    if ((stringCheckBox.Checked == true))
                    {
                        int left = (cursorPositionX - 1) * workSize_Width;
                        int top = (cursorPositionY - 1) * workSize_Height;

                        // shadow is the offset of the shadow copy, in pixels of the text bitmap.
                        int shadow = (int)shadowNumeric.Value;


                        // The near-aligned StringFormat is passed only to the frame copies.
                        StringFormat sf = new StringFormat
                        {
                            LineAlignment = StringAlignment.Near
                        };
                        Brush sb = new SolidBrush(shadowColorPanel.BackColor);
                        Brush fb = new SolidBrush(frameColorPanel.BackColor);

                        scrollPictureBox.Image = selectPictureBox.Image;
                        // The position here is a tile cell, not a sheet pixel. The tile offset
                        // comes in when the bitmap is placed at left and top.
                        diagramStartPoint = new Point(x, y);

                        // Empty text stops the press with a warning box before any bitmap is made.
                        // By then the kept image has already been updated.
                        if (textBox.Text == "")
                        {
                            MessageBox.Show("文字を入力してください。", "入力エラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        selectBMP = new Bitmap(selectPictureBox.Image);
                        // A new 32-bit bitmap starts fully transparent, so only the text layers
                        // drawn into it cover the tile.
                        Bitmap bmp = new Bitmap(tilePictureBox.BackgroundImage.Width,
                             tilePictureBox.BackgroundImage.Height,
                             System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        Graphics g2 = Graphics.FromImage(selectBMP);
                        Graphics g3 = Graphics.FromImage(bmp);
                        // Layers go bottom up: the shadow, offset down and right by shadowNumeric;
                        // then the frame colour at the eight one-pixel neighbours; then the text
                        // itself last, so it sits on top.
                        if (shadowCheckBox.Checked == true)
                        {
                            g3.DrawString(textBox.Text, fontDialog.Font, sb, diagramStartPoint.X + shadow, diagramStartPoint.Y + shadow);
                        }

                        if (frameCheckBox.Checked == true)
                        {
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X - 1, diagramStartPoint.Y, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X, diagramStartPoint.Y - 1, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X + 1, diagramStartPoint.Y, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X, diagramStartPoint.Y + 1, sf);

                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X + 1, diagramStartPoint.Y + 1, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X - 1, diagramStartPoint.Y - 1, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X + 1, diagramStartPoint.Y - 1, sf);
                            g3.DrawString(textBox.Text, fontDialog.Font, fb, diagramStartPoint.X - 1, diagramStartPoint.Y + 1, sf);
                        }
                        if (gradetionCheckBox.Checked == true)
                        {

                            if (overRadioButton.Checked == true)
                            {

                                // The gradient box is the measured text size placed at the text's
                                // origin.
                                SizeF strSize = g3.MeasureString(textBox.Text, fontDialog.Font);
                                PointF p = new PointF(diagramStartPoint.X, diagramStartPoint.Y);
                                RectangleF strRect = new RectangleF(p, strSize);

                                brush = new LinearGradientBrush(strRect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                            }
                            if (centerRadioButton.Checked == true)
                            {
                                SizeF strSize = g3.MeasureString(textBox.Text, fontDialog.Font);
                                PointF p = new PointF(diagramStartPoint.X, diagramStartPoint.Y);
                                RectangleF strRect = new RectangleF(p, strSize);
                                int n = int.Parse(gradetionPosLabel.Text);
                                GraphicsPath gpath = new GraphicsPath();
                                gpath.AddEllipse(strRect);
                                // SelectPosToPointF2 takes the RectangleF measured for the text.
                                Brush gb = new PathGradientBrush(gpath)
                                {
                                    CenterPoint = SelectPosToPointF2(n, strRect),
                                    CenterColor = firstColorButton.BackColor,
                                    SurroundColors = new Color[] { secondColorButton.BackColor }
                                };
                                brush = gb;
                                gpath.Dispose();
                            }
                        }
                        // The main text uses the shared brush, which is the foreground, the hatch
                        // or the gradient built above.
                        g3.DrawString(textBox.Text, fontDialog.Font, brush, diagramStartPoint.X, diagramStartPoint.Y);
                        // DrawImage scales bmp into the tile's workSize_Width by workSize_Height
                        // box at left, top. It blends over the sheet, so transparent parts keep
                        // what was there.
                        g2.DrawImage(bmp, left, top, workSize_Width, workSize_Height);

                        selectPictureBox.Image = selectBMP;
                        g3.Dispose();
                        g2.Dispose();
                        bmp.Dispose();
                        SelectToDraw();
                        diagramStart = false;
                        UndoSet();
                    }

                    // Regular polygon or star outline, two presses. The first press is the centre,
                    // and the larger of the horizontal and vertical distances to the second press
                    // is the outer radius, gethaba.
                    if ((nkakuRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            if (starCheckBox.Checked == true)
                            {
                                int polygonCorner = (int)cornerNumericUpDown.Value;
                                // starPoint holds two points per corner, one outer and one inner.
                                starPoint = new PointF[polygonCorner * 2];
                                int widthW, heightH, gethaba;
                                int sincount = 0;
                                float centerDentDouble, centerDent;
                                float idx = 0;
                                float centerS, centerE;
                                PointF tempP = new PointF(0, 0);
                                PointF tempP2 = new PointF(0, 0);
                                // A centre at (20, 20) and a second press at (26, 23) give widths
                                // 6 and 3, so gethaba is 6.
                                widthW = Math.Abs(((cursorPositionX - 1) * workSize_Width + x) - diagramStartPoint.X);
                                heightH = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);

                                if (widthW > heightH)
                                {
                                    gethaba = widthW;
                                }

                                else
                                {
                                    gethaba = heightH;
                                }

                                // The star's inner radius scales the outer one by dent / 10,
                                // except with three corners, where it is fixed at 0.15 of the
                                // outer radius.
                                centerDentDouble = (gethaba * dent) / 10;

                                if (polygonCorner == 3)
                                {
                                    centerDentDouble = gethaba * 0.15f;
                                }
                                // The angle step is worked out in float. For example, 7 corners
                                // give 51.43 degrees, so the points cover the full turn.
                                centerDent = 360f / polygonCorner;

                                // idx is the start angle in degrees. Even counts use 90 plus half
                                // a step; odd counts use 90, because the two half steps cancel.
                                // Five corners give step 72 and idx 90; six give step 60 and idx
                                // 120.
                                if (polygonCorner % 2 == 0)
                                {
                                    idx = 90f + centerDent / 2f;
                                }

                                else
                                {
                                    idx = (90 - centerDent / 2f) + centerDent / 2f;
                                }

                                // 0.01745 turns degrees into radians, about pi / 180. thK is the
                                // step, centerID the first inner-point angle, and thK2 the half
                                // step back to each outer point.
                                float thK = centerDent * 0.01745f;
                                float centerID = idx * 0.01745f;
                                float thK2 = (thK) / 2f;
                                // Since sin 0 is 0 and cos 0 is 1, this is the point gethaba above
                                // the centre, clamped to the tile's left and top edges.
                                centerS = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(0f)));
                                centerE = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(0f)));

                                if (centerS < (cursorPositionX - 1) * workSize_Width)
                                {
                                    centerS = (cursorPositionX - 1) * workSize_Width;
                                }
                                if (centerE < (cursorPositionY - 1) * workSize_Height)
                                {
                                    centerE = (cursorPositionY - 1) * workSize_Height;
                                }

                                // hW by hH is the circle's bounding square at (diaW, diaH), used
                                // for the gradient. A zero radius gives a size of 1.
                                int hW, hH, diaH, diaW;
                                hW = gethaba * 2;
                                hH = gethaba * 2;
                                diaW = diagramStartPoint.X - gethaba;
                                diaH = diagramStartPoint.Y - gethaba;

                                if (hW == 0)
                                {
                                    hW = 1;
                                }
                                if (hH == 0)
                                {
                                    hH = 1;
                                }

                                if (gradetionCheckBox.Checked == true)
                                {
                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW, diaH, hW, hH);
                                        Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                        pen = new Pen(gb);
                                    }
                                }

                                // As in the polygon tool, the tile is redrawn from the kept image
                                // on a copy of the sheet before the star is drawn.
                                ClearDotArea();
                                rect = new Rectangle(((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height), workSize_Width, workSize_Height);
                                selectBMP = new Bitmap(selectPictureBox.Image);
                                Pen pn = new Pen(Color.Orange);
                                Graphics g = Graphics.FromImage(selectBMP);
                                g.DrawImage(scrollPictureBox.Image, ((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height),
                                    rect, GraphicsUnit.Pixel);

                                // There is one pass per corner, writing an outer point and then an
                                // inner point, so starPoint alternates outer and inner vertices.
                                // The 0.1-radian margin keeps float rounding from adding a pass. Y
                                // adds the sine, so with five corners the outer points sit at 54,
                                // 126, 198, 270 and 342 degrees, and 270 points straight up.
                                for (float ii = centerID; ii <= ((centerID + thK * polygonCorner) - 0.1f); ii += thK)
                                {
                                    tempP.X = (float)(diagramStartPoint.X + (centerDentDouble * (Math.Cos(ii))));
                                    tempP.Y = (float)(diagramStartPoint.Y + (centerDentDouble * (Math.Sin(ii))));

                                    tempP2.X = (float)(diagramStartPoint.X + gethaba * (Math.Cos(ii - thK2)));
                                    tempP2.Y = (float)(diagramStartPoint.Y + gethaba * (Math.Sin(ii - thK2)));

                                    starPoint[sincount] = tempP2;
                                    starPoint[sincount + 1] = tempP;

                                    sincount += 2;
                                }

                                // The star uses the shared pen, which is a gradient pen only with
                                // the linear option.
                                g.DrawPolygon(pen, starPoint);
                                g.Dispose();

                                selectPictureBox.Image = selectBMP;

                                SelectToDraw();
                                diagramStart = false;
                                UndoSet();
                            }
                            else
                            {
                                int polygonCorner = (int)cornerNumericUpDown.Value;
                                int widthW = Math.Abs(((cursorPositionX - 1) * workSize_Width + x) - diagramStartPoint.X);
                                int heightH = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);

                                int gethaba;
                                if (widthW > heightH)
                                {
                                    gethaba = widthW;
                                }

                                else
                                {
                                    gethaba = heightH;
                                }

                                float centerS, centerE;
                                centerS = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(0f)));
                                centerE = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(0f)));

                                if (centerS < (cursorPositionX - 1) * workSize_Width)
                                {
                                    centerS = (cursorPositionX - 1) * workSize_Width;
                                }
                                if (centerE < (cursorPositionY - 1) * workSize_Height)
                                {
                                    centerE = (cursorPositionY - 1) * workSize_Height;
                                }

                                int hW, hH, diaH, diaW;
                                hW = gethaba * 2;
                                hH = gethaba * 2;
                                diaW = diagramStartPoint.X - gethaba;
                                diaH = diagramStartPoint.Y - gethaba;

                                if (hW == 0)
                                {
                                    hW = 1;
                                }
                                if (hH == 0)
                                {
                                    hH = 1;
                                }

                                if (gradetionCheckBox.Checked == true)
                                {
                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW, diaH, hW, hH);
                                        Brush gb = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                        pen = new Pen(gb);
                                    }

                                    if (centerRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW, diaH, hW, hH);
                                        int n = int.Parse(gradetionPosLabel.Text);
                                        GraphicsPath gpath = new GraphicsPath();
                                        gpath.AddEllipse(rect);

                                        Brush gb = new PathGradientBrush(gpath)
                                        {
                                            CenterPoint = SelectPosToPointF(n, rect),
                                            CenterColor = firstColorButton.BackColor,
                                            SurroundColors = new Color[] { secondColorButton.BackColor }
                                        };
                                        brush = gb;

                                        pen = new Pen(brush);
                                        gpath.Dispose();
                                    }

                                }

                                // The outline goes on a copy of the image kept at the first press.
                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                Graphics g = Graphics.FromImage(tempBMP);
                                // Vertices run clockwise from the top: x adds r sin and y
                                // subtracts r cos. The angle steps by 2π / n while it stays below
                                // 6.3, just over 2π, so the last pass returns to the top and
                                // closes the shape. Four corners give 0, 1.57, 3.14, 4.71 and
                                // 6.28. Each vertex is clamped into the tile, right and bottom
                                // edges included.
                                for (float poliVal = 0f; poliVal < 6.3f; poliVal += (float)(2f * Math.PI / polygonCorner))
                                {

                                    float dot_x = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(poliVal)));
                                    float dot_y = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(poliVal)));

                                    if (dot_x < (cursorPositionX - 1) * workSize_Width)
                                    {
                                        dot_x = (cursorPositionX - 1) * workSize_Width;
                                    }
                                    if (dot_y < (cursorPositionY - 1) * workSize_Height)
                                    {
                                        dot_y = (cursorPositionY - 1) * workSize_Height;
                                    }

                                    if (dot_x > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                                    {
                                        dot_x = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                                    }
                                    if (dot_y > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                                    {
                                        dot_y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                                    }

                                    // Each vertex is joined to the one before it. The first pass
                                    // starts from the top point stored in centerS and centerE.
                                    g.DrawLine(pen, centerS, centerE, dot_x, dot_y);

                                    centerS = dot_x;
                                    centerE = dot_y;
                                }

                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                                SelectToDraw();
                                diagramStart = false;
                                UndoSet();
                            }
                        }
                    }

                    // Filled regular polygon or star, two presses, with the same centre, radius
                    // and vertex rules as the outline version.
                    if ((fillNkakuRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            if (starCheckBox.Checked == true)
                            {
                                int polygonCorner = (int)cornerNumericUpDown.Value;
                                starPoint = new PointF[polygonCorner * 2];
                                int widthW, heightH, gethaba;
                                int sincount = 0;
                                float centerDentDouble, centerDent;
                                float idx = 0;
                                float centerS, centerE;
                                PointF tempP = new PointF(0, 0);
                                PointF tempP2 = new PointF(0, 0);
                                widthW = Math.Abs(((cursorPositionX - 1) * workSize_Width + x) - diagramStartPoint.X);
                                heightH = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);

                                if (widthW > heightH)
                                {
                                    gethaba = widthW;
                                }

                                else
                                {
                                    gethaba = heightH;
                                }

                                // The inner radius and start angle follow the same rules as the
                                // outline star.
                                centerDentDouble = (gethaba) * dent / 10;

                                if (polygonCorner == 3)
                                {
                                    centerDentDouble = gethaba * 0.15f;
                                }
                                centerDent = 360f / polygonCorner;

                                if (polygonCorner % 2 == 0)
                                {
                                    idx = 90f + centerDent / 2f;
                                }

                                else
                                {
                                    idx = (90 - centerDent / 2f) + centerDent / 2f;
                                }

                                float thK = centerDent * 0.01745f;
                                float centerID = idx * 0.01745f;
                                float thK2 = (thK) / 2f;
                                centerS = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(0f)));
                                centerE = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(0f)));

                                if (centerS < (cursorPositionX - 1) * workSize_Width)
                                {
                                    centerS = (cursorPositionX - 1) * workSize_Width;
                                }
                                if (centerE < (cursorPositionY - 1) * workSize_Height)
                                {
                                    centerE = (cursorPositionY - 1) * workSize_Height;
                                }

                                int hW, hH, diaH, diaW;
                                hW = gethaba * 2;
                                hH = gethaba * 2;
                                diaW = diagramStartPoint.X - gethaba;
                                diaH = diagramStartPoint.Y - gethaba;
                                if (hW == 0)
                                {
                                    hW = 1;
                                }
                                if (hH == 0)
                                {
                                    hH = 1;
                                }
                                ClearDotArea();
                                rect = new Rectangle(((cursorPositionX - 1) * workSize_Width), ((cursorPositionY - 1) * workSize_Height), workSize_Width, workSize_Height);
                                selectBMP = new Bitmap(selectPictureBox.Image);
                                Pen pn = new Pen(Color.Orange);
                                Graphics g = Graphics.FromImage(selectBMP);
                                g.DrawImage(scrollPictureBox.Image, ((cursorPositionX - 1) * workSize_Width),
                                    ((cursorPositionY - 1) * workSize_Height), rect, GraphicsUnit.Pixel);

                                for (float ii = centerID; ii <= ((centerID + thK * polygonCorner) - 0.1f); ii += thK)
                                {
                                    tempP.X = (float)(diagramStartPoint.X + (centerDentDouble * (Math.Cos(ii))));
                                    tempP.Y = (float)(diagramStartPoint.Y + (centerDentDouble * (Math.Sin(ii))));

                                    tempP2.X = (float)(diagramStartPoint.X + gethaba * (Math.Cos(ii - thK2)));
                                    tempP2.Y = (float)(diagramStartPoint.Y + gethaba * (Math.Sin(ii - thK2)));

                                    starPoint[sincount] = tempP2;
                                    starPoint[sincount + 1] = tempP;


                                    sincount += 2;
                                }

                                // Here the gradient is built after the points, because the
                                // polygon-shaped gradient path needs starPoint.
                                if (gradetionCheckBox.Checked == true)
                                {
                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW, diaH, hW, hH);
                                        brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));
                                        pen = new Pen(brush);
                                    }

                                    if (centerRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW, diaH, hW, hH);
                                        int n = int.Parse(gradetionPosLabel.Text);
                                        GraphicsPath gpath = new GraphicsPath();
                                        // This box is (centerS - gethaba, centerE) with size 2 *
                                        // gethaba. Since centerE is the top of the circle, the box
                                        // is the circle's bounding square when neither clamp
                                        // applied.
                                        rect = new Rectangle((int)centerS - gethaba,
                                                                    (int)centerE,
                                                                    hW, hH);

                                        n = int.Parse(gradetionPosLabel.Text);
                                        gpath = new GraphicsPath();
                                        if (gradeType == false)
                                        {
                                            gpath.AddEllipse(rect);
                                        }
                                        else
                                        {
                                            gpath.AddPolygon(starPoint);
                                        }

                                        Brush gb = new PathGradientBrush(gpath)
                                        {
                                            CenterPoint = SelectPosToPointF(n, rect),
                                            CenterColor = firstColorButton.BackColor,
                                            SurroundColors = new Color[] { secondColorButton.BackColor }
                                        };
                                        brush = gb;

                                        pen = new Pen(brush);
                                        gpath.Dispose();
                                    }

                                }

                                // The fill comes first and the outline is drawn over it, with the
                                // shared pen or the gradient pen.
                                g.FillPolygon(brush, starPoint);
                                g.DrawPolygon(pen, starPoint);
                                g.Dispose();
                                selectPictureBox.Image = selectBMP;
                                SelectToDraw();
                                diagramStart = false;
                                UndoSet();
                            }
                            else
                            {
                                int polygonCorner = (int)cornerNumericUpDown.Value;
                                // pointF holds n + 1 points. The loop writes the n vertices plus
                                // the closing pass, and the last slot is then set to the first
                                // vertex.
                                PointF[] pointF = new PointF[polygonCorner + 1];
                                int pointFindex = 0;

                                int widthW = Math.Abs(((cursorPositionX - 1) * workSize_Width + x) - diagramStartPoint.X);
                                int heightH = Math.Abs(((cursorPositionY - 1) * workSize_Height + y) - diagramStartPoint.Y);

                                int gethaba;
                                if (widthW > heightH)
                                {
                                    gethaba = widthW;
                                }

                                else
                                {
                                    gethaba = heightH;
                                }

                                float centerS, centerE;
                                centerS = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(0f)));
                                centerE = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(0f)));

                                int hW, hH, diaH, diaW;
                                hW = gethaba * 2;
                                hH = gethaba * 2;
                                diaW = diagramStartPoint.X - gethaba;
                                diaH = diagramStartPoint.Y - gethaba;

                                // diaW and diaH move to the second press when it lies left of or
                                // above the centre. They set the linear gradient box, which is
                                // also shifted one pixel left.
                                if (((cursorPositionX - 1) * workSize_Width) + x < diagramStartPoint.X)
                                {
                                    diaW = ((cursorPositionX - 1) * workSize_Width) + x;
                                }

                                if (((cursorPositionY - 1) * workSize_Height) + y < diagramStartPoint.Y)
                                {
                                    diaH = ((cursorPositionY - 1) * workSize_Height) + y;
                                }


                                Graphics g;

                                for (float poliVal = 0f; poliVal < 6.3f; poliVal += (float)(2f * Math.PI / polygonCorner))
                                {

                                    float dot_x = (float)(diagramStartPoint.X + (gethaba) * (Math.Sin(poliVal)));
                                    float dot_y = (float)(diagramStartPoint.Y - (gethaba) * (Math.Cos(poliVal)));

                                    if (dot_x < (cursorPositionX - 1) * workSize_Width)
                                    {
                                        dot_x = (cursorPositionX - 1) * workSize_Width;
                                    }
                                    if (dot_y < (cursorPositionY - 1) * workSize_Height)
                                    {
                                        dot_y = (cursorPositionY - 1) * workSize_Height;
                                    }

                                    if (dot_x > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                                    {
                                        dot_x = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                                    }
                                    if (dot_y > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                                    {
                                        dot_y = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                                    }

                                    pointF[pointFindex] = new PointF(dot_x, dot_y);
                                    pointFindex += 1;
                                }

                                pointF[polygonCorner] = pointF[0];
                                if (gradetionCheckBox.Checked == true)
                                {
                                    if (overRadioButton.Checked == true)
                                    {
                                        rect = new Rectangle(diaW - 1, diaH, hW, hH);
                                        brush = new LinearGradientBrush(rect, firstColorButton.BackColor, secondColorButton.BackColor, int.Parse(angleLabel.Text));

                                        pen = new Pen(brush);
                                    }

                                    if (centerRadioButton.Checked == true)
                                    {
                                        // This square equals the circle's bounding square, since
                                        // centerE is the circle's top and is not clamped in this
                                        // branch.
                                        rect = new Rectangle((int)(centerS) - gethaba,
                                                                    (int)(centerE),
                                                                    hW, hH);

                                        int n = int.Parse(gradetionPosLabel.Text);
                                        GraphicsPath gpath = new GraphicsPath();

                                        if (gradeType == false)
                                        {
                                            gpath.AddEllipse(rect);
                                        }
                                        else
                                        {
                                            gpath.AddPolygon(pointF);
                                        }

                                        Brush gb = new PathGradientBrush(gpath)
                                        {
                                            CenterPoint = SelectPosToPointF(n, rect),
                                            CenterColor = firstColorButton.BackColor,
                                            SurroundColors = new Color[] { secondColorButton.BackColor }
                                        };
                                        brush = gb;

                                        // With the centre gradient, the outline uses the second
                                        // gradient colour.
                                        pen = new Pen(secondColorButton.BackColor);
                                        gpath.Dispose();
                                    }
                                }

                                tempBMP = new Bitmap(scrollPictureBox.Image);
                                g = Graphics.FromImage(tempBMP);
                                g.FillPolygon(brush, pointF);
                                g.DrawPolygon(pen, pointF);

                                selectPictureBox.Image = tempBMP;
                                g.Dispose();
                                SelectToDraw();
                                diagramStart = false;
                                UndoSet();
                            }
                        }
                    }

                    // Spiral stamp, two presses. The first keeps the sheet image. The second draws
                    // spiralPictureBox's background image as a square whose side is
                    // sizeNumericUpDown, placed at the second press.
                    if ((spiralRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int sW = (int)sizeNumericUpDown.Value;
                            int sH = (int)sizeNumericUpDown.Value;
                            int sX = ((cursorPositionX - 1) * workSize_Width) + x;
                            int sY = ((cursorPositionY - 1) * workSize_Height) + y;
                            ClearDotArea();
                            int right = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            int bottom = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;

                            // The stamp is shifted to end at the tile's right or bottom edge. For
                            // a tile at left 32 and width 16, right is 48; sX 44 with size 8 would
                            // end at 52, so sX becomes 40.
                            if ((sX + sW) > right)
                            {
                                sX = right - sW;
                            }
                            if ((sY + sH) > bottom)
                            {
                                sY = bottom - sH;
                            }

                            rect = new Rectangle(sX, sY, sW, sH);

                            // The stamp is drawn on a copy of the image kept at the first press,
                            // and the result becomes both the sheet and the new kept image.
                            selectBMP = new Bitmap(scrollPictureBox.Image);
                            Pen pn = new Pen(Color.Orange, 0.1f);
                            Graphics g = Graphics.FromImage(selectBMP);
                            g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                            selectPictureBox.Image = selectBMP;
                            g.Dispose();
                            SelectToDraw();
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = false;
                            // spiral is cleared only by this tool's block.
                            spiral = false;
                            UndoSet();
                        }
                    }

                    // Same stamp as the spiral tool, also from spiralPictureBox's background
                    // image, but spiral is left as it is.
                    if ((screwRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int sW = (int)sizeNumericUpDown.Value;
                            int sH = (int)sizeNumericUpDown.Value;
                            int sX = ((cursorPositionX - 1) * workSize_Width) + x;
                            int sY = ((cursorPositionY - 1) * workSize_Height) + y;
                            ClearDotArea();
                            int right = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            int bottom = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;

                            if ((sX + sW) > right)
                            {
                                sX = right - sW;
                            }
                            if ((sY + sH) > bottom)
                            {
                                sY = bottom - sH;
                            }

                            rect = new Rectangle(sX, sY, sW, sH);

                            selectBMP = new Bitmap(scrollPictureBox.Image);
                            Pen pn = new Pen(Color.Orange, 0.1f);
                            Graphics g = Graphics.FromImage(selectBMP);
                            g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                            selectPictureBox.Image = selectBMP;
                            g.Dispose();
                            SelectToDraw();
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Same stamp again, from spiralPictureBox's background image.
                    if ((spirographRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int sW = (int)sizeNumericUpDown.Value;
                            int sH = (int)sizeNumericUpDown.Value;
                            int sX = ((cursorPositionX - 1) * workSize_Width) + x;
                            int sY = ((cursorPositionY - 1) * workSize_Height) + y;
                            ClearDotArea();
                            int right = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            int bottom = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;

                            if ((sX + sW) > right)
                            {
                                sX = right - sW;
                            }
                            if ((sY + sH) > bottom)
                            {
                                sY = bottom - sH;
                            }

                            rect = new Rectangle(sX, sY, sW, sH);

                            // If copying the kept image throws, the exception is swallowed, and
                            // selectBMP keeps the bitmap it held before, which then receives the
                            // stamp.
                            try
                            {
                                selectBMP = new Bitmap(scrollPictureBox.Image);
                            }
                            catch { }

                            Pen pn = new Pen(Color.Orange, 0.1f);
                            Graphics g = Graphics.FromImage(selectBMP);
                            g.DrawImage(spiralPictureBox.BackgroundImage, rect);
                            selectPictureBox.Image = selectBMP;
                            g.Dispose();
                            SelectToDraw();
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Stamp from polygonPictureBox's background image, sized by sizePNumericUpDown
                    // and clamped to the tile's right and bottom edges in the same way.
                    if ((timberRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            int pW = (int)sizePNumericUpDown.Value;
                            int pH = (int)sizePNumericUpDown.Value;
                            int pX = ((cursorPositionX - 1) * workSize_Width) + x;
                            int pY = ((cursorPositionY - 1) * workSize_Height) + y;
                            int right = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            int bottom = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;

                            if ((pX + pW) > right)
                            {
                                pX = right - pW;
                            }
                            if ((pY + pH) > bottom)
                            {
                                pY = bottom - pH;
                            }
                            ClearDotArea();
                            rect = new Rectangle(pX, pY, pW, pH);

                            selectBMP = new Bitmap(scrollPictureBox.Image);
                            Pen pn = new Pen(Color.Orange, 0.1f);
                            Graphics g = Graphics.FromImage(selectBMP);
                            g.DrawImage(polygonPictureBox.BackgroundImage, rect);
                            selectPictureBox.Image = selectBMP;
                            g.Dispose();
                            SelectToDraw();
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = false;
                            UndoSet();
                        }
                    }

                    // Same stamp as the timber tool, from polygonPictureBox's background image.
                    if ((cornRadioButton.Checked == true))
                    {
                        if ((diagramStart == false))
                        {
                            diagramStartPoint = new Point(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y);
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = true;
                        }
                        else
                        {
                            //*コーンの数値チェック
                            int pW = (int)sizePNumericUpDown.Value;
                            int pH = (int)sizePNumericUpDown.Value;
                            int pX = ((cursorPositionX - 1) * workSize_Width) + x;
                            int pY = ((cursorPositionY - 1) * workSize_Height) + y;
                            int right = ((cursorPositionX - 1) * workSize_Width) + workSize_Width;
                            int bottom = ((cursorPositionY - 1) * workSize_Height) + workSize_Height;

                            if ((pX + pW) > right)
                            {
                                pX = right - pW;
                            }
                            if ((pY + pH) > bottom)
                            {
                                pY = bottom - pH;
                            }
                            ClearDotArea();
                            rect = new Rectangle(pX, pY, pW, pH);

                            selectBMP = new Bitmap(scrollPictureBox.Image);
                            Pen pn = new Pen(Color.Orange, 0.1f);
                            Graphics g = Graphics.FromImage(selectBMP);
                            g.DrawImage(polygonPictureBox.BackgroundImage, rect);
                            selectPictureBox.Image = selectBMP;
                            g.Dispose();
                            SelectToDraw();
                            scrollPictureBox.Image = selectPictureBox.Image;
                            diagramStart = false;
                            UndoSet();
                        }
                    }
                }
                // Middle button: the foreground colour becomes the view pixel under the cursor,
                // unless the press lands exactly on a cell boundary.
                if (e.Button == MouseButtons.Middle)
                {
                    Bitmap tempImageBMP = new Bitmap(drawPictureBox.Image);
                    int w2 = drawPictureBox.Width / workSize_Width;
                    int h2 = drawPictureBox.Height / workSize_Height;
                    int cpx = 0;
                    int cpy = 0;

                    // i runs over the view's vertical cell boundaries, the multiples of w from w
                    // upward, and cpx counts them so that only the first workSize_Width are
                    // tested. With w = 20, an e.X of 20, 40 and so on returns without a pick.
                    for (int i = w2; i <= drawPictureBox.Width; i += w)
                    {
                        if (cpx < workSize_Width)
                        {
                            if (i == e.X)
                            {
                                tempImageBMP.Dispose();
                                return;
                            }
                        }
                        cpx += 1;
                    }

                    // The same test for horizontal boundaries, against e.Y.
                    for (int i = h2; i <= drawPictureBox.Height; i += h)
                    {
                        if (cpy < workSize_Height)
                        {
                            if (i == e.Y)
                            {
                                tempImageBMP.Dispose();
                                return;
                            }
                        }
                        cpy += 1;
                    }

                    // The colour is taken from the zoomed view, and DrawPatternPanel then runs
                    // with the new foreground.
                    Color pixelColor = tempImageBMP.GetPixel(e.X, e.Y);

                    foreColorPanel.BackColor = pixelColor;
                    DrawPatternPanel();
                    tempImageBMP.Dispose();
                }
                #region マウスの右クリック
                // Right button: the dot tool paints with the background colour, and any pending
                // two-press shape is cancelled.
                if (e.Button == MouseButtons.Right)
                {
                    if (dotRadioButton.Checked == true)
                    {
                        // Here UndoSet runs before the change, unlike the left-button dot.
                        UndoSet();
                        //*Backcolor
                        Color dotColor = backColorPanel.BackColor;
                        // Color != also compares how a colour was named, so only a value equal to
                        // Color.Transparent in that sense takes the else branch.
                        if (dotColor != Color.Transparent)
                        {
                            Bitmap bmp;
                            SolidBrush dotBrush = new SolidBrush(dotColor);
                            // The same cell painting as the left-button dot, in the background
                            // colour, followed by the sheet pixel.
                            bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                            drawBMP = new Bitmap(drawPictureBox.Image);
                            Graphics g0 = Graphics.FromImage(bmp);
                            g0.FillRectangle(dotBrush, 0, 0, w, h);
                            g0.Dispose();
                            Graphics g1 = Graphics.FromImage(drawBMP);

                            g1.DrawImage(bmp, (xx + 1), (yy + 1), (w - 1), (h - 1));
                            drawPictureBox.Image = drawBMP;
                            g1.Dispose();
                            bmp.Dispose();

                            drawBMP = new Bitmap(selectPictureBox.Image);
                            drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y, dotColor);
                            selectPictureBox.Image = drawBMP;
                        }
                        else
                        {
                            // A transparent dot is written only to the sheet, and the view is
                            // refreshed through SelectToDraw instead of the cell being painted.
                            drawBMP = new Bitmap(selectPictureBox.Image);
                            drawBMP.SetPixel(((cursorPositionX - 1) * workSize_Width) + x, ((cursorPositionY - 1) * workSize_Height) + y, dotColor);
                            selectPictureBox.Image = drawBMP;
                            SelectToDraw();
                        }
                    }

                    // Cancelling resets the Bezier counter and points and puts a copy of the kept
                    // image back as the sheet, so sheet changes made since the first press are
                    // dropped. It runs after the dot block, so when both apply, the right-button
                    // dot is dropped too.
                    if ((diagramStart == true))
                    {
                        bezier = 0;
                        bezierPoint = new Point[4];

                        tempBMP = new Bitmap(scrollPictureBox.Image);
                        selectPictureBox.Image = tempBMP;
                        diagramStart = false;


                        SelectToDraw();
                    }
                }
                #endregion
                // Every press that gets here ends with SelectToDraw and CutToTile, middle and
                // right presses included.
                SelectToDraw();
                CutToTile();
            }
        }

        #endregion

    }
}
