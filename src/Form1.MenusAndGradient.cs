/*
 * Handles the main form's menu commands on the sheet image shown in selectPictureBox: inserting an
 * image file, saving it as PNG, quitting with an unsaved-changes prompt, stepping through
 * undoImage, and copy, paste, flip, mirror and rotate on the cell under the cursor. The same flips
 * and quarter turns are also offered for the background image of spiralPictureBox, and two small
 * panels pick the gradient's outer angle (a 24-spoke dial) or its centre position (a 3×3 grid).
 * Every cell operation takes its rectangle from the 1-based cursorPositionX/Y times
 * workSize_Width/Height. Editing handlers call UndoSet first, build a new Bitmap, assign it to
 * selectPictureBox.Image (or spiralPictureBox.BackgroundImage), then call SelectToDraw. The
 * donotSave flag and the shared Bitmap fields tie the editing, saving and closing paths together,
 * and Form1_Load takes a named mutex that FormClosing closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Threading;

namespace dotPicDraw
{
    /// <summary>
    /// アプリケーションのメイン フォームを表します。
    /// </summary>
    public partial class Form1 : Form
    {
        #region 下部のメニュー

        /// <summary>
        /// 画像挿入がクリックされた
        /// </summary>
        private void 画像挿入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK result goes on; cancelling the dialog leaves the sheet unchanged and
            // shows no message.
            DialogResult result =  openFileDialog.ShowDialog();
            //パスとファイル名を得る
            if (result == DialogResult.OK)
            {
                // An OK result with an empty file name is reported as a warning instead of
                // attempting to load.
                if (openFileDialog.FileName != "")
                {
                    // A name that does not point to an existing file gets the "could not load"
                    // warning below rather than an exception from the Bitmap constructor.
                    if (File.Exists(openFileDialog.FileName))
                    {
                        //挿入画像のBitmapを得る
                        Bitmap bmp = new Bitmap(openFileDialog.FileName);
                        // The size test is against the control's size, not the sheet image's size,
                        // and it only informs: the image is still drawn, and any part past the
                        // edge of the sheet bitmap is clipped by DrawImage.
                        if (bmp.Width> selectPictureBox.Width || bmp.Height > selectPictureBox.Height)
                        {
                            MessageBox.Show("画像の一部が欠けます。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        //下絵画像のBitmapを得る
                        Bitmap finBmp =new Bitmap(selectPictureBox.Image);
                        // Drawing goes into a copy of the current sheet, and the copy then
                        // replaces the displayed image, so the old Image object is not drawn into.
                        Graphics g =Graphics.FromImage(finBmp);
                        //挿入画像を描画する
                        g.DrawImage(bmp,(cursorPositionX -1) *workSize_Width , (cursorPositionY - 1) * workSize_Height);
                        //下絵画像表示コントロールの背景画像にする
                        selectPictureBox.Image = finBmp;
                        // Only an image 128 px wide or less changes the cell width; it is rounded
                        // up to a multiple of 8 with a floor of 16. For example 20 gives 20/8*8 =
                        // 16, remainder 4 adds 8, so 24; 5 gives 0 + 8 = 8, raised to 16; a 200 px
                        // image leaves workSize_Width as it was.
                        if (bmp.Width <= 128)
                        {
                            workSize_Width = bmp.Width / 8 * 8;
                            if (bmp.Width % 8 != 0)
                            {
                                workSize_Width += 8;
                            }
                            if (workSize_Width < 16)
                            {
                                workSize_Width = 16;
                            }
                        }
                        // Same rounding for the height: 33 gives 32 + 8 = 40, 8 stays 8 and is
                        // raised to 16, and 130 leaves workSize_Height unchanged.
                        if (bmp.Height <= 128)
                        {
                            workSize_Height = bmp.Height / 8 * 8;
                            if (bmp.Height % 8 != 0)
                            {
                                workSize_Height += 8;
                            }
                            if (workSize_Height < 16)
                            {
                                workSize_Height = 16;
                            }
                        }
                        // The insert position above used the old cell size; the new size computed
                        // here only affects the calls that follow.
                        g.Dispose();
                        bmp.Dispose();
                        // These three run after workSize_Width and workSize_Height are updated, so
                        // they all see the new cell size.
                        SelectToDraw();
                        InitializePanel();
                        CutToTile();
                        // The part-save dialog is seeded from the inserted file; InitialDirectory
                        // receives the full file path, not just its folder.
                        partSaveFileDialog.FileName = openFileDialog.FileName; //ファイル名
                        partSaveFileDialog.InitialDirectory = openFileDialog.FileName; //パス
                    }
                    else
                    {
                        MessageBox.Show("画像を読み込みできませんでした。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// 全体保存がクリックされた
        /// </summary>
        private void 全体保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog result is checked only after the working copy on the next line is made,
            // so that copy is created and disposed whether or not the user confirms.
            DialogResult result = allSaveFileDialog.ShowDialog();
            Bitmap tmpBmp = new Bitmap(selectPictureBox.Image); //Bitmapを得る
            if (result == DialogResult.OK)
            {
                if (allSaveFileDialog.FileName != "")
                {
                    // The format is always PNG, whatever extension the user typed in the dialog.
                    selectPictureBox.Image.Save(allSaveFileDialog.FileName, ImageFormat.Png);  //デフォルトでフィールドイメージをpngで保存します。
                    // donotSave false marks the sheet as saved, so quitting afterwards skips the
                    // unsaved-changes prompt.
                    donotSave = false;  //保存していない為オフ
                    // The open dialog remembers the saved path so the next open starts from it.
                    openFileDialog.FileName = allSaveFileDialog.FileName;
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            tmpBmp.Dispose();   //作業用Bitmapをリソースの解放
        }

        /// <summary>
        /// 終了がクリックされた
        /// </summary>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // donotSave true means there are edits that have not been written out; only then is
            // the user asked.
            if (donotSave)
            {
                // Yes leads to the save dialog; any other answer skips saving and falls through to
                // the Cancel test below.
                DialogResult result = warningDialog.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    // result is reused for the save dialog, so cancelling the save dialog cancels
                    // quitting as well.
                    result = allSaveFileDialog.ShowDialog();
                    if (result == DialogResult.OK && allSaveFileDialog.FileName != "")
                    {
                        selectPictureBox.Image.Save(allSaveFileDialog.FileName, ImageFormat.Png);  //フィールドイメージをpngで保存
                        donotSave = false;  //保存していない為オフ
                        openFileDialog.FileName = allSaveFileDialog.FileName;
                    }
                    else if (result == DialogResult.OK)
                    {
                        MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Cancel from either dialog returns before anything is disposed. Any other
                // outcome, for example No on the warning, or Yes followed by a successful save,
                // continues to shut down.
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // Each of these fields must already hold a Bitmap at this point, because Dispose is
            // called on it directly.
            transparentBMP.Dispose();
            selectBMP.Dispose();
            drawBMP.Dispose();
            tileBMP.Dispose();
            patternBMP.Dispose();
            gradetionBMP.Dispose();
            copyBMP.Dispose();
            pasteBMP.Dispose();
            tempBMP.Dispose();
            animeBMP.Dispose();
            gridPosBMP.Dispose();
            roundBMP .Dispose();
            // donotSave is cleared before Application.Exit, which raises FormClosing; the prompt
            // there is skipped, so the user is not asked twice.
            donotSave = false;
            Application.Exit(); //終了
        }

        /// <summary>
        /// 前に戻すがクリックされた
        /// </summary>
        private void 前に戻すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All four undo/redo items are enabled first; only the undo pair is switched off again
            // when there is nothing earlier to go back to.
            前に戻すToolStripMenuItem.Enabled = true;
            undoToolStripMenuItem.Enabled = true;
            やり直すToolStripMenuItem.Enabled = true;
            redoToolStripMenuItem.Enabled = true;
            // undoCount is the index into undoImage of the current state; at 0 or below it is
            // clamped to 0 and no image changes.
            if (undoCount <= 0)
            {
                undoCount = 0;
                前に戻すToolStripMenuItem.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
            }
            else
            {
                // The index is decremented before it is read, so undoCount 3 shows undoImage[2].
                undoCount--;
                selectPictureBox.Image = undoImage[undoCount];
                SelectToDraw();
                // The restored image counts as an unsaved change, and unreDo records that the
                // sheet is showing a history image.
                donotSave = true;
                unreDo = true;
            }
        }

        /// <summary>
        /// やり直すがクリックされた
        /// </summary>
        private void やり直すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Redo is possible only while undoCount is behind drawCount; otherwise both redo items
            // are disabled and nothing changes.
            if (undoCount < drawCount)
            {
                やり直すToolStripMenuItem.Enabled = true;
                redoToolStripMenuItem.Enabled = true;
                前に戻すToolStripMenuItem.Enabled = true;
                undoToolStripMenuItem.Enabled = true;
                // A negative index is reset to drawCount, that image is shown, and undoCount ends
                // one past drawCount.
                if (undoCount < 0)
                {
                    undoCount = 0;
                    やり直すToolStripMenuItem.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                    unreDo = false;
                    undoCount = drawCount;
                    selectPictureBox.Image = undoImage[undoCount];
                    SelectToDraw();
                    undoCount++;
                }
                else if (undoCount > 10 || undoCount >= drawCount)
                {
                    // An index above 10 is first set to 9, but it is then overwritten by drawCount
                    // two lines later.
                    if (undoCount > 10)
                    {
                        undoCount = 9;
                    }
                    やり直すToolStripMenuItem.Enabled = false;
                    redoToolStripMenuItem.Enabled = false;
                    unreDo = false;
                    undoCount = drawCount;
                    SelectToDraw();
                }
                // The step forward happens only below 10. Example: drawCount 5 and undoCount 2
                // take neither branch above, so undoCount becomes 3 and undoImage[3] is shown.
                if (undoCount < 10)
                {
                    undoCount++;
                    selectPictureBox.Image = undoImage[undoCount];
                    SelectToDraw();
                    unreDo = true;
                    donotSave = true;
                }
            }
            else
            {
                やり直すToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// コピーがクリックされた
        /// </summary>
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cell origin from the 1-based cursor: cursorPositionX 3 with workSize_Width 16 gives
            // startX 32, so the cell spans x 32–47.
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle r = new Rectangle(startX,startY, workSize_Width,workSize_Height);
            // copyBMP is rebuilt at the current cell size on every copy, replacing whatever the
            // field held before.
            copyBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);   //新規作成
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る   
            Graphics rg = Graphics.FromImage(copyBMP);
            // The source rectangle r picks out just the cursor cell, which lands at 0,0 in copyBMP
            // at 1:1 pixels.
            rg.DrawImage(selectBMP, 0, 0, r, GraphicsUnit.Pixel);
            rg.Dispose();
            // Any exception raised while setting the preview image is swallowed, and the copy
            // still counts as done.
            try
            {
                copyPictureBox.Image = copyBMP;
            }
            catch
            { }
            // The copy's size is stored so that paste draws it at the size it had when copied,
            // even if the cell size changes in between.
            貼付けToolStripMenuItem.Enabled = true;
            copyWorkSize_Width = workSize_Width;
            copyWorkSize_Height = workSize_Height; 
        }
        /// <summary>
        /// 貼付けがクリックされた
        /// </summary>
        private void 貼付けToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The undo snapshot is taken before the sheet is changed.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            pasteBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            Graphics pg = Graphics.FromImage(pasteBMP);
            // The copied image is drawn at the current cell origin, scaled to the stored copy
            // size. A copy larger than the current cell therefore extends past the cell onto its
            // neighbours.
            pg.DrawImage(copyPictureBox.Image, startX, startY, copyWorkSize_Width, copyWorkSize_Height);
            pg.Dispose();
            selectPictureBox.Image = pasteBMP;
            SelectToDraw();
        }

        /// <summary>
        /// 左右反転がクリックされた
        /// </summary>
        private void 左右反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // scrollPictureBox gets the same Image object, and tempBMP is a copy of it. Pixels are
            // read from this unchanged copy while the writes go to selectBMP, so already-flipped
            // pixels are never read back.
            UndoSet();
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            tempBMP = new Bitmap(scrollPictureBox.Image);       //旧画像Bitmapを得る
            selectBMP = new Bitmap(selectPictureBox.Image);     //フィールドBitmapを得る
            for (int y = startY; y < startY + workSize_Height; y++)
            {
                for (int x = startX; x < startX + workSize_Width; x++)
                {
                    // x_app = 2*startX + workSize_Width - 1 - x; with startX 32 and width 16, x 32
                    // reads 47 and x 47 reads 32.
                    int x_app = startX + workSize_Width - x - 1 + startX;     // x軸を左右反転する座標を取得
                    Color c;
                    // GetPixel throws for coordinates outside tempBMP; such pixels are written as
                    // transparent.
                    try
                    {
                        c = tempBMP.GetPixel(x_app, y);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    // Writes outside the sheet bitmap are skipped, which matters when the cursor
                    // cell reaches past the sheet's edge.
                    if (x < selectBMP.Width && y < selectBMP.Height) selectBMP.SetPixel(x, y, c);                                // x軸を左右反転する座標に色情報を設定
                }
            }
            selectPictureBox.Image = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
        }
        /// <summary>
        /// 上下反転がクリックされた
        /// </summary>
        private void 上下反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo snapshot first, then the same read-from-copy, write-to-new-bitmap scheme as the
            // horizontal flip, this time along y.
            UndoSet();
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            tempBMP = new Bitmap(scrollPictureBox.Image);       //旧画像Bitmapを得る
            selectBMP = new Bitmap(selectPictureBox.Image);     //フィールドBitmapを得る
            Color c = Color.Transparent;
            for (int x = startX; x < startX + workSize_Width; x++)
            {
                for (int y = startY; y < startY + workSize_Height; y++)
                {
                    // y_app = 2*startY + workSize_Height - 1 - y; with startY 16 and height 16, y
                    // 16 reads 31 and y 31 reads 16.
                    int y_app = startY + workSize_Height - y - 1 + startY;     // y軸を上下反転する座標を取得
                    try
                    {
                        c = tempBMP.GetPixel(x, y_app);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    // Pixels outside the sheet bitmap are left alone; the reads above already fall
                    // back to transparent.
                    if (x < selectBMP.Width && y < selectBMP.Height) selectBMP.SetPixel(x, y, c);                                // y軸を上下反転する座標に色情報を設定
                }
            }
            selectPictureBox.Image = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
            return;
        }
        /// <summary>
        /// 左９０度回転がクリックされた
        /// </summary>
        private void 左９０度回転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A quarter turn to the left of the cursor cell. The cell is copied out, ClearDotArea
            // runs, and the copy is drawn back rotated.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle r = new Rectangle(startX,startY, workSize_Width,workSize_Height);
            // backBmp holds only the cell's pixels and is disposed once they have been drawn back.
            Bitmap backBmp = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);   //新規作成
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
          
            Graphics backGraphics = Graphics.FromImage(backBmp);
            backGraphics.DrawImage(selectBMP, 0, 0,r, GraphicsUnit.Pixel);
            backGraphics.Dispose();
            // The cell is captured into backBmp before ClearDotArea runs, so the rotation uses the
            // pixels from before the call.
            ClearDotArea();
            // The sheet is read again after ClearDotArea, so the rotated cell is drawn onto the
            // sheet as that call leaves it.
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            Graphics g = Graphics.FromImage(selectBMP);
            // The three points are the destinations of the source's upper-left, upper-right and
            // lower-left corners. Upper-left goes to the cell's bottom-left and upper-right to its
            // top-left, which is a 90° counter-clockwise turn. A cell that is not square is
            // stretched to fill the same W×H area.
            g.DrawImage(backBmp, new Point[] { new Point(startX, startY + workSize_Height), new Point(startX, startY), new Point(startX + workSize_Width, startY + workSize_Height) });
            selectPictureBox.Image = selectBMP;
            // Other tools read the snapshot from scrollPictureBox, so it takes the turned sheet.
            scrollPictureBox.Image = selectPictureBox.Image;
            g.Dispose();
            backBmp.Dispose();
            SelectToDraw();
        }
        /// <summary>
        /// 右９０度回転がクリックされた
        /// </summary>
        private void 右９０度回転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirror image of the left quarter turn: capture the cell, ClearDotArea, then draw the
            // captured copy back with a clockwise mapping.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle r = new Rectangle(startX, startY, workSize_Width, workSize_Height);
            Bitmap backBmp = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);   //新規作成
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            Graphics backGraphics = Graphics.FromImage(backBmp);
            backGraphics.DrawImage(selectBMP, 0, 0, r, GraphicsUnit.Pixel);
            backGraphics.Dispose();
            ClearDotArea();
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            Graphics g = Graphics.FromImage(selectBMP);
            // The source's upper-left goes to the cell's top-right, upper-right to bottom-right,
            // and lower-left to top-left, which is a 90° clockwise turn, stretched to W×H for a
            // cell that is not square.
            g.DrawImage(backBmp, new Point[] { new Point(startX + workSize_Width, startY), new Point(startX + workSize_Width, startY + workSize_Height), new Point(startX, startY) });
            selectPictureBox.Image = selectBMP;
            // Other tools read the snapshot from scrollPictureBox, so it takes the turned sheet.
            scrollPictureBox.Image = selectPictureBox.Image;
            g.Dispose();
            backBmp.Dispose();
            SelectToDraw();
        }
        /// <summary>
        /// 左鏡面がクリックされた
        /// </summary>
        private void 左鏡面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The left half of the cell is copied, mirrored, over the right half; the left half
            // itself is not changed.
            UndoSet();
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            tempBMP = new Bitmap(scrollPictureBox.Image);       //旧画像Bitmapを得る
            selectBMP = new Bitmap(selectPictureBox.Image);     //フィールドBitmapを得る
            Color c = Color.Transparent;
            for (int y = startY; y < startY + workSize_Height; y++)
            {
                // workSize_Width / 2 uses integer division; for width 16 the columns x 32–39 are
                // copied onto 47–40.
                for (int x = startX; x < startX + workSize_Width / 2; x++) ////左側半分
                {
                    int x_app = startX + workSize_Width - x - 1 + startX;     // x軸を左右反転する座標を取得
                    try
                    {
                        c = tempBMP.GetPixel(x, y);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    // The bounds test is on the target column x_app, because that is where the
                    // write goes.
                    if (x_app < selectBMP.Width && y < selectBMP.Height) selectBMP.SetPixel(x_app, y, c);                                // x軸を左右反転する座標に色情報を設定
                }
            }
            selectPictureBox.Image = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
        }
        /// <summary>
        /// 上鏡面がクリックされた
        /// </summary>
        private void 上鏡面ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The top half of the cell is copied, mirrored, onto the bottom half; the top rows
            // keep their pixels.
            UndoSet();
            scrollPictureBox.Image = selectPictureBox.Image;
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            tempBMP = new Bitmap(scrollPictureBox.Image);       //旧画像Bitmapを得る
            selectBMP = new Bitmap(selectPictureBox.Image);     //フィールドBitmapを得る
            Color c = Color.Transparent;
            for (int x = startX; x < startX + workSize_Width; x++)
            {
                // For height 16 and startY 0, rows 0–7 are copied onto rows 15–8.
                for (int y = startY; y < startY + workSize_Height / 2; y++) //上半分
                {
                    int y_app = startY + workSize_Height - y - 1 + startY;     // y軸を上下反転する座標を取得
                    try
                    {
                        c = tempBMP.GetPixel(x, y);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    // Only the mirrored row y_app is bounds-checked, since it is the one written.
                    if (x < selectBMP.Width && y_app < selectBMP.Height) selectBMP.SetPixel(x, y_app, c);                                // y軸を上下反転する座標に色情報を設定
                }
            }
            selectPictureBox.Image = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
            return;
        }

        /// <summary>
        /// 左自由角度回転がクリックされた
        /// </summary>
        private void 左自由角度回転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A free-angle turn to the left. The cell is captured, ClearDotArea runs, the captured
            // copy is passed to RotateImage with a negative angle, and the result is drawn back
            // scaled into the cell.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle r = new Rectangle(startX, startY, workSize_Width, workSize_Height);
            Bitmap backBmp = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);   //新規作成
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            
            Graphics backGraphics = Graphics.FromImage(backBmp);
            // Bilinear interpolation is set here and again on g, so resampling during the scaled
            // draw-back is smoothed rather than pixel-copied.
            backGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            backGraphics.DrawImage(selectBMP, 0,0,r, GraphicsUnit.Pixel);
            ClearDotArea();
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            // Angle from the combo box: index 0 gives (0+1)*5 + 5 = 10°, index 2 gives 20°, and no
            // selection (-1) gives 5°.
            float angle = (angleToolStripComboBox.SelectedIndex + 1) * 5.0f +5;
            Bitmap rotateBmp = RotateImage(backBmp, -angle);
            Graphics g = Graphics.FromImage(selectBMP);
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            // Whatever size RotateImage returns is squeezed or stretched into the W×H cell at the
            // cell's origin.
            g.DrawImage(rotateBmp, startX, startY, workSize_Width, workSize_Height);
            selectPictureBox.Image = selectBMP;
            // Other tools read the snapshot from scrollPictureBox, so it takes the turned sheet.
            scrollPictureBox.Image = selectPictureBox.Image;
            g.Dispose();
            rotateBmp.Dispose();
            backBmp.Dispose();
            // Here backGraphics is disposed only at the end, after ClearDotArea and the redraw,
            // unlike in the quarter-turn handlers.
            backGraphics.Dispose() ;
            SelectToDraw();
            return;
        }

        /// <summary>
        /// 右自由角度回転がクリックされた
        /// </summary>
        private void 右自由角度回転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same steps as the left free-angle turn, except the angle is passed to RotateImage
            // unnegated.
            UndoSet();
            int startX = (cursorPositionX - 1) * workSize_Width;
            int startY = (cursorPositionY - 1) * workSize_Height;
            Rectangle r = new Rectangle(startX, startY, workSize_Width, workSize_Height);
            Bitmap backBmp = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);   //新規作成
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る

            Graphics backGraphics = Graphics.FromImage(backBmp);
            backGraphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            backGraphics.DrawImage(selectBMP, 0, 0, r, GraphicsUnit.Pixel);
            ClearDotArea();
            selectBMP = new Bitmap(selectPictureBox.Image);  //選択画像Bitmapを得る
            // Same mapping as the left turn: combo index 1 gives (1+1)*5 + 5 = 15°.
            float angle = (angleToolStripComboBox.SelectedIndex +1) * 5.0f +5;
            Bitmap rotateBmp = RotateImage(backBmp, angle);
            Graphics g = Graphics.FromImage(selectBMP);
            g.InterpolationMode = InterpolationMode.HighQualityBilinear;
            g.DrawImage(rotateBmp, startX, startY, workSize_Width, workSize_Height);
            selectPictureBox.Image = selectBMP;
            // Other tools read the snapshot from scrollPictureBox, so it takes the turned sheet.
            scrollPictureBox.Image = selectPictureBox.Image;
            g.Dispose();
            rotateBmp.Dispose();
            backBmp.Dispose();
            backGraphics.Dispose();
            SelectToDraw();
            return;
        }

        /// <summary>
        /// Flips the whole background image of spiralPictureBox left to right, yet it still records
        /// undo on the sheet and calls SelectToDraw.
        /// </summary>
        private void LRButton_Click(object sender, EventArgs e)
        {
            UndoSet();
            int startX = 0;
            int startY = 0;
            tempBMP = new Bitmap(spiralPictureBox.BackgroundImage);       //旧画像Bitmapを得る
            // The target is a new blank bitmap of the same size; the Bitmap(int, int) constructor
            // uses 32bpp ARGB.
            selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);
            for (int y = startY; y < startY + tempBMP.Height; y++)
            {
                for (int x = startX; x < startX + tempBMP.Width; x++)
                {
                    // With startX 0 this reduces to Width - 1 - x, so a 32 px image maps x 0 to
                    // 31. It always stays inside the image, so the transparent fallback is not
                    // reached for in-range pixels.
                    int x_app = startX + tempBMP.Width - x - 1 + startX;     // x軸を左右反転する座標を取得
                    Color c;
                    try
                    {
                        c = tempBMP.GetPixel(x_app, y);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    selectBMP.SetPixel(x, y, c);                                // x軸を左右反転する座標に色情報を設定
                }
            }
            spiralPictureBox.BackgroundImage = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
        }

        /// <summary>
        /// Flips the whole spiralPictureBox background top to bottom, with the same undo and
        /// SelectToDraw calls as the left–right button.
        /// </summary>
        private void UDButton_Click(object sender, EventArgs e)
        {
            UndoSet();
            int startX = 0;
            int startY = 0;
            tempBMP = new Bitmap(spiralPictureBox.BackgroundImage);       //旧画像Bitmapを得る
            selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);
            for (int x = startX; x < startX + tempBMP.Width; x++)
            {
                for (int y = startY; y < startY + tempBMP.Height; y++)
                {
                    // With startY 0 this is Height - 1 - y; for a 24 px image, row 0 takes row 23.
                    int y_app = startY + tempBMP.Height - y - 1 + startY;     // y軸を上下反転する座標を取得
                    Color c;
                    try
                    {
                        c = tempBMP.GetPixel(x, y_app);                           // 旧画像から色情報を取得
                    }
                    catch (Exception)
                    {
                        c = Color.Transparent; //透明色を指定する
                    }
                    selectBMP.SetPixel(x, y, c);                                // y軸を上下反転する座標に色情報を設定
                }
            }
           
            
            spiralPictureBox.BackgroundImage = selectBMP; //Bitmapを描画コントロールに渡す
            SelectToDraw();
        }

        /// <summary>
        /// Turns the whole spiralPictureBox background 90° counter-clockwise, using the same
        /// three-point mapping as the cell rotation. A non-square image keeps its width and height
        /// and is stretched into them.
        /// </summary>
        private void LrotateButton_Click(object sender, EventArgs e)
        {
            UndoSet();
            Bitmap backBmp = new Bitmap(spiralPictureBox.BackgroundImage);   //新規作成
             selectBMP = new Bitmap(spiralPictureBox.BackgroundImage.Width, spiralPictureBox.BackgroundImage.Height);  //選択画像Bitmapを得る
            Graphics g = Graphics.FromImage(selectBMP);
            g.DrawImage(backBmp, new Point[] {  new Point(0, backBmp.Height), new Point(0, 0), new Point(backBmp.Width, backBmp.Height) });
            spiralPictureBox.BackgroundImage = selectBMP;
            g.Dispose();
            backBmp.Dispose();
            SelectToDraw();
        }

        /// <summary>
        /// Turns the whole spiralPictureBox background 90° clockwise; the output keeps the source's
        /// width and height.
        /// </summary>
        private void RrotateButton_Click(object sender, EventArgs e)
        {
            UndoSet();
            Bitmap backBmp = new Bitmap(spiralPictureBox.BackgroundImage);   //新規作成
            selectBMP = new Bitmap(spiralPictureBox.BackgroundImage.Width, spiralPictureBox.BackgroundImage.Height); //選択画像Bitmapを得る
            Graphics g = Graphics.FromImage(selectBMP);
            g.DrawImage(backBmp, new Point[] { new Point(backBmp.Width, 0), new Point(backBmp.Width, backBmp.Height), new Point(0, 0) });
            spiralPictureBox.BackgroundImage = selectBMP;
            g.Dispose();
            backBmp.Dispose();
            SelectToDraw();
        }

        /// <summary>
        /// 取扱説明書がクリックされた
        /// </summary>
        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is named relative to the process's working directory, so it is found only
            // if the PDF is there.
            Process.Start("ドットペイント取説.pdf");
        }
        /// <summary>
        /// バージョン情報がクリックされた
        /// </summary>
        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is shown modally; control returns here once it closes.
            AboutBox1 box = new AboutBox1(); //バージョン情報画面を開く
            box.ShowDialog();
        }

        #endregion

        #region グラデーション生成

        /// <summary>
        /// 回転方向の色の選択用
        /// </summary>
        public void RoundSelectDraw(int angle)
        {
            // angle is expected in 15° steps from 0 to 345; only then does one spoke match it and
            // get highlighted.
            angleLabel.Text = angle.ToString(); //角度を更新

            Pen BPen = new Pen(Color.DarkGray, 1);
            Pen thinPen = new Pen(Color.DarkGray, 1);
            Pen thickPen_A = new Pen(Color.Orange, 2);
            Pen thickPen_B = new Pen(Color.RoyalBlue, 2);
            Brush bBrush = new SolidBrush(Color.Black);
            Brush roundBackBrush = new SolidBrush(roundSelectPanel.BackColor);
            // A new bitmap is made on each redraw and becomes the panel's background below.
            roundBMP = new Bitmap(roundSelectPanel.Width, roundSelectPanel.Height, PixelFormat.Format32bppArgb);//画像を作成
            Graphics roundSelectGraphics = Graphics.FromImage(roundBMP);
            // Moving the origin to the centre makes every spoke start at the middle of the panel.
            roundSelectGraphics.TranslateTransform(roundBMP.Width / 2, roundBMP.Height / 2);
            // 24 spokes 15° apart cover the full 360°.
            for (float i = 0; i < 24; i++)
            {
                Pen myPen;
                // Every 45° spoke (0, 45, …, 315) is drawn thick blue and the others thin grey.
                switch ((int)(i * 15.0f))
                {
                    case 0:
                    case 45:
                    case 90:
                    case 135:
                    case 180:
                    case 225:
                    case 270:
                    case 315:
                        myPen = thickPen_B;
                        break;
                    default:
                        myPen = thinPen;
                        break;
                }
                // The spoke matching the current angle is drawn orange over its usual colour; i*15
                // is a whole number here, so the float comparison is exact.
                if (i*15.0f == angle)
                {
                    myPen = thickPen_A;
                }
                // Each spoke runs 32 px leftward and the transform then turns 15° clockwise on
                // screen. So 0 points left, 90 up, 180 right and 270 down.
                roundSelectGraphics.DrawLine(myPen, 0, 0, -32, 0);
                roundSelectGraphics.RotateTransform(15);
            }
            // The transform is reset so the two circles below use plain panel coordinates. They
            // are fixed at 8–56 and 16–48, which centres them on (32,32).
            roundSelectGraphics.ResetTransform();
            roundSelectGraphics.FillEllipse(roundBackBrush, 8, 8, 48, 48);
            roundSelectGraphics.FillEllipse(bBrush, 16, 16, 32, 32);
            roundSelectGraphics.Dispose();
            BPen.Dispose();
            thinPen.Dispose();
            thickPen_A.Dispose();
            thickPen_B.Dispose();
            bBrush.Dispose();
            roundBackBrush.Dispose();
            // The finished bitmap replaces the panel's background image.
            roundSelectPanel.BackgroundImage = roundBMP;        //描画した画像を背景に設定
            
        }

        /// <summary>
        /// 回転方向の色の選択用
        /// </summary>
        private void RoundSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // angleLabel must hold an integer; RoundSelectDraw writes it.
            int angle = int.Parse(angleLabel.Text);//現在角度を取得
            // Each quadrant click cycles the angle through that quadrant's 15° steps. Bottom-left
            // runs 270, 285, …, 345, 0, and any value below 270 jumps to 270. A click exactly on a
            // centre line matches no branch and leaves the angle as it was.
            if ((e.X < roundSelectPanel.Width / 2) && e.Y > roundSelectPanel.Height / 2)
            {
                if (angle < 270)
                {
                    angle = 270;
                }
                else
                {
                    angle += 15;
                }
                if (angle > 345)
                {
                    angle = 0;
                }
            }
            // Top-right cycles 90 to 180: below 90 jumps to 90, and passing 180 wraps back to 90,
            // so 180 is followed by 90.
            if ((e.X > roundSelectPanel.Width / 2) && e.Y < roundSelectPanel.Height / 2)
            {
                if (angle < 90)
                {
                    angle = 90;
                }
                else
                {
                    angle += 15;
                }
                if (angle > 180)
                {
                    angle = 90;
                }
            }

            // Top-left cycles 0 to 90: 75 steps to 90, and anything above 75 (including 90 or 300)
            // resets to 0.
            if ((e.X < roundSelectPanel.Width / 2) && e.Y < roundSelectPanel.Height / 2)
            {
                if (angle > 75)
                {
                    angle = 0;
                }
                else
                {
                    angle += 15;
                }
            }

            // Bottom-right cycles 180 to 270: 255 steps to 270, anything above 255 resets to 180,
            // and anything below 180 after the step (e.g. 0 → 15) is raised to 180.
            if ((e.X > roundSelectPanel.Width / 2) && e.Y > roundSelectPanel.Height / 2)
            {
                if (angle > 255)
                {
                    angle = 180;
                }
                else
                {
                    angle += 15;
                }
                if (angle < 180)
                {
                    angle = 180;
                }
            }
            angleLabel.Text = angle.ToString();
            // The dial is redrawn with the new angle before InitializeGradetion is called.
            RoundSelectDraw(angle);
            InitializeGradetion();
        }


        /// <summary>
        /// 中心方向の位置の選択用
        /// </summary>
        public void GridSelectPosDraw(int pos)
        {
            // pos 0 is the centre cell and 1–8 are the outer cells in reading order, skipping the
            // centre. Any other value leaves x and y at 0, so the top-left cell is highlighted.
            gradetionPosLabel.Text = pos.ToString();
            // A new bitmap is built on each call; the cell size comes from integer division of the
            // panel size by 3.
            gridPosBMP = new Bitmap(posSelectPanel.Width, posSelectPanel.Height, PixelFormat.Format32bppArgb);//画像を作成
            Graphics gridSelectGraphics = Graphics.FromImage(gridPosBMP);
            Pen BPen = new Pen(Color.Black);
            Brush kBrush = new SolidBrush(Color.Orange);
            float x = 0;
            float y = 0;
            switch (pos)
            {
                case 0:
                    x = posSelectPanel.Width / 3;
                    y = posSelectPanel.Height / 3;
                    break;
                case 1:
                    x = 0;
                    y = 0;
                    break;
                case 2:
                    x = posSelectPanel.Width / 3;
                    y = 0;
                    break;
                case 3:
                    x = posSelectPanel.Width / 3 * 2;
                    y = 0;
                    break;
                case 4:
                    x = 0;
                    y = posSelectPanel.Height / 3;
                    break;
                case 5:
                    x = posSelectPanel.Width / 3 * 2;
                    y = posSelectPanel.Height / 3;
                    break;
                case 6:
                    x = 0;
                    y = posSelectPanel.Height / 3 * 2;
                    break;
                case 7:
                    x = posSelectPanel.Width / 3;
                    y = posSelectPanel.Height / 3 * 2;
                    break;
                case 8:
                    x = posSelectPanel.Width / 3 * 2;
                    y = posSelectPanel.Height / 3 * 2;
                    break;
            }
            RectangleF rect = new RectangleF(x,y,posSelectPanel.Width / 3,posSelectPanel.Height / 3);
            gridSelectGraphics.FillRectangle(kBrush, rect);
            // Grid lines are spaced Width/3 apart; for a 64 px panel the step is 21, giving lines
            // at 0, 21, 42 and 63.
            for (int i = 0; i <= posSelectPanel.Width; i += posSelectPanel.Width / 3)
            {
                gridSelectGraphics.DrawLine(BPen, i, 0, i, posSelectPanel.Height);
            }
            for (int i = 0; i <= posSelectPanel.Height; i += posSelectPanel.Height / 3)
            {
                gridSelectGraphics.DrawLine(BPen, 0, i, posSelectPanel.Width, i);
            }
           
            // The drawn grid replaces the panel's background image.
            posSelectPanel.BackgroundImage = gridPosBMP ;        //描画した画像を背景に設定
            gridSelectGraphics.Dispose();
        }
        
        /// <summary>
        /// 中心方向の位置の選択用
        /// </summary>
        private void PosSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // pos starts at 0, so any click that matches no cell below selects the centre.
            int pos = 0;
            int cellSize_X = posSelectPanel.Width / 3;
            int cellSize_Y = posSelectPanel.Height / 3;
            // Integer division gives the column. On a 64 px panel (cell 21) a click at x 63 gives
            // column 3, which matches no case, so it selects the centre.
            int r_x = e.X /cellSize_X;
            int r_y = e.Y/ cellSize_Y;
            if (r_x == 0 && r_y == 0)
            {
                pos = 1;
            }
            if (r_x == 1 && r_y == 0)
            {
                pos = 2;
            }
            if (r_x == 2 && r_y == 0)
            {
                pos = 3;
            }
            if (r_x == 0 && r_y == 1)
            {
                pos = 4;
            }
            // The middle cell maps to 0, which is why the outer cells are numbered 1–8 around it.
            if (r_x == 1 && r_y == 1)
            {
                pos = 0;
            }
            if (r_x == 2 && r_y == 1)
            {
                pos = 5;
            }
            if (r_x == 0 && r_y == 2)
            {
                pos = 6;
            }
            if (r_x == 1 && r_y == 2)
            {
                pos = 7;
            }
            if (r_x == 2 && r_y == 2)
            {
                pos = 8;
            }
            GridSelectPosDraw(pos);
            // The grid is redrawn with the chosen cell before InitializeGradetion is called.
            InitializeGradetion();
        }

        /// <summary>
        /// 外側を選択
        /// </summary>
        private void OverRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked; only
            // checking acts. InitializeGradetion runs before RoundSelectDraw(0) resets the dial
            // and its label to 0.
            if (overRadioButton.Checked)
            {
                roundSelectPanel.Visible = true;
                posSelectPanel.Visible = false;
                InitializeGradetion();
                RoundSelectDraw(0);
            }
        }

        /// <summary>
        /// 中央を選択
        /// </summary>
        private void CenterRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking acts here. The angle dial is hidden and the grid shown, and
            // InitializeGradetion runs before GridSelectPosDraw(0) marks the centre cell.
            if (centerRadioButton.Checked)
            {
                roundSelectPanel.Visible = false;
                posSelectPanel.Visible = true;
                InitializeGradetion();
                GridSelectPosDraw(0);
            }
        }
        #endregion

        /// <summary>
        /// 画面が表示された時
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The named mutex is created unowned; WaitOne with a zero timeout tries to take it
            // without waiting.
            mutex = new Mutex(false, "dotPicDraw"); //ミューテックスを初期化
            // If another running process already holds the mutex, this form closes at once.
            if (!mutex.WaitOne(0, false))
            {
                Close(); //フォームを閉じる
            }
        }
        /// <summary>
        /// 終了操作しようとしている時
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // These are hidden before the closing prompt. The change stays on the same
            // warningDialog instance for any later ShowDialog call.
            warningDialog.button3.Visible = false;  //ボタンを見えないように
            warningDialog.panel3.Visible = false;  //パネルを見えないように
            // Same prompt-and-save sequence as the quit menu, but a Cancel here sets e.Cancel to
            // keep the form open instead of just returning.
            if (donotSave)
            {
                DialogResult result = warningDialog.ShowDialog();
                if (result == DialogResult.Yes)
                {
                    result = allSaveFileDialog.ShowDialog();
                    if (result == DialogResult.OK && allSaveFileDialog.FileName != "")
                    {
                        selectPictureBox.Image.Save(allSaveFileDialog.FileName, ImageFormat.Png);  //フィールドイメージをpngで保存
                        donotSave = false;  //保存していない為オフ
                        openFileDialog.FileName = allSaveFileDialog.FileName;
                    }
                    else if (result == DialogResult.OK)
                    {
                        MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    // Setting e.Cancel stops the close, so the bitmaps and mutex below are kept.
                    e.Cancel = true;
                    return;
                }
            }
            // Dispose on an already disposed Image does not throw, so reaching here after the quit
            // menu's own disposal still works. Each field must still be non-null.
            transparentBMP.Dispose();
            selectBMP.Dispose();
            drawBMP.Dispose();
            tileBMP.Dispose();
            patternBMP.Dispose();
            gradetionBMP.Dispose();
            copyBMP.Dispose();
            pasteBMP.Dispose();
            tempBMP.Dispose();
            animeBMP.Dispose();
            gridPosBMP.Dispose();
            roundBMP.Dispose();
            // The display panel's background image must be set by this point, since Dispose is
            // called on it directly.
            displayPanel.BackgroundImage.Dispose();
            // Closing the mutex handle lets a later instance's WaitOne succeed.
            mutex.Close();
        }
    }
}
