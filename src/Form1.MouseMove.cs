/*
 * Handles pointer movement over the enlarged drawing box of a dot editor. It shows the RGB, alpha
 * and 0–240 HSL values of the pixel under the pointer and maps the pointer to a cell of the
 * workSize_Width × workSize_Height grid. With a mouse button held in dot mode, it paints that cell
 * in the enlarged view and as one pixel of the current tile in selectPictureBox's image. While a
 * shape tool is active, each move into a new cell rebuilds an orange preview on the tile: the tile
 * is restored from scrollPictureBox.Image, the shape is drawn and SelectToDraw is called. The
 * fields selectBMP, drawBMP, diagramStartPoint, polyPoint, starPoint and bezierPoint carry state
 * across calls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Media;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The colour readout runs on every move, but the painting and previews run only when the
        /// pointer enters a cell other than the one last shown in positionLabel. Each tool block
        /// below is a separate if rather than an else-if, so every block whose flags are set runs
        /// in turn on the same move, and each copies its base image afresh.
        /// </summary>
        private void DrawPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            //色情報の取得
            Color getColor;  //マウスポインタの下の色を取得します。  
            // The pixel is read from a copy of the displayed image, and that copy is disposed on
            // both the early-return path and the normal path.
            Bitmap getBitmap = new Bitmap(drawPictureBox.Image);
            try
            {
                // GetPixel throws when e.X or e.Y lies outside the bitmap, as when the pointer is
                // dragged past the box with a button held. The catch then leaves the labels and
                // the drawing untouched.
                getColor = getBitmap.GetPixel(e.X, e.Y);
            }
            catch
            {
                getBitmap.Dispose();
                return;
            }

            int colorR = getColor.R;    //getColorの赤色成分  
            int colorG = getColor.G;    //getColorの緑色成分  
            int colorB = getColor.B;    //getColorの青色成分  
            int colorA = getColor.A;    //getColorの不透明度  
            // GetHue returns 0–360 degrees, and multiplying by 2/3 maps it onto the same 0–240
            // range used for saturation and brightness below. A hue of 180 shows as 120, and 359
            // shows as 239.
            int colorH = (int)Math.Floor(getColor.GetHue() * 0.6666667f);
            // Saturation and brightness arrive as 0–1 fractions and are scaled by 240 and floored,
            // so 0.5 becomes 120 and 1.0 becomes 240.
            int colorS = (int)Math.Floor(getColor.GetSaturation() * 240);
            int colorL = (int)Math.Floor(getColor.GetBrightness() * 240);
            posiRGBLabel.Text = "赤:" + colorR.ToString() + " 緑:" + colorG.ToString() + " 青:" + colorB.ToString() + " 透:" + colorA.ToString();
            posiHSLLabel.Text = "色合い" + colorH.ToString() + " 鮮やかさ" + colorS.ToString() + " 明るさ" + colorL.ToString();
            getBitmap.Dispose();
            
            // The cell size in screen pixels is the box size divided by the grid size using
            // integer division. A 320-pixel box over a 16-cell width gives dotW 20, and any
            // leftover pixels at the right or bottom belong to no full cell.
            int dotW = drawPictureBox.Width / workSize_Width;
            int dotH = drawPictureBox.Height / workSize_Height;
            // With dotW 20, e.X 45 falls in cell 2, which covers pixels 40–59.
            int dotX = e.X / dotW;
            int dotY = e.Y / dotH;
            // These clamps pull any index past the grid back to exactly the grid size, so the
            // single check below rejects both that case and the leftover strip. Valid cell indexes
            // run from 0 to workSize - 1.
            if (dotX > workSize_Width)
            {
                dotX = workSize_Width;
            }
            if (dotY > workSize_Height)
            {
                dotY = workSize_Height;
            }
            if (dotX == workSize_Width || dotY == workSize_Height)
            {
                return;
            }
            // positionLabel also serves as the memory of the last cell, so moving within one cell
            // repaints nothing. The full-width space in this text must match the one written
            // below, or this check would never match.
            if (positionLabel.Text ==
                "X:" + dotX.ToString() + "　Y:" + dotY.ToString())
            {
                return;
            }
            positionLabel.Text =
                "X:" + dotX.ToString() + "　Y:" + dotY.ToString();
            // The left button paints the cell with the fore colour. The right-button block below
            // repeats these steps with the back colour.
            if (e.Button == MouseButtons.Left)
            {
                int orgX, orgY;
                // orgX and orgY are the cell's top-left pixel in the enlarged box, so cell 2 at
                // dotW 20 starts at x 40.
                orgX = dotX * dotW;
                orgY = dotY * dotH;
                // donotSave is set on any button-held move into a new cell, whether or not dot
                // mode is checked.
                donotSave = true;
                if (dotRadioButton.Checked == true)
                {
                    Color fColor = foreColorPanel.BackColor;
                    SolidBrush fBrush = new SolidBrush(fColor);
                    // A cell-sized bitmap is filled, then drawn at the cell origin plus one with
                    // its size minus one. This leaves the first pixel row and column of each cell
                    // at their previous colour. For cell (2,1) at 20 pixels, the fill covers x
                    // 41–59 and y 21–39.
                    Bitmap dotBit = new Bitmap(dotW, dotH, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    // drawBMP is rebuilt from the displayed image for each paint and then assigned
                    // back as the displayed image.
                    drawBMP = new Bitmap(drawPictureBox.Image);
                    Graphics dotGra = Graphics.FromImage(dotBit);
                    dotGra.FillRectangle(fBrush, 0, 0, dotW, dotH);
                    Graphics drawGra = Graphics.FromImage(drawBMP);
                    drawGra.DrawImage(dotBit, orgX + 1, orgY + 1, dotW - 1, dotH - 1);
                    drawPictureBox.Image = drawBMP;
                    drawGra.Dispose();
                    dotGra.Dispose();
                    fBrush.Dispose();
                    dotBit.Dispose();
                    // The sheet copy goes into selectBMP, which the last line of this handler
                    // shows; drawBMP stays as drawPictureBox.Image.
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    // cursorPositionX and cursorPositionY act as 1-based tile indexes into the
                    // sheet. With work size 16, tile column 3 and dotX 5, the pixel written is at
                    // x = 2 * 16 + 5 = 37. SetPixel throws if the result lands outside selectBMP.
                    selectBMP.SetPixel((cursorPositionX - 1) * workSize_Width + dotX, (cursorPositionY - 1) * workSize_Height + dotY, fColor);
                    selectPictureBox.Image = selectBMP;

                }
            }
            if (e.Button == MouseButtons.Right)
            {
                int orgX, orgY;
                orgX = dotX * dotW;
                orgY = dotY * dotH;
                donotSave = true;
                if (dotRadioButton.Checked == true)
                {
                    // This block takes the same steps as the left-button block, using
                    // backColorPanel's colour for both the enlarged cell and the tile pixel.
                    Color bColor = backColorPanel.BackColor;
                    SolidBrush bBrush = new SolidBrush(bColor);
                    Bitmap dotBit = new Bitmap(dotW, dotH, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                    drawBMP = new Bitmap(drawPictureBox.Image);
                    Graphics dotGra = Graphics.FromImage(dotBit);
                    dotGra.FillRectangle(bBrush, 0, 0, dotW, dotH);
                    Graphics drawGra = Graphics.FromImage(drawBMP);
                    drawGra.DrawImage(dotBit, orgX + 1, orgY + 1, dotW - 1, dotH - 1);
                    drawPictureBox.Image = drawBMP;
                    drawGra.Dispose();
                    dotGra.Dispose();
                    bBrush.Dispose();
                    dotBit.Dispose();
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    selectBMP.SetPixel((cursorPositionX - 1) * workSize_Width + dotX, (cursorPositionY - 1) * workSize_Height + dotY, bColor);
                    selectPictureBox.Image = selectBMP;
                }
            }
            // The polygon preview runs only while polygon is set and stalkerCheck is checked. It
            // builds its vertex list from pointListView plus the current pointer cell.
            if (polygon == true && stalkerCheck.Checked == true)
            {
                // The loop reads exactly 20 rows, so pointListView must hold at least 20 items
                // with integer text in sub-items 1 and 2. Otherwise the Items indexer or int.Parse
                // throws.
                int pointCount = 20;    //ポリゴンの点数
                Boolean endCount = false;
                Point endPoint = new Point(0,0);
                for (int i = 0; i < 20; i++)
                {
                    endPoint.X = int.Parse(pointListView.Items[i].SubItems[1].Text);
                    endPoint.Y = int.Parse(pointListView.Items[i].SubItems[2].Text);
                    if( i == 0)
                    {
                        // The first row, offset into the current tile, is stored as
                        // diagramStartPoint on every pass, even when that row is (0,0).
                        diagramStartPoint = new Point((cursorPositionX - 1) * workSize_Width + endPoint.X, (cursorPositionY - 1) * workSize_Height + endPoint.Y);
                    }
                    // A (0,0) row marks the end of the list, and only the first such row counts.
                    // Rows (3,4), (10,4), (0,0) give pointCount 2.
                    if (endPoint.X == 0 && endPoint.Y == 0)
                    {
                        if (endCount == false)
                        {
                            pointCount = i;
                            endCount = true;
                        }
                    }
                }
                // One extra slot holds the pointer position as the last vertex. When no row is
                // (0,0), pointCount stays 20.
                polyPoint = new Point[pointCount + 1];
                //マウスの位置を含めた座標を出力する
                for (int i = 0; i < pointCount; i++)
                {
                    // List coordinates are tile-relative and become sheet coordinates by adding
                    // the tile origin. The text is parsed again here, just as in the first loop.
                    polyPoint[i].X = int.Parse(pointListView.Items[i].SubItems[1].Text) + (cursorPositionX - 1) * workSize_Width;
                    polyPoint[i].Y = int.Parse(pointListView.Items[i].SubItems[2].Text) + (cursorPositionY - 1) * workSize_Height;
                }
                // Continuing the example, polyPoint ends up holding (3,4), (10,4) and the pointer
                // cell, all shifted by the tile origin.
                polyPoint[pointCount].X = dotX + (cursorPositionX - 1) * workSize_Width;
                polyPoint[pointCount].Y = dotY + (cursorPositionY - 1) * workSize_Height;
                // Every preview block follows the same order: ClearDotArea, copy the selection
                // image, paste tile srcR from scrollPictureBox.Image over the tile, draw the
                // orange shape, assign the image, then call SelectToDraw. Restoring the tile from
                // scrollPictureBox on each move replaces the previous move's outline instead of
                // stacking outlines.
                ClearDotArea();
                // srcR is the current tile in sheet pixels. Tile (3,2) with a 16×16 work size
                // gives x 32, y 16, and a size of 16 by 16.
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen polyPen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                // This DrawImage overload copies the srcR part of the source to the tile origin in
                // pixel units, with no scaling.
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                // The outline is drawn only when at least two listed vertices exist, making at
                // least three points with the pointer. With fewer, the tile is only restored.
                if (pointCount > 1)
                {
                    selectGra.DrawPolygon(polyPen, polyPoint);
                }
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            // The line preview runs from diagramStartPoint, already in sheet coordinates, to the
            // pointer cell shifted by the tile origin.
            if (lineRadioButton.Checked == true && diagramStart == true)
            {
                ClearDotArea();
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen lineBrush = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawLine(lineBrush, diagramStartPoint.X, diagramStartPoint.Y, (cursorPositionX - 1) * workSize_Width + dotX, (cursorPositionY - 1) * workSize_Height + dotY);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            if (bezierRadioButton.Checked == true && diagramStart == true)
            {
                ClearDotArea();
                // Both inner control points follow the pointer, while bezierPoint[0] and
                // bezierPoint[3] keep the values they already hold. The curve therefore bends
                // toward the pointer between those two fixed ends.
                bezierPoint[1].X = (cursorPositionX - 1) * workSize_Width + dotX;
                bezierPoint[1].Y = (cursorPositionY - 1) * workSize_Height + dotY;
                bezierPoint[2] = bezierPoint[1];
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen bezierPen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawBezier(bezierPen, bezierPoint[0], bezierPoint[1], bezierPoint[2], bezierPoint[3]);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            if (sqareRadioButton.Checked == true && diagramStart == true)
            {
                // The rectangle is normalised so that dragging left or up still gives a positive
                // size. Start (40,10) and pointer (30,25) give x 30, y 10, width 10 and height 15.
                int rectW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                int rectH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                int rectX = diagramStartPoint.X, rectY = diagramStartPoint.Y;
                if ((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X)
                {
                    rectX = (cursorPositionX - 1) * workSize_Width + dotX;
                }
                if ((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y)
                {
                    rectY = (cursorPositionY - 1) * workSize_Height + dotY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen rectPen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawRectangle(rectPen, rectX, rectY, rectW, rectH);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            // This ellipse preview also runs when blurCheck is set together with diagramStart,
            // whichever shape button is checked. Because && binds tighter than ||, each half of
            // the condition requires diagramStart.
            if (ellipseRadioButton.Checked == true && diagramStart == true || blurCheck == true && diagramStart == true)
            {
                int ellipseW, ellipseH, ellipseX, ellipseY;
                // Without center, the start point and the pointer are opposite corners of the
                // bounding box, normalised the same way as in the rectangle tool.
                if (center == false)
                {
                    ellipseW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    ellipseH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    ellipseX = diagramStartPoint.X;
                    ellipseY = diagramStartPoint.Y;
                    if ((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X)
                    {
                        ellipseX = (cursorPositionX - 1) * workSize_Width + dotX;
                    }
                    if ((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y)
                    {
                        ellipseY = (cursorPositionY - 1) * workSize_Height + dotY;
                    }
                }
                else
                {
                    // With center, diagramStartPoint is the centre and the pointer offset is a
                    // half-axis. Start (40,40) and pointer (46,35) give width 12 and height 10.
                    // Since the pointer is not left of the start, x becomes 40 - 6 = 34, and y
                    // keeps the pointer's 35, which equals 40 - 5. The box spans 34–46 by 35–45.
                    ellipseW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X) * 2;
                    ellipseH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y) * 2;
                    ellipseX = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX);
                    ellipseY = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY);
                    if (!((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X))
                    {
                        ellipseX = diagramStartPoint.X - ((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    }
                    if (!((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y))
                    {
                        ellipseY = diagramStartPoint.Y - ((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    }
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen ellipsePen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawEllipse(ellipsePen, ellipseX, ellipseY, ellipseW, ellipseH);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();

                SelectToDraw();
            }
            // This block uses the same geometry and the same outline call as the rectangle block
            // above.
            if (fillSqareRadioButton.Checked == true && diagramStart == true)
            {
                int rectW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                int rectH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                int rectX = diagramStartPoint.X, rectY = diagramStartPoint.Y;
                if ((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X)
                {
                    rectX = (cursorPositionX - 1) * workSize_Width + dotX;
                }
                if ((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y)
                {
                    rectY = (cursorPositionY - 1) * workSize_Height + dotY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen rectpen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawRectangle(rectpen, rectX, rectY, rectW, rectH);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            if (fillEllipseRadioButton.Checked == true && diagramStart == true)
            {

                // The geometry and drawing here match the ellipse block above, including the
                // center handling.
                int ellipseW, ellipseH, ellipseX, ellipseY;
                if (center == false)
                {
                    ellipseW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    ellipseH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    ellipseX = diagramStartPoint.X;
                    ellipseY = diagramStartPoint.Y;
                    if ((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X)
                    {
                        ellipseX = (cursorPositionX - 1) * workSize_Width + dotX;
                    }
                    if ((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y)
                    {
                        ellipseY = (cursorPositionY - 1) * workSize_Height + dotY;
                    }
                }
                else
                {
                    ellipseW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X) * 2;
                    ellipseH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y) * 2;
                    ellipseX = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX);
                    ellipseY = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY);
                    if (!((cursorPositionX - 1) * workSize_Width + dotX < diagramStartPoint.X))
                    {
                        ellipseX = diagramStartPoint.X - ((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    }
                    if (!((cursorPositionY - 1) * workSize_Height + dotY < diagramStartPoint.Y))
                    {
                        ellipseY = diagramStartPoint.Y - ((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    }
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                selectBMP = new Bitmap(selectPictureBox.Image);
                Pen ellipsePen = new Pen(Color.Orange);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                selectGra.DrawEllipse(ellipsePen, ellipseX, ellipseY, ellipseW, ellipseH);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            if (nkakuRadioButton.Checked == true && diagramStart == true)
            {
                // cornerNumericUpDown supplies the corner count. With starCheckBox checked, a star
                // outline is built from 2 * count points; otherwise a regular polygon is drawn
                // edge by edge.
                if (starCheckBox.Checked == true)
                {
                    int cornerCount = (int)cornerNumericUpDown.Value;
                    // starPoint holds one point pair per corner, so the loop below must make
                    // exactly cornerCount passes. More passes would index past the array, and
                    // fewer would leave (0,0) entries in the outline.
                    starPoint = new PointF[cornerCount * 2];
                    int cornerW, cornerH, cornerHalf;
                    int count = 0;
                    float cornerAng, cornerAngP;
                    float cornerAngA = 0;
                    float cornerX, cornerY;
                    PointF inPoint = new PointF(0, 0);
                    PointF outPoint = new PointF(0, 0);
                    // The larger of the horizontal and vertical distances from diagramStartPoint
                    // to the pointer becomes the radius, so the shape stays regular in any drag
                    // direction.
                    cornerW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    cornerH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    if (cornerW > cornerH)
                    {
                        cornerHalf = cornerW;
                    }
                    else
                    {
                        cornerHalf = cornerH;
                    }
                    // cornerAng is the second radius, cornerHalf scaled by dent / 10. A dent of 10
                    // keeps both radii equal, and smaller values pull every other point toward the
                    // centre.
                    cornerAng = cornerHalf * dent / 10;
                    // The step is worked out in float, so 5 corners give 72 and 7 corners give
                    // 51.43, and the points always cover the full turn.
                    cornerAngP = 360f / cornerCount;
                    // Even counts start half a step past 90°. Odd counts subtract and then add the
                    // same half step, which leaves 90°. Screen y grows downward, so 90° points
                    // straight down from the centre.
                    if (cornerCount % 2 == 0)
                    {
                        cornerAngA = 90 + (cornerAngP / 2);
                    }
                    else
                    {
                        cornerAngA = 90 - (cornerAngP / 2) + (cornerAngP / 2);
                    }
                    // Multiplying by 0.01745 converts degrees to radians, so a 72° step becomes
                    // about 1.2564.
                    float cornerNAng = cornerAngP * 0.01745f;
                    float cornerAngAR = cornerAngA * 0.01745f;
                    float cornerNHalf = cornerNAng / 2;
                    cornerX = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(0.0));
                    cornerY = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(0.0));
                    if (cornerX < (cursorPositionX - 1) * workSize_Width)
                    {
                        cornerX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (cornerY < (cursorPositionY - 1) * workSize_Height)
                    {
                        cornerY = (cursorPositionY - 1) * workSize_Height;
                    }

                    ClearDotArea();
                    Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Pen starPen = new Pen(Color.Orange);
                    Graphics selectGra = Graphics.FromImage(selectBMP);
                    selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                    // The bound stops 0.1 radian short of a full turn past the start. For 5
                    // corners, with start 1.5705 and step 1.2564, passes run at about 1.57, 2.83,
                    // 4.08, 5.34 and 6.60. The next value, 7.85, exceeds the bound of 7.75, so
                    // exactly 10 entries are filled.
                    for (float cAng = cornerAngAR; cAng <= cornerAngAR + (cornerNAng * cornerCount) - 0.1f; cAng += cornerNAng)
                    {
                        outPoint.X = (float)(diagramStartPoint.X + cornerAng * Math.Cos(cAng));
                        outPoint.Y = (float)(diagramStartPoint.Y + cornerAng * Math.Sin(cAng));
                        // Each pass stores a point at radius cornerHalf half a step before cAng,
                        // then a point at radius cornerAng at cAng, so the outline alternates
                        // between the two radii.
                        inPoint.X = (float)(diagramStartPoint.X + cornerHalf * Math.Cos(cAng - cornerNHalf));
                        inPoint.Y = (float)(diagramStartPoint.Y + cornerHalf * Math.Sin(cAng - cornerNHalf));
                        starPoint[count] = inPoint;
                        starPoint[count + 1] = outPoint;
                        count += 2;
                    }
                    // DrawPolygon joins the last point back to the first, closing the star.
                    selectGra.DrawPolygon(starPen, starPoint);
                    selectPictureBox.Image = selectBMP;
                    selectGra.Dispose();
                    SelectToDraw();
                }
                else
                {
                    int cornerCount = (int)cornerNumericUpDown.Value;
                    int cornerW, cornerH, cornerHalf;
                    cornerW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    cornerH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    if (cornerW > cornerH)
                    {
                        cornerHalf = cornerW;
                    }
                    else
                    {
                        cornerHalf = cornerH;
                    }
                    float cornerX, cornerY;
                    // The walk starts at the top vertex, cornerHalf above the centre, clamped to
                    // the tile's left and top edges.
                    cornerX = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(0.0));
                    cornerY = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(0.0));
                    if (cornerX < (cursorPositionX - 1) * workSize_Width)
                    {
                        cornerX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (cornerY < (cursorPositionY - 1) * workSize_Height)
                    {
                        cornerY = (cursorPositionY - 1) * workSize_Height;
                    }
                    ClearDotArea();
                    Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Pen nkakuPen = new Pen(Color.Orange);
                    Graphics selectGra = Graphics.FromImage(selectBMP);
                    selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                    // Angle 0 points up, and angles grow clockwise on screen because x uses sin
                    // and y subtracts cos. The 6.3 bound sits just above 2π (6.2832), so the last
                    // pass returns to the top vertex and closes the outline. For 4 corners, the
                    // passes fall at 0, 1.57, 3.14, 4.71 and 6.28, and the first pass draws a
                    // zero-length line.
                    for (float cang = 0; cang < 6.3f; cang += (float)(Math.PI * 2 / cornerCount))
                    {
                        float linex1, liney1;
                        linex1 = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(cang));
                        liney1 = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(cang));
                        // Each vertex is clamped into the tile, from its origin to its origin plus
                        // the work size. A radius larger than the tile therefore flattens the
                        // edges that cross the tile border.
                        if (linex1 < (cursorPositionX - 1) * workSize_Width)
                        {
                            linex1 = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (liney1 < (cursorPositionY - 1) * workSize_Height)
                        {
                            liney1 = (cursorPositionY - 1) * workSize_Height;
                        }
                        if (linex1 > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                        {
                            linex1 = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        }
                        if (liney1 > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                        {
                            liney1 = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        }
                        selectGra.DrawLine(nkakuPen, cornerX, cornerY, linex1, liney1);
                        cornerX = linex1;
                        cornerY = liney1;
                    }
                    selectPictureBox.Image = selectBMP;
                    selectGra.Dispose();
                    SelectToDraw();
                }
            }
            // The filled n-gon tool repeats the star and polygon outline steps of the block above,
            // line for line.
            if (fillNkakuRadioButton.Checked == true && diagramStart == true)
            {
                if (starCheckBox.Checked == true)
                {
                    int cornerCount = (int)cornerNumericUpDown.Value;
                    starPoint = new PointF[cornerCount * 2];
                    int cornerW, cornerH, cornerHalf;
                    int count = 0;
                    float cornerAng, cornerAngP;
                    float cornerAngA = 0;
                    float cornerX, cornerY;
                    PointF inPoint = new PointF(0, 0);
                    PointF outPoint = new PointF(0, 0);
                    cornerW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    cornerH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    if (cornerW > cornerH)
                    {
                        cornerHalf = cornerW;
                    }
                    else
                    {
                        cornerHalf = cornerH;
                    }
                    cornerAng = cornerHalf * dent / 10;
                    cornerAngP = 360f / cornerCount;
                    if (cornerCount % 2 == 0)
                    {
                        cornerAngA = 90 + (cornerAngP / 2);
                    }
                    else
                    {
                        cornerAngA = 90 - (cornerAngP / 2) + (cornerAngP / 2);
                    }
                    float cornerNAng = cornerAngP * 0.01745f;
                    float cornerAngAR = cornerAngA * 0.01745f;
                    float cornerNHalf = cornerNAng / 2;
                    cornerX = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(0.0));
                    cornerY = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(0.0));
                    if (cornerX < (cursorPositionX - 1) * workSize_Width)
                    {
                        cornerX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (cornerY < (cursorPositionY - 1) * workSize_Height)
                    {
                        cornerY = (cursorPositionY - 1) * workSize_Height;
                    }

                    ClearDotArea();
                    Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Pen starPen = new Pen(Color.Orange);
                    Graphics selectGra = Graphics.FromImage(selectBMP);
                    selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                    for (float cAng = cornerAngAR; cAng <= cornerAngAR + (cornerNAng * cornerCount) - 0.1f; cAng+=cornerNAng)
                    {
                        outPoint.X = (float)(diagramStartPoint.X + cornerAng * Math.Cos(cAng));
                        outPoint.Y = (float)(diagramStartPoint.Y + cornerAng * Math.Sin(cAng));
                        inPoint.X = (float)(diagramStartPoint.X + cornerHalf * Math.Cos(cAng - cornerNHalf));
                        inPoint.Y = (float)(diagramStartPoint.Y + cornerHalf * Math.Sin(cAng - cornerNHalf));
                        starPoint[count] = inPoint;
                        starPoint[count + 1] = outPoint;
                        count += 2;
                    }
                    selectGra.DrawPolygon(starPen, starPoint);
                    selectPictureBox.Image = selectBMP;
                    selectGra.Dispose();
                    SelectToDraw();
                }
                else
                {
                    int cornerCount = (int)cornerNumericUpDown.Value;
                    int cornerW, cornerH, cornerHalf;
                    cornerW = Math.Abs((cursorPositionX - 1) * workSize_Width + dotX - diagramStartPoint.X);
                    cornerH = Math.Abs((cursorPositionY - 1) * workSize_Height + dotY - diagramStartPoint.Y);
                    if (cornerW > cornerH)
                    {
                        cornerHalf = cornerW;
                    }
                    else
                    {
                        cornerHalf = cornerH;
                    }
                    float cornerX, cornerY;
                    cornerX = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(0.0));
                    cornerY = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(0.0));
                    if (cornerX < (cursorPositionX - 1) * workSize_Width)
                    {
                        cornerX = (cursorPositionX - 1) * workSize_Width;
                    }
                    if (cornerY < (cursorPositionY - 1) * workSize_Height)
                    {
                        cornerY = (cursorPositionY - 1) * workSize_Height;
                    }
                    ClearDotArea();
                    Rectangle srcR = new Rectangle((cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, workSize_Width, workSize_Height);
                    selectBMP = new Bitmap(selectPictureBox.Image);
                    Pen nkakuPen = new Pen(Color.Orange);
                    Graphics selectGra = Graphics.FromImage(selectBMP);
                    selectGra.DrawImage(scrollPictureBox.Image, (cursorPositionX - 1) * workSize_Width, (cursorPositionY - 1) * workSize_Height, srcR, GraphicsUnit.Pixel);
                    for (float cang = 0; cang < 6.3f; cang += (float)(Math.PI * 2 / cornerCount))
                    {
                        float linex1, liney1;
                        linex1 = (float)(diagramStartPoint.X + cornerHalf * Math.Sin(cang));
                        liney1 = (float)(diagramStartPoint.Y - cornerHalf * Math.Cos(cang));
                        if (linex1 < (cursorPositionX - 1) * workSize_Width)
                        {
                            linex1 = (cursorPositionX - 1) * workSize_Width;
                        }
                        if (liney1 < (cursorPositionY - 1) * workSize_Height)
                        {
                            liney1 = (cursorPositionY - 1) * workSize_Height;
                        }
                        if (linex1 > (cursorPositionX - 1) * workSize_Width + workSize_Width)
                        {
                            linex1 = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                        }
                        if (liney1 > (cursorPositionY - 1) * workSize_Height + workSize_Height)
                        {
                            liney1 = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                        }
                        selectGra.DrawLine(nkakuPen, cornerX, cornerY, linex1, liney1);
                        cornerX = linex1;
                        cornerY = liney1;
                    }
                    selectPictureBox.Image = selectBMP;
                    selectGra.Dispose();
                    SelectToDraw();
                }
            }
            if (spiralRadioButton.Checked == true && diagramStart == true)
            {
                // Both sides come from the same control, so the placed pattern is always square.
                int picSizeX = (int)sizeNumericUpDown.Value;
                int picSizeY = (int)sizeNumericUpDown.Value;
                int picPointX = (cursorPositionX - 1) * workSize_Width + dotX;
                int picPointY = (cursorPositionY - 1) * workSize_Height + dotY;
                int maxPointX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                // maxPointX and maxPointY are the first pixel past the tile's right and bottom
                // edges.
                int maxPointY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                // The square is moved left or up so that it ends at the tile edge. With tile
                // origin 16, work size 16, pointer x 28 and size 8, the right edge would be 36,
                // which exceeds 32, so x becomes 24. A size larger than the tile pushes the square
                // past the tile's left or top edge.
                if (picPointX + picSizeX > maxPointX)
                {
                    picPointX = maxPointX - picSizeX;
                }
                if (picPointY + picSizeY > maxPointY)
                {
                    picPointY = maxPointY - picSizeY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle(picPointX, picPointY, picSizeX, picSizeY);
                // Unlike the outline previews, the base here is a full copy of
                // scrollPictureBox.Image. Any earlier marks in selectPictureBox's image are
                // therefore replaced across the whole sheet, not just this tile.
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Pen tempPen2 = new Pen(Color.Orange, .1f);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                // This overload stretches the whole background image to fit srcR.
                selectGra.DrawImage(spiralPictureBox.BackgroundImage, srcR);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            // The screw block uses the same spiralPictureBox image, the same size control and the
            // same edge rule as the spiral block.
            if (screwRadioButton.Checked == true && diagramStart == true)
            {
                int picSizeX = (int)sizeNumericUpDown.Value;
                int picSizeY = (int)sizeNumericUpDown.Value;
                int picPointX = (cursorPositionX - 1) * workSize_Width + dotX;
                int picPointY = (cursorPositionY - 1) * workSize_Height + dotY;
                int maxPointX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int maxPointY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (picPointX + picSizeX > maxPointX)
                {
                    picPointX = maxPointX - picSizeX;
                }
                if (picPointY + picSizeY > maxPointY)
                {
                    picPointY = maxPointY - picSizeY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle(picPointX, picPointY, picSizeX, picSizeY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Pen tempPen2 = new Pen(Color.Orange,.1f);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(spiralPictureBox.BackgroundImage, srcR);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
                
            }
            // The spirograph block also places the spiralPictureBox image with the same sizing and
            // edge rule.
            if (spirographRadioButton.Checked == true && diagramStart == true)
            {
                int picSizeX = (int)sizeNumericUpDown.Value;
                int picSizeY = (int)sizeNumericUpDown.Value;
                int picPointX = (cursorPositionX - 1) * workSize_Width + dotX;
                int picPointY = (cursorPositionY - 1) * workSize_Height + dotY;
                int maxPointX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int maxPointY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (picPointX + picSizeX > maxPointX)
                {
                    picPointX = maxPointX - picSizeX;
                }
                if (picPointY + picSizeY > maxPointY)
                {
                    picPointY = maxPointY - picSizeY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle(picPointX, picPointY, picSizeX, picSizeY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Pen tempPen2 = new Pen(Color.Orange,.1f);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(spiralPictureBox.BackgroundImage, srcR);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            if (timberRadioButton.Checked == true && diagramStart == true)
            {
                // Placement follows the same rule, but the size comes from sizePNumericUpDown and
                // the image from polygonPictureBox's background. The corn block below repeats
                // these steps exactly.
                int picSizeX = (int)sizePNumericUpDown.Value;
                int picSizeY = (int)sizePNumericUpDown.Value;
                int picPointX = (cursorPositionX - 1) * workSize_Width + dotX;
                int picPointY = (cursorPositionY - 1) * workSize_Height + dotY;
                int maxPointX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int maxPointY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (picPointX + picSizeX > maxPointX)
                {
                    picPointX = maxPointX - picSizeX;
                }
                if (picPointY + picSizeY > maxPointY)
                {
                    picPointY = maxPointY - picSizeY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle(picPointX, picPointY, picSizeX, picSizeY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Pen tempPen2 = new Pen(Color.Orange, .1f);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(polygonPictureBox.BackgroundImage, srcR);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();

            }
            if (cornRadioButton.Checked == true && diagramStart == true)
            {
                int picSizeX = (int)sizePNumericUpDown.Value;
                int picSizeY = (int)sizePNumericUpDown.Value;
                int picPointX = (cursorPositionX - 1) * workSize_Width + dotX;
                int picPointY = (cursorPositionY - 1) * workSize_Height + dotY;
                int maxPointX = (cursorPositionX - 1) * workSize_Width + workSize_Width;
                int maxPointY = (cursorPositionY - 1) * workSize_Height + workSize_Height;
                if (picPointX + picSizeX > maxPointX)
                {
                    picPointX = maxPointX - picSizeX;
                }
                if (picPointY + picSizeY > maxPointY)
                {
                    picPointY = maxPointY - picSizeY;
                }
                ClearDotArea();
                Rectangle srcR = new Rectangle(picPointX, picPointY, picSizeX, picSizeY);
                selectBMP = new Bitmap(scrollPictureBox.Image);
                Pen tempPen2 = new Pen(Color.Orange, .1f);
                Graphics selectGra = Graphics.FromImage(selectBMP);
                selectGra.DrawImage(polygonPictureBox.BackgroundImage, srcR);
                selectPictureBox.Image = selectBMP;
                selectGra.Dispose();
                SelectToDraw();
            }
            // This runs for every move that passes the early returns. If no tool block ran, the
            // picture box receives whatever bitmap selectBMP still held from an earlier call.
            selectPictureBox.Image = selectBMP;
        }
    }
}
