/*
 * Edits one tile of a larger sheet image held in selectPictureBox. A click picks the tile by grid
 * cell (cursorPositionX/Y, counted from 1). SelectToDraw then shows that tile magnified in
 * drawPictureBox, and CutToTile copies it at true size into the tile and animation previews. Edits
 * such as colour replacement, clearing and one-pixel wrap-around shifts work on a fresh copy of
 * the sheet bitmap, assign it back to selectPictureBox.Image, redraw through SelectToDraw and
 * record snapshots with UndoSet. Other handlers keep colour panels and numeric inputs in step,
 * play consecutive tiles as an animation on a timer, change the tile size, and reset or load the
 * sheet.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        // 図形表示制御メソッド
        private void SelectPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The check runs before the cursor is updated below, so it compares the tile chosen by
            // the previous click with undoPoint. When they differ, the undo and redo items are
            // disabled, both counters return to 0, and undoPoint takes that previous tile.
            if (undoPoint.X != cursorPositionX || undoPoint.Y != cursorPositionY)
            {
                //前に戻すボタンを無効に
                やり直すToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                前に戻すToolStripMenuItem.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
                undoCount = 0;
                drawCount = 0;
                undoPoint = new Point(cursorPositionX, cursorPositionY);
            }
            // Integer division maps a pixel in the sheet view to a 1-based cell. With 16-pixel
            // tiles, e.X = 40 gives 40 / 16 + 1 = 3, the third column.
            cursorPositionX = e.X / workSize_Width + 1;
            cursorPositionY = e.Y / workSize_Height + 1;

            // SelectToDraw already ends with CutToTile. InitializePanel runs after it, and
            // CutToTile then refreshes the tile previews once more.
            SelectToDraw();
            InitializePanel();
            CutToTile();
        }
        /// <summary>
        /// draw描画
        /// </summary>
        private void SelectToDraw()
        {
            // Renders the current tile magnified into a new dispSize-square drawBMP, one filled
            // square per tile pixel, and then refreshes the other views.
            drawPictureBox.Width = dispSize;
            drawPictureBox.Height = dispSize;
            // Each tile pixel gets a cell of dispSize / workSize pixels. The next two lines set
            // both sides to the smaller value so that cells stay square. For example, values of 20
            // and 10 for a 16×32 tile both become 10.
            int disp_Width = dispSize / workSize_Width;
            int disp_Height = dispSize / workSize_Height;

            if (disp_Width >= disp_Height) disp_Width = disp_Height;
            if (disp_Width <= disp_Height) disp_Height = disp_Width;
            Brush transparentBrush = new SolidBrush(Color.Transparent);
            drawBMP = new Bitmap(drawPictureBox.Width, drawPictureBox.Height, PixelFormat.Format32bppArgb);

            Graphics g = Graphics.FromImage(drawBMP);
            g.FillRectangle(transparentBrush, 0, 0, selectPictureBox.Width, selectPictureBox.Height);
            transparentBrush.Dispose();

            drawPictureBox.Image = drawBMP;
            // The pixels are read from a copy of the sheet image. That copy is stored in the
            // shared selectBMP field, which later methods overwrite.
            selectBMP = new Bitmap(selectPictureBox.Image);

            for (int width = 0; width < workSize_Width; width++)
            {
                for (int height = 0; height < workSize_Height; height++)
                {
                    Color selectColor;
                    // Tile pixel (width, height) lies at the tile origin, ((cursorPositionX − 1) ×
                    // workSize_Width, (cursorPositionY − 1) × workSize_Height), plus that offset.
                    // Cursor (2,1) with 16-pixel tiles therefore reads x from 16 to 31.
                    // Coordinates past the sheet edge make GetPixel throw, and those cells are
                    // drawn transparent.
                    try
                    {
                        selectColor = selectBMP.GetPixel(width + ((cursorPositionX - 1) * workSize_Width),
                                                         height + ((cursorPositionY - 1) * workSize_Height));
                    }
                    catch (Exception)
                    {
                        selectColor = Color.Transparent;
                    }
                    transparentBrush = new SolidBrush(selectColor);
                    // Each cell starts one pixel in and is one pixel smaller than its pitch, which
                    // leaves a one-pixel gap between cells. With 20-pixel cells, pixel (1,0) fills
                    // x 21..39 and y 1..19.
                    g.FillRectangle(transparentBrush, width * disp_Width + 1, height * disp_Height + 1, disp_Width - 1, disp_Height - 1);
                    transparentBrush.Dispose();
                }
            }
            drawPictureBox.Image = drawBMP;
            drawPictureBox.Refresh();
            g.Dispose();

            // InitializeDrawImage runs after the render, and CutToTile then rebuilds the tile
            // previews. Every caller of SelectToDraw therefore gets the previews updated as well.
            InitializeDrawImage();
            CutToTile();
        }

        /// <summary>
        /// Fills the current tile with the background colour chosen in the menu: white or black
        /// when checked, otherwise transparent. If both items are checked, black wins because it is
        /// tested last. The loops stop at the sheet edge, so a tile that hangs past the border is
        /// cleared only where it has pixels. The result is assigned back to the picture box and
        /// redrawn.
        /// </summary>
        private void ClearDotArea()
        {
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Color color = Color.Transparent;
            if (白ToolStripMenuItem.Checked) color = Color.White;
            if (黒ToolStripMenuItem.Checked) color = Color.Black;
            selectBMP = new Bitmap(selectPictureBox.Image);
            for (int i = startX; i < startX + workSize_Width && i < selectBMP.Width; i++)
                for (int j = startY; j < startY + workSize_Height && j < selectBMP.Height; j++)
                    selectBMP.SetPixel(i,j, color);
            selectPictureBox.Image = selectBMP;
            SelectToDraw();
        }

        /// <summary>
        /// Copies the current tile at true size into a new workSize bitmap, using DrawImage with a
        /// pixel source rectangle at the tile origin. The same bitmap becomes both the tile panel's
        /// background and the animation preview image.
        /// </summary>
        private void CutToTile()
        {
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle rec = new Rectangle(startX, startY, workSize_Width, workSize_Height);
            tileBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
            selectBMP = new Bitmap(selectPictureBox.Image);
            Graphics g = Graphics.FromImage(tileBMP);
            g.DrawImage(selectBMP, 0, 0, rec, GraphicsUnit.Pixel);
            tilePictureBox.BackgroundImage = tileBMP;
            animePictureBox.Image = tileBMP;
            g.Dispose();
        }
        /// <summary>
        /// 10回前に戻す
        /// </summary>
        public void UndoSet()
        {
            // Marks the picture as changed. The New command checks this flag before it discards
            // the sheet.
            donotSave = true;

            // undoCount is the slot just written, and indices 0 to 10 of undoImage are used. After
            // New it starts at −1, so the first snapshot lands in slot 0. After Open or a change
            // of tile it starts at 0, so the first snapshot lands in slot 1. Once the count would
            // pass 10, entries 1..10 move down into 0..9, the oldest is dropped, and the new image
            // goes into slot 10.
            undoCount++;
            if (undoCount > 10)
            {
                for (int i = 0; i < 10; i++)
                {
                    undoImage[i] = undoImage[i + 1];
                }
                undoCount = 10;
            }
            // drawCount is set equal to undoCount, so after any new snapshot the current position
            // is the newest entry.
            drawCount = undoCount;
            前に戻すToolStripMenuItem.Enabled = true;
            undoToolStripMenuItem.Enabled = true;
            // The picture box's Image is stored by reference. Edits must therefore assign a new
            // bitmap to selectPictureBox.Image rather than draw into the current one, or the
            // stored snapshot would change with it.
            undoImage[undoCount] = selectPictureBox.Image;
        }
        #region Pallet

        /// <summary>
        /// Picks transparent as the background colour. The drawing area's background image is
        /// placed behind the panel so the choice is visible. The dot radio button is then
        /// highlighted and checked after RadioButtonClear, and the pattern panel is redrawn.
        /// </summary>
        private void TransparentButton_Click(object sender, EventArgs e)
        {
            backColorPanel.BackColor = Color.Transparent;
            backColorPanel.BackgroundImage = drawPictureBox.BackgroundImage;
            RadioButtonClear();
            dotRadioButton.BackColor = Color.Red;
            dotRadioButton.Checked = true;
            DrawPatternPanel();
        }

        /// <summary>
        /// Exchanges the foreground and background colours, and DrawPatternPanel redraws using the
        /// exchanged pair. The two swaps after that call cancel each other, so the panels end with
        /// the exchanged colours.
        /// </summary>
        private void ColorChengeButton_Click(object sender, EventArgs e)
        {
            Color fcr;
            Color bcr;
            fcr = foreColorPanel.BackColor;
            bcr = backColorPanel.BackColor;
            backColorPanel.BackColor = fcr;
            foreColorPanel.BackColor = bcr;
            // The background panel's image becomes transparentBMP, as in BackColorPanel_Click.
            backColorPanel.BackgroundImage = transparentBMP;
            DrawPatternPanel();
            bcr = foreColorPanel.BackColor;
            fcr = backColorPanel.BackColor;
            backColorPanel.BackColor = bcr;
            foreColorPanel.BackColor = fcr;
            bcr = foreColorPanel.BackColor;
            fcr = backColorPanel.BackColor;
            backColorPanel.BackColor = bcr;
            foreColorPanel.BackColor = fcr;
        }

        #endregion
        #region Paint

        /// <summary>
        /// Makes the background colour transparent inside the current tile. With colorValueUpDown
        /// at 0, only exact matches change. Otherwise every colour from the background colour up to
        /// val higher on each channel, capped at 255, is made transparent. That takes (r + 1) × (g
        /// + 1) × (b + 1) passes over the tile.
        /// </summary>
        private void AllTranceButton_Click(object sender, EventArgs e)
        {
            selectPictureBox.Refresh();
            // Snapshots are taken before and after the change.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            int endX = startX + workSize_Width;
            int endY = startY + workSize_Height;
            byte val = (byte)colorValueUpDown.Value;
            byte setR = backColorPanel.BackColor.R;
            byte setG = backColorPanel.BackColor.G;
            byte setB = backColorPanel.BackColor.B;
            selectBMP = new Bitmap(selectPictureBox.Image);
            if (val == 0)
            {
                selectPictureBox.Image = ChengeColor(startX, startY, endX, endY, selectBMP, backColorPanel.BackColor,Color.Transparent);
            }
            else
            {
                Form2 f2 = new Form2();
                f2.Show();
                //トランス開始
                byte r;
                byte g;
                byte b;
                // Each channel's range is clipped so it ends at 255 or below. With setR 250 and
                // val 10, r becomes 5 and the red loop runs from 255 down to 250.
                if (setR + val > 255) r = (byte)(255 - setR);
                else r = val;
                if (setG + val > 255) g = (byte)(255 - setG);
                else g = val;
                if (setB + val > 255) b = (byte)(255 - setB);
                else b = val; int progItem = 1;
                // progVal spreads 50 progress steps over the red range. For r = 10 that is 5 per
                // red value, and the bar is updated once per red value.
                float progVal = 50 / (float)r;
                int k = 0;
                // The loops count down from the top of each range to the background colour itself.
                // Each pass rescans the whole tile through ChengeColor on the same selectBMP, so
                // the replacements accumulate in one bitmap. With val 10 and no clipping that is
                // 11 × 11 × 11 = 1331 passes.
                for (int i = setR + r; i >= setR; i--)
                {
                    f2.stayProgressBar.Value = progItem;
                    f2.label.Text = "しばらくお待ちください";
                    f2.Refresh();
                    for (int j = setG + g; j >= setG; j--)
                    {
                        for (int l = setB + b; l >= setB; l--)
                        {
                            // The three-argument Color.FromArgb gives alpha 255, so only fully
                            // opaque pixels of these colours are replaced.
                            Color trans = Color.FromArgb(i, j, l);
                            selectPictureBox.Image = ChengeColor(startX, startY, endX, endY, selectBMP, trans, Color.Transparent);
                        }
                    }
                    progItem = (int)(progVal * k);
                    k++;
                }
                f2.Close();
                // The range returns to 0 after use, so the next click replaces exact matches only
                // unless the value is raised again.
                colorValueUpDown.Value = 0;
            }
            SelectToDraw();
            UndoSet();
        }

        /// <summary>
        /// Asks for confirmation, then clears the current tile to the menu's background colour
        /// through ClearDotArea.
        /// </summary>
        private void 選択領域全消去ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult msgRes;
            msgRes = MessageBox.Show("選択領域を本当に消去しますか？", "消去操作警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (msgRes == DialogResult.No) return;
            // A snapshot is recorded before and after the change, following the same pattern as
            // the other edits.
            UndoSet();
            ClearDotArea();
            UndoSet();
        }
        #endregion

        /// <summary>
        /// Replaces the background colour with chengColorPanel's colour inside the current tile. It
        /// uses the same exact-match or val-range scheme as AllTranceButton_Click. Here a single
        /// snapshot is taken after the change, and UndoSet runs before SelectToDraw.
        /// </summary>
        private void ColorChengButton_Click(object sender, EventArgs e)
        {
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            int endX = startX + workSize_Width;
            int endY = startY + workSize_Height;
            byte val = (byte)colorValueUpDown.Value;
            byte setR = backColorPanel.BackColor.R;
            byte setG = backColorPanel.BackColor.G;
            byte setB = backColorPanel.BackColor.B;
            selectBMP = new Bitmap(selectPictureBox.Image);
            if (val == 0)
            {
                selectPictureBox.Image = ChengeColor(startX, startY, endX, endY, selectBMP, backColorPanel.BackColor,chengColorPanel.BackColor);
            }
            else
            {
                Form2 f2 = new Form2();
                f2.Show();
                //トランス開始
                byte r;
                byte g;
                byte b;
                // The same clipping applies as in AllTranceButton_Click. With setG 240 and val 20,
                // g becomes 15 and the green loop runs from 255 down to 240.
                if (setR + val > 255) r = (byte)(255 - setR);
                else r = val;
                if (setG + val > 255) g = (byte)(255 - setG);
                else g = val;
                if (setB + val > 255) b = (byte)(255 - setB);
                else b = val; int progItem = 1;
                float progVal = 50 / (float)r;
                int k = 0;
                for (int i = setR + r; i >= setR; i--)
                {
                    f2.stayProgressBar.Value = progItem;
                    f2.label.Text = "しばらくお待ちください";
                    f2.Refresh();
                    for (int j = setG + g; j >= setG; j--)
                    {
                        for (int l = setB + b; l >= setB; l--)
                        {
                            Color trans = Color.FromArgb(i, j, l);
                            // The replacement colour is written into the same bitmap that later
                            // passes search. A pixel changed earlier can match again only if the
                            // replacement colour lies inside the searched range.
                            selectPictureBox.Image = ChengeColor(startX, startY, endX, endY, selectBMP, trans, chengColorPanel.BackColor);
                        }
                    }
                    progItem = (int)(progVal * k);
                    k++;
                }
                f2.Close();
                colorValueUpDown.Value = 0;
            }
            UndoSet();
            SelectToDraw();
        }
        /// <summary>
        /// 色の変更
        /// </summary>
        public Bitmap ChengeColor(int startX,int startY,int endX,int endY,Bitmap BMP, Color searchColor, Color chengeColor)
        {
            // This replaces exact ARGB matches only, within [start, end) on both axes and inside
            // the bitmap. The bitmap is modified in place and then returned for chaining.
            for (int i = startX; i < endX && i < BMP.Width; i++)
            {
                for (int j = startY; j < endY && j < BMP.Height; j++)
                {
                    Color getColor = BMP.GetPixel(i, j);
                    // ARGB values are compared, since pixels read from a bitmap carry no name. Any
                    // fully transparent pixel matches a transparent search colour.
                    if (getColor.ToArgb() == searchColor.ToArgb() || getColor.A == 0 && searchColor.A == 0)
                    {
                        // SetPixel stores the colour as given. A transparent replacement therefore
                        // has alpha 0, and any later transparent search matches it.
                        BMP.SetPixel(i, j, chengeColor);
                    }
                }
            }
            return BMP;
        }
        /// <summary>
        /// 消去（透過）
        /// </summary>
        public Bitmap AllDeleteColor(int startX, int startY, int endX, int endY, Bitmap BMP)
        {
            // Sets every pixel in [start, end) on both axes to transparent in place and returns
            // the same bitmap. These loops are not clipped to the bitmap, so callers must pass a
            // range inside it, because SetPixel throws for coordinates outside.
            for (int i = startX; i < endX; i++)
            {
                for (int j = startY; j < endY; j++)
                {
                    BMP.SetPixel(i, j, Color.Transparent);
                }
            }
            return BMP;
        }

        private void ChengColorPanel_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current replacement colour, and only OK changes it.
            colorDialog.Color = chengColorPanel.BackColor;
            DialogResult dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
                chengColorPanel.BackColor = colorDialog.Color;
            chengColorPanel.Refresh();
        }


        #region scrollMethod
        private void UpButton_Click(object sender, EventArgs e)
        {
            // Shifts the current tile up one pixel with wrap-around. Row j takes row j + 1, and
            // the last row takes the tile's first row, since max = startY − 1 is read at startY.
            // The rows are read from colorDispBMP, a copy made before any writes, so rows already
            // shifted are never read a second time.
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Bitmap colorDispBMP = new Bitmap(scrollPictureBox.Image);
            selectBMP = new Bitmap(selectPictureBox.Image);
            for (int i = startX; i < startX + workSize_Width; i++)
            {
                for (int j = startY; j < startY + workSize_Height; j++)
                {
                    int max;
                    if (j == startY + workSize_Height - 1)
                    {
                        max = startY - 1;
                    }
                    else max = j;
                    Color getCol;
                    try
                    {
                        // Reads past the sheet's bottom edge throw and yield transparent.
                        getCol = colorDispBMP.GetPixel(i, max + 1);
                    }
                    catch (Exception)
                    {
                        getCol = Color.Transparent;
                    }
                    // Writes are clipped to the sheet, so a tile hanging over the edge is shifted
                    // only where it has pixels.
                    if (i < selectBMP.Width && j < selectBMP.Height) selectBMP.SetPixel(i, j, getCol);
                }
            }
            selectPictureBox.Image = selectBMP;
            colorDispBMP.Dispose();
            // The single snapshot is taken after the redraw.
            SelectToDraw();
            UndoSet();
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            // Shifts the tile left one pixel with wrap-around. Column i takes column i + 1, and
            // the last column takes the first, read at startX. The reads come from the unmodified
            // copy.
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Bitmap colorDispBMP = new Bitmap(scrollPictureBox.Image);
            selectBMP = new Bitmap(selectPictureBox.Image);
            for (int j = startY; j < startY + workSize_Height; j++)
            {
                for (int i = startX; i < startX + workSize_Width; i++)
                {
                    int max;
                    if (i == startX + workSize_Width - 1)
                    {
                        max = startX - 1;
                    }
                    else max = i;
                    Color getCol;
                    try
                    {
                        getCol = colorDispBMP.GetPixel(1 + max, j);
                    }
                    catch (Exception)
                    {
                        getCol = Color.Transparent;
                    }
                    if (i < selectBMP.Width && j < selectBMP.Height) selectBMP.SetPixel(i, j, getCol);
                }
            }
            selectPictureBox.Image = selectBMP;
            colorDispBMP.Dispose();
            SelectToDraw();
            UndoSet();
        }

        private void RightButton_Click(object sender, EventArgs e)
        {
            // Shifts the tile right one pixel with wrap-around. Column j takes column j − 1, and
            // the first column takes the last, read at startX + workSize_Width − 1. Here i is the
            // row and j the column.
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            // The source copy goes into the shared tempBMP field, which is disposed at the end of
            // this handler. New and Open assign it a fresh bitmap.
            tempBMP = new Bitmap(scrollPictureBox.Image);
            selectBMP = new Bitmap(selectPictureBox.Image);
            for (int i = startY; i < startY + workSize_Height; i++)
            {
                for (int j = startX; j < startX + workSize_Width; j++)
                {
                    int max;
                    if (j == startX)
                    {
                        max = startX + workSize_Width;
                    }
                    else max = j;
                    Color getCol;
                    try
                    {
                        getCol = tempBMP.GetPixel(max - 1, i);
                    }
                    catch (Exception)
                    {
                        getCol = Color.Transparent;
                    }
                    if (j < selectBMP.Width && i < selectBMP.Height) selectBMP.SetPixel(j, i, getCol);
                }
            }
            selectPictureBox.Image = selectBMP;
            tempBMP.Dispose();
            SelectToDraw();
            UndoSet();
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            // Shifts the tile down one pixel with wrap-around. Row j takes row j − 1, and the
            // first row takes the last. With 16-pixel tiles at cursor (1,1), row 0 receives row 15
            // and row 5 receives row 4.
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            tempBMP = new Bitmap(scrollPictureBox.Image);
            selectBMP = new Bitmap(selectPictureBox.Image);
            for (int i = startX; i < startX + workSize_Width; i++)
            {
                for (int j = startY; j < startY + workSize_Height; j++)
                {
                    int max;
                    if (j == startY)
                    {
                        max = startY + workSize_Height;
                    }
                    else max = j;
                    Color getCol;
                    try
                    {
                        getCol = tempBMP.GetPixel(i, max - 1);
                    }
                    catch (Exception)
                    {
                        getCol = Color.Transparent;
                    }
                    if (i < selectBMP.Width && j < selectBMP.Height) selectBMP.SetPixel(i, j, getCol);
                }
            }
            selectPictureBox.Image = selectBMP;
            tempBMP.Dispose();
            SelectToDraw();
            UndoSet();
        }
        #endregion

        #region 色設定

        private void ForeColorPanel_Click(object sender, EventArgs e)
        {
            // Only OK changes the foreground colour, and the pattern panel is then redrawn with
            // it.
            colorDialog.Color = foreColorPanel.BackColor;
            DialogResult dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                foreColorPanel.BackColor = colorDialog.Color;
                DrawPatternPanel();
            }
        }

        private void BackColorPanel_Click(object sender, EventArgs e)
        {
            // Choosing a background colour puts transparentBMP back behind the panel, replacing
            // the drawing-area image that TransparentButton_Click sets there.
            colorDialog.Color = backColorPanel.BackColor;
            DialogResult dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                backColorPanel.BackColor = colorDialog.Color;
                backColorPanel.BackgroundImage = transparentBMP;
                backColorPanel.Refresh();
                DrawPatternPanel();
            }
        }
        /// <summary>
        /// グラデーション開始色
        /// </summary>
        private void FirstColorButton_Click(object sender, EventArgs e)
        {
            // Only OK updates the gradient start colour, which InitializeGradetion then uses to
            // rebuild the gradient.
            colorDialog.Color = firstColorButton.BackColor;
            DialogResult dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                firstColorButton.BackColor = colorDialog.Color;
                InitializeGradetion();
            }
        }
        /// <summary>
        /// グラデーション終了色
        /// </summary>
        private void SecondColorButton_Click(object sender, EventArgs e)
        {
            // Only OK updates the gradient end colour, followed by the same rebuild.
            colorDialog.Color = secondColorButton.BackColor;
            DialogResult dr = colorDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                secondColorButton.BackColor = colorDialog.Color;
                InitializeGradetion();
            }
        }

        /// <summary>
        /// The gradient and pattern check boxes exclude each other: checking one unchecks the
        /// other. Unchecking does nothing, so both can be off at once.
        /// </summary>
        private void GradetionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (gradetionCheckBox.Checked)
            {
                patternCheckBox.Checked = false;
                InitializeGradetion();
            }
        }

        private void PatternCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (patternCheckBox.Checked)
            {
                gradetionCheckBox.Checked = false;
            }
        }

        private void ForeColorPanel_BackColorChanged(object sender, EventArgs e)
        {
            // Copies the foreground colour's red, green, blue and alpha channels into the four
            // numeric inputs.
            redNumericUpDown.Value = foreColorPanel.BackColor.R;
            greenNumericUpDown.Value = foreColorPanel.BackColor.G;
            blueNumericUpDown.Value = foreColorPanel.BackColor.B;
            transparNumericUpDown.Value = foreColorPanel.BackColor.A;
        }

        #endregion

        #region 文字描画処理

        private void FontButton_Click(object sender, EventArgs e)
        {
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                textBox.Font = fontDialog.Font;
            }
        }


        #endregion

        private void RedNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The three-argument Color.FromArgb sets alpha to 255, so changing a channel here
            // makes the foreground colour opaque. The other two channels are taken from the panel.
            foreColorPanel.BackColor = Color.FromArgb((int)redNumericUpDown.Value, foreColorPanel.BackColor.G, foreColorPanel.BackColor.B);
        }

        private void GreenNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            foreColorPanel.BackColor = Color.FromArgb(foreColorPanel.BackColor.R, (int)greenNumericUpDown.Value, foreColorPanel.BackColor.B);
        }

        private void BlueNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            foreColorPanel.BackColor = Color.FromArgb(foreColorPanel.BackColor.R, foreColorPanel.BackColor.G, (int)blueNumericUpDown.Value);
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Each tick copies the tile at (animeX, animeY) of the sheet into animeBMP, shows it,
            // then moves one tile to the right. Movement wraps to the next row at the sheet's
            // width.
            int animePicCount = (int)animePiceCount.Value;
            // count is the 0-based, row-major index of the frame being shown. On a sheet 256
            // pixels wide with 16-pixel tiles there are 16 tiles per row, so animeX 32 and animeY
            // 16 give 2 + 1 × 16 = 18.
            int count = (animeX / workSize_Width) + ((animeY / workSize_Height) * (selectPictureBox.Width / workSize_Width));
            animeBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
            Rectangle rec = new Rectangle(animeX, animeY, workSize_Width, workSize_Height);
            Graphics g = Graphics.FromImage(animeBMP);
            g.DrawImage(selectPictureBox.Image, 0, 0, rec, GraphicsUnit.Pixel);
            g.Dispose();
            animePictureBox.Image = animeBMP;
            animeX = animeX + workSize_Width;
            // Once the shown frame is the last requested one, the position returns to the top-left
            // and the timer stops. A frame count of 1 or 0 stops after the first frame.
            if (count >= (animePicCount - 1))
            {
                animeX = 0;
                animeY = 0;
                timer.Stop();
            }
            else
            {
                if (animeX >= selectPictureBox.Width)
                {
                    animeX = 0;
                    animeY = animeY + workSize_Height;
                }
            }

        }

        private void AnimeButton_Click(object sender, EventArgs e)
        {
            // The interval is taken from speedNumericUpDown each time. The run resumes from the
            // current animeX and animeY, which Timer_Tick resets to the origin only when a run
            // completes.
            timer.Interval = (int)speedNumericUpDown.Value;
            timer.Start();
        }



        private void ToolStripComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index to a square tile size. Indices 0 to 8 give 16 to 80 in steps of
            // 8, and 9 to 11 give 96, 112 and 128. Any other index, including −1 when nothing is
            // selected, keeps the current size but still redraws.
            int itemNum = toolStripComboBox1.SelectedIndex;
            switch (itemNum)
            {
                case 0:
                    workSize_Width = 16;
                    workSize_Height = 16;
                    break;
                case 1:
                    workSize_Width = 24;
                    workSize_Height = 24;
                    break;
                case 2:
                    workSize_Width = 32;
                    workSize_Height = 32;
                    break;
                case 3:
                    workSize_Width = 40;
                    workSize_Height = 40;
                    break;
                case 4:
                    workSize_Width = 48;
                    workSize_Height = 48;
                    break;
                case 5:
                    workSize_Width = 56;
                    workSize_Height = 56;
                    break;
                case 6:
                    workSize_Width = 64;
                    workSize_Height = 64;
                    break;
                case 7:
                    workSize_Width = 72;
                    workSize_Height = 72;
                    break;
                case 8:
                    workSize_Width = 80;
                    workSize_Height = 80;
                    break;
                case 9:
                    workSize_Width = 96;
                    workSize_Height = 96;
                    break;
                case 10:
                    workSize_Width = 112;
                    workSize_Height = 112;
                    break;
                case 11:
                    workSize_Width = 128;
                    workSize_Height = 128;
                    break;
            }
            // The views are rebuilt at the new size before the numeric inputs and the size label.
            // The cursor cell is kept, so the same cell now covers a different pixel area: cell
            // (2,1) starts at x 16 with 16-pixel tiles and at x 32 with 32-pixel tiles.
            SelectToDraw();
            InitializePanel();
            CutToTile();
            xNumericUpDown.Value = workSize_Width;
            yNumericUpDown.Value = workSize_Height;
            sizeLabel.Text = workSize_Width.ToString()+"×"+workSize_Height.ToString();
        }

        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // donotSave is set by UndoSet, so any recorded edit triggers this confirmation. No
            // cancels the reset.
            if (donotSave)
            {
                DialogResult result;
                result = MessageBox.Show("画像が保存されていません。\r初期化しますか？", "画像保存警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No) return;
            }
            前に戻すToolStripMenuItem.Enabled = false;
            undoToolStripMenuItem.Enabled = false;
            やり直すToolStripMenuItem.Enabled = false;
            redoToolStripMenuItem.Enabled = false;
            workSize_Width = 16;
            workSize_Height = 16;
            cursorPositionX = 1;
            cursorPositionY = 1;
            // The counters start at −1 so that the first UndoSet stores into slot 0. Open starts
            // them at 0 instead.
            undoCount = -1;
            drawCount = -1;
            diagramStart = false;
            donotSave = false;
            diagramStartPoint = new Point(0, 0);
            // Every shared image field gets a new bitmap. selectBMP is not filled here, whereas
            // Open paints it according to the background menu.
            selectBMP = new Bitmap(256, 256, PixelFormat.Format32bppArgb);
            selectPictureBox.Image = selectBMP;
            drawBMP = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
            drawPictureBox.Image = drawBMP;
            tileBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
            patternBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
            gradetionBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
            copyBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
            pasteBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
            tempBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
            animeBMP = new Bitmap(80, 80, PixelFormat.Format32bppArgb);
            gridPosBMP = new Bitmap(66,66);
            roundBMP = new Bitmap(66, 66);
            animeX = 0;
            animeY = 0;
            // Index 0 matches the 16×16 size set above.
            toolStripComboBox1.SelectedIndex = 0;
            undoPoint = new Point(1, 1);
            InitializeObject();
            InitializeGradetion();
            InitializePanel();
            InitializeDrawImage();
            DrawPatternPanel();
        }

        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the editor like New, without the unsaved-changes prompt, and then draws the
            // chosen image file onto the sheet at the origin.
            Brush fillBrush = new SolidBrush(Color.White);
            DialogResult dialogResult;
            dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                if (openFileDialog.FileName != "")
                {
                    前に戻すToolStripMenuItem.Enabled = false;
                    undoToolStripMenuItem.Enabled = false;
                    やり直すToolStripMenuItem.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                    workSize_Width = 16;
                    workSize_Height = 16;
                    cursorPositionX = 1;
                    cursorPositionY = 1;
                    undoCount = 0;
                    drawCount = 0;
                    diagramStart = false;
                    donotSave = false;
                    diagramStartPoint = new Point(0, 0);
                    // The new sheet and the magnified view are filled white or black according to
                    // the menu. Black is tested last, so it wins if both items are checked.
                    selectBMP = new Bitmap(256, 256, PixelFormat.Format32bppArgb);
                    Graphics g = Graphics.FromImage(selectBMP);
                    if (白ToolStripMenuItem.Checked)
                    {
                        g.FillRectangle(fillBrush, 0, 0, 256, 256);
                    }
                    if (黒ToolStripMenuItem.Checked)
                    {
                        fillBrush = new SolidBrush(Color.Black);
                        g.FillRectangle(fillBrush, 0, 0, 256, 256);
                    }

                    selectPictureBox.Image = selectBMP;
                    g.Dispose();
                    drawBMP = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
                    g = Graphics.FromImage(drawBMP);
                    if (白ToolStripMenuItem.Checked)
                    {
                        g.FillRectangle(fillBrush, 0, 0, dispSize, dispSize);
                    }
                    if (黒ToolStripMenuItem.Checked)
                    {
                        fillBrush = new SolidBrush(Color.Black);
                        g.FillRectangle(fillBrush, 0, 0, dispSize, dispSize);
                    }
                    drawPictureBox.Image = drawBMP;
                    g.Dispose();
                    fillBrush.Dispose();
                    tileBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
                    patternBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
                    gradetionBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
                    copyBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
                    pasteBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
                    tempBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
                    animeBMP = new Bitmap(80, 80, PixelFormat.Format32bppArgb);
                    gridPosBMP = new Bitmap(66, 66);
                    roundBMP = new Bitmap(66, 66);
                    animeX = 0;
                    animeY = 0;
                    toolStripComboBox1.SelectedIndex = 0;
                    undoPoint = new Point(1, 1);
                    InitializeObject();
                    InitializeGradetion();
                    InitializePanel();
                    InitializeDrawImage();
                    DrawPatternPanel();
                    // The chosen path is checked again before loading. A missing file gets a
                    // warning and leaves the blank sheet.
                    if (File.Exists(openFileDialog.FileName))
                    {
                        Bitmap loadBMP = new Bitmap(openFileDialog.FileName);
                        // An image larger than the sheet picture box still loads. It is drawn at
                        // the origin and clipped, after an information message.
                        if (loadBMP.Width > selectPictureBox.Width || loadBMP.Height > selectPictureBox.Height)
                        {
                            MessageBox.Show("画像の一部が欠けます。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        selectBMP = new Bitmap(selectPictureBox.Image);
                        Graphics gg = Graphics.FromImage(selectBMP);
                        gg.DrawImage(loadBMP, 0, 0);
                        selectPictureBox.Image = selectBMP;
                        // The loaded picture becomes the first snapshot, in slot 1, because the
                        // counters were reset to 0 above.
                        UndoSet();
                        // The tile size is the image size rounded up to a multiple of 8, then
                        // raised to at least 15 and capped at 128. A width of 20 gives 16 + 8 =
                        // 24, a width of 5 gives 8 and then 15, and a width of 200 gives 128.
                        if (loadBMP.Width <= 128)
                        {
                            workSize_Width = (loadBMP.Width / 8) * 8;
                            if (loadBMP.Width % 8 != 0) workSize_Width += 8;
                            if (workSize_Width < 15) workSize_Width = 15;
                        }
                        else
                        {
                            workSize_Width = 128;
                        }
                        if (loadBMP.Height <= 128)
                        {
                            workSize_Height = (loadBMP.Height / 8) * 8;
                            if (loadBMP.Height % 8 != 0) workSize_Height += 8;
                            if (workSize_Height < 15) workSize_Height = 15;
                        }
                        else
                        {
                            workSize_Height = 128;
                        }
                        gg.Dispose();
                        // With the new size in place, the views are rebuilt for cell (1,1).
                        SelectToDraw();
                        InitializePanel();
                        CutToTile();
                        // The open dialog starts in the opened file's folder next time, and the
                        // save dialogs start from the same file.
                        openFileDialog.InitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
                        allSaveFileDialog.FileName = openFileDialog.FileName;
                        partSaveFileDialog.FileName = openFileDialog.FileName;
                        loadBMP.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("画像を読み込みできませんでした。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
