/*
 * Selects the editor's drawing tool and builds the preview stamps. Most tool handlers call
 * RadioButtonClear first, which resets every tool control and mode flag, and then mark their own
 * control in red. The spiral, screw, spirograph, cylinder and cone handlers also draw a stamp
 * bitmap from the spinner and track-bar settings into a preview box. DrawPixel and DrawLine act as
 * pen-up and pen-down steps that share the fields x, y, x0, y0, xx, yy, rotate and pointFStart.
 * The remaining handlers save the tile, resize the work area, change colours, and reset the whole
 * canvas to transparent, white or black by rebuilding the shared bitmaps and undo state before
 * running the initialisers.
 */
using System;
using System.Drawing;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Puts every tool back to unselected: radio buttons get a transparent back colour and the
        /// paint, clip and blur toggles get Wheat. It clears the paint, clip, blur, polygon and
        /// spiral flags and restores the default labels. The two Maximum limits are chosen from
        /// spiral as it stood on entry, before this method clears it. So the call made just after
        /// the spiral tool was active gives 5 turns and radius 20, and any other call gives 70 and
        /// 60.
        /// </summary>
        public void RadioButtonClear()
        {
            if (spiral)
            {
                turnNumericUpDown.Maximum = 5;
                inRNumericUpDown.Maximum = 20;
            }
            else
            {
                turnNumericUpDown.Maximum = 70;
                inRNumericUpDown.Maximum = 60;
            }
            dotRadioButton.BackColor = Color.Transparent;
            dotRadioButton.Checked = false;

            sqareRadioButton.BackColor = Color.Transparent;
            sqareRadioButton.Checked = false;

            fillSqareRadioButton.BackColor = Color.Transparent;
            fillSqareRadioButton.Checked = false;

            lineRadioButton.BackColor = Color.Transparent;
            lineRadioButton.Checked = false;

            ellipseRadioButton.BackColor = Color.Transparent;
            ellipseRadioButton.Checked = false;

            fillEllipseRadioButton.BackColor = Color.Transparent;
            fillEllipseRadioButton.Checked = false;

            nkakuRadioButton.BackColor = Color.Transparent;
            nkakuRadioButton.Checked = false;

            fillNkakuRadioButton.BackColor = Color.Transparent;
            fillNkakuRadioButton.Checked = false;

            stringCheckBox.Checked = false;

            polyCheckBox.Checked = false;
            polygon = false;

            bezierRadioButton.BackColor = Color.Transparent;
            bezierRadioButton.Checked = false;

            paintButton.BackColor = Color.Wheat;
            paintCheck = false;

            clipButton.BackColor = Color.Wheat;
            clipOut = false;

            blurButton.BackColor = Color.Wheat;
            blurCheck = false;

            spiralRadioButton.BackColor = Color.Transparent;
            spiralRadioButton.Checked = false;
            spiral = false;

            screwRadioButton.BackColor = Color.Transparent;
            screwRadioButton.Checked = false;

            spirographRadioButton.BackColor = Color.Transparent;
            spirographRadioButton.Checked = false;

            timberRadioButton.BackColor = Color.Transparent;
            timberRadioButton.Checked = false;

            cornRadioButton.BackColor = Color.Transparent;
            cornRadioButton.Checked = false;

            // The screw handler overwrites label45 and the spirograph handler overwrites label44
            // and label46, so all three are restored here.
            label44.Text = "巻き数➤";
            label45.Text = "内円半径";
            label46.Text = "円のピッチ";

            //自動メニュー設定
            centerRadioButton.Enabled = false;
            // These options are turned back on only by the filled-shape handlers, and moveTrackBar
            // only by the screw handler.
            gradeEllipseCheck.Enabled = false;
            gradeCornerCheck.Enabled = false;
            moveTrackBar.Enabled = false;
        }
        /// <summary>
        /// Toggles paint mode. Switching it on clears every other tool first. Switching it off
        /// selects the dot tool as the fallback.
        /// </summary>
        void PaintButton_Click(object sender, System.EventArgs e)
        {
            if (paintCheck == false)
            {
                // RadioButtonClear resets paintCheck and the button colour, so it has to run
                // before the flag is set, or the mode would be cancelled straight away.
                RadioButtonClear();
                paintCheck = true;
                paintButton.BackColor = Color.DarkRed;
            }
            else
            {
                paintCheck = false;
                paintButton.BackColor = Color.Wheat;
                RadioButtonClear();
                // The dot tool is selected after the clear so that leaving paint mode still leaves
                // a tool chosen.
                dotRadioButton.BackColor = Color.Red;
                dotRadioButton.Checked = true;
            }
        }
        /// <summary>
        /// Works the same as the paint toggle but drives clipOut. Its active colour is Red rather
        /// than DarkRed.
        /// </summary>
        void ClipButton_Click(object sender, System.EventArgs e)
        {
            if (clipOut == false)
            {
                RadioButtonClear();
                clipOut = true;
                clipButton.BackColor = Color.Red;
            }
            else
            {
                clipOut = false;
                clipButton.BackColor = Color.Wheat;
                RadioButtonClear();
                dotRadioButton.BackColor = Color.Red;
                dotRadioButton.Checked = true;
            }
        }
        /// <summary>
        /// Works the same as the paint toggle but drives blurCheck, again falling back to the dot
        /// tool when switched off.
        /// </summary>
        void BlurButton_Click(object sender, System.EventArgs e)
        {
            if (blurCheck == false)
            {
                RadioButtonClear();
                blurCheck = true;
                blurButton.BackColor = Color.Red;
            }
            else
            {
                blurCheck = false;
                blurButton.BackColor = Color.Wheat;
                RadioButtonClear();
                dotRadioButton.BackColor = Color.Red;
                dotRadioButton.Checked = true;
            }
        }

        /// <summary>
        /// Each plain shape handler follows one pattern: clear all tools, then highlight and check
        /// its own radio button.
        /// </summary>
        void DotRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            dotRadioButton.BackColor = Color.Red;
            dotRadioButton.Checked = true;
        }

        void SqareRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            sqareRadioButton.BackColor = Color.Red;
            sqareRadioButton.Checked = true;
        }

        /// <summary>
        /// The filled square enables the centre option and both gradient options, which
        /// RadioButtonClear disabled.
        /// </summary>
        void FillSqareRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            fillSqareRadioButton.BackColor = Color.Red;
            fillSqareRadioButton.Checked = true;
            //自動メニュー設定
            centerRadioButton.Enabled = true;
            gradeEllipseCheck.Enabled = true;
            gradeCornerCheck.Enabled = true;
        }
        void LineRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            lineRadioButton.BackColor = Color.Red;
            lineRadioButton.Checked = true;
        }
        void BezierRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            bezierRadioButton.BackColor = Color.Red;
            bezierRadioButton.Checked = true;
        }

        void EllipseRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            ellipseRadioButton.BackColor = Color.Red;
            ellipseRadioButton.Checked = true;
        }
        /// <summary>
        /// The filled ellipse enables the centre option and the ellipse gradient, but keeps the
        /// corner gradient disabled.
        /// </summary>
        void FillEllipseRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            fillEllipseRadioButton.BackColor = Color.Red;
            fillEllipseRadioButton.Checked = true;
            //自動メニュー設定
            centerRadioButton.Enabled = true;
            gradeEllipseCheck.Enabled = true;
            gradeCornerCheck.Enabled = false;
        }
        void NkakuRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            nkakuRadioButton.BackColor = Color.Red;
            nkakuRadioButton.Checked = true;
        }

        /// <summary>
        /// The filled polygon enables the same three options as the filled square.
        /// </summary>
        void FillNkakuRadioButton_Click(object sender, System.EventArgs e)
        {
            RadioButtonClear();
            fillNkakuRadioButton.BackColor = Color.Red;
            fillNkakuRadioButton.Checked = true;
            //自動メニュー設定
            centerRadioButton.Enabled = true;
            gradeEllipseCheck.Enabled = true;
            gradeCornerCheck.Enabled = true;
        }
        /// <summary>
        /// Draws a growing spiral into a square bitmap of the canvas size and shows it in
        /// spiralPictureBox. The angle advances 0.1 rad per step, and each step the radius grows by
        /// ys × 0.1 from the inner radius baseR. Example: pitch 0 gives ys 0.4, so each step adds
        /// 0.04 px. One turn takes about 63 steps, so the radius widens by about 2.5 px per turn.
        /// </summary>
        void spiralRadioButton_Click(object sender, EventArgs e)
        {
            RadioButtonClear();
            spiralRadioButton.BackColor = Color.Red;
            spiralRadioButton.Checked = true;
            // The flag is set after the clear so that the next RadioButtonClear call applies the
            // spiral's tighter spinner limits.
            spiral = true;
            // This assigns the same Image object that selectPictureBox shows, so both boxes
            // display one bitmap.
            scrollPictureBox.Image = selectPictureBox.Image;

            float turn = (float)turnNumericUpDown.Value;        //巻き数
            float delta = 0.1f;                                 //増分
            float baseR = (float)inRNumericUpDown.Value;        //内円半径
            int pitch = pitchTrackBar.Value;                    //円のピッチ
            // Example: pitch 3 gives ys 0.7, that is 0.07 px of radius growth per 0.1 rad step.
            float ys = (float)(pitch) / 10 + 0.4f;              //円のピッチ半径の変化割合

            int size = (int)sizeNumericUpDown.Value;            //キャンバスサイズ
            Bitmap bmp = new Bitmap(size, size);
            int ww = bmp.Width;                                 //キャンバスゾーン幅
            int hh = bmp.Height;                                //キャンバスゾーン高
            Graphics g = Graphics.FromImage(bmp);               //グラフィック
            // With no antialiasing the stamp stays as hard pixels.
            g.SmoothingMode = SmoothingMode.None;
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);  // 描画に使うペンを準備

            int cx = ww / 2;                                    //キャンバス中央
            int cy = hh / 2;

            // Example: 5 turns gives an end angle of 31.4 rad, which is about 315 line segments.
            float end = (float)(turn * 2 * Math.PI);     //描画の終了角度
            //Draw each line.
            float R = baseR;
            // Pos starts at the canvas centre, so the first segment joins the centre to the first
            // point just outside the inner radius.
            var Pos = new PointF(cx, cy);
            for (float theta = 0f; theta <= end; theta += delta)
            {
                R += ys * delta;
                float tx = cx + R * (float)Math.Cos(theta);
                float ty = cy + R * (float)Math.Sin(theta);
                g.DrawLine(pen, Pos.X, Pos.Y, tx, ty);
                Pos.X = tx;
                Pos.Y = ty;
            }
            // The bitmap stays alive as the background image, so only the Graphics and the Pen are
            // disposed.
            spiralPictureBox.BackgroundImage = bmp;
            g.Dispose();
            pen.Dispose();

        }
        /// <summary>
        /// Draws a coil. A circle of radius r is traced around x = w/2, and its vertical offset ty
        /// grows by ys every 0.1 rad step, so the loops stack vertically.
        /// </summary>
        void screwRadioButton_Click(object sender, EventArgs e)
        {
            RadioButtonClear();
            label45.Text = "円の半径";
            screwRadioButton.BackColor = Color.Red;
            screwRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            moveTrackBar.Enabled = true;
            int size = (int)sizeNumericUpDown.Value;            //キャンバスサイズ
            // The presets are applied only the first time the screw is chosen. After that the
            // user's values are kept.
            if (screwFirst == true)
            {
                inRNumericUpDown.Value = 3;
                pitchTrackBar.Value = 1;
                moveTrackBar.Value = 26;
                screwFirst = false;
            }
            double startAngle = 0;
            float turn = (float)turnNumericUpDown.Value;        //巻き数
            float delta = 0.1f;                                 //増分
            float r = (float)inRNumericUpDown.Value;        //円の半径
            int pitch = pitchTrackBar.Value;                    //円のピッチ
            float ys = (float)(pitch) / 10;                     //円のピッチ
            // The pitch variable is reused here to hold the free-move slider value.
            pitch = moveTrackBar.Value;                         //中心自由移動
            // ty is an absolute y rather than an offset from the centre. A slider value of 25
            // starts the coil at the top edge. The first-time value of 26 starts it 1 px down.
            double ty = pitch - 25;
            Bitmap bmp = new Bitmap(size, size);
            int w = bmp.Width;
            Graphics g = Graphics.FromImage(bmp);               //グラフィック
            g.SmoothingMode = SmoothingMode.None;
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);

            //	始点描画 
            float sx = (float)(w / 2 + r * Math.Cos(0));
            // The start point is the angle-0 point, (w/2 + r, ty).
            float sy = (float)(r * Math.Sin(0) + ty);
            // theta only counts steps, up to turn × 2π / 0.1, while startAngle carries the real
            // angle. Example: 5 turns gives 315 steps. With pitch 1 (ys 0.1) the coil then drifts
            // 31.5 px vertically.
            for (float theta = 0; theta < turn * 360 * Math.PI / 180 / delta; theta = theta + 1)
            {
                //		描画位置の計算		
                float tx = (float)(w / 2 + r * Math.Cos(startAngle));
                float py = (float)(r * Math.Sin(startAngle) + ty);
                //		描画	
                g.DrawLine(pen, sx, sy, tx, py);
                //		次回描画位置の設定		
                sx = tx;
                sy = py;
                startAngle += delta;
                ty += ys;
            }
            spiralPictureBox.BackgroundImage = bmp;
            g.Dispose();
            pen.Dispose();
        }
        /// <summary>
        /// Plots a hypotrochoid: a point at offsetDistance from the centre of a circle of radius r
        /// that rolls inside a fixed circle of radius turn. The spinner labels are renamed to match
        /// these meanings. Each sample uses x = (turn − r)cos t + d·cos((turn − r)/r·t) and y =
        /// (turn − r)sin t − d·sin((turn − r)/r·t), offset to the canvas centre.
        /// </summary>
        void spirographRadioButton_Click(object sender, EventArgs e)
        {
            RadioButtonClear();
            label44.Text = "外円半径";
            label46.Text = "内円までの距離";
            spirographRadioButton.BackColor = Color.Red;
            spirographRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;

            int size = (int)sizeNumericUpDown.Value;            //キャンバスサイズ
            // The presets apply only on the first use: outer radius 5 and pitch 3, which gives a
            // distance of 4.
            if (spirographFirst == true)
            {
                turnNumericUpDown.Value = 5;
                pitchTrackBar.Value = 3;
                spirographFirst = false;
            }
            double angleStep = 0.01;

            float endangle = 2 * (float)Math.PI;                    //完結角度
            float turn = (float)turnNumericUpDown.Value;        //外円半径
            float r = (float)inRNumericUpDown.Value;            //内円半径
            int pitch = pitchTrackBar.Value;                    //円のピッチ
            // Adding 1 means a pitch of 0 still places the pen 1 px from the rolling circle's
            // centre.
            float offsetDistance = pitch + 1;                   //円のピッチ


            Bitmap bmp = new Bitmap(size, size);              //ビットマップ画像インスタンスの生成 
            int ww = bmp.Width;                               //キャンバス幅 
            int hh = bmp.Height;                              //キャンバス高 
            Graphics g = Graphics.FromImage(bmp);             //グラフィック
            g.SmoothingMode = SmoothingMode.None;
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);
            int cx = ww / 2;                                  //中央位置x
            int cy = hh / 2;                                  //中央位置y
            // The sweep runs to 2π × r. For a whole-number r, that covers enough laps for the
            // curve to come back to its start. If r is 0, the bound is 0 and nothing is drawn.
            // Example: turn 5, r 3 and step 0.01 give t < 18.85, about 1885 plotted points.
            for (double angle = 0; angle < endangle * r; angle = angle + angleStep)
            {
                double x = (turn - r) * Math.Cos(angle) + offsetDistance * Math.Cos((turn - r) / r * angle);
                double y = (turn - r) * Math.Sin(angle) - offsetDistance * Math.Sin((turn - r) / r * angle);
                // Each sample is marked with a half-pixel rectangle instead of being joined by
                // lines, so the curve is made of dots.
                g.DrawRectangle(pen, (float)(cx + x), (float)(cy + y), 0.5f, 0.5f);
            } 
            spiralPictureBox.BackgroundImage = bmp;
            g.Dispose();
            pen.Dispose();
        }
        /// <summary>
        /// Pen-up move. It computes where the local point (x, y) lands and stores it in pointFStart
        /// without drawing. The result works out to (x0, y0) plus the vector (xx − x0 + x, yy − y0
        /// + y), rotated by rotate about (x0, y0). With rotate 0 this is just (xx + x, yy + y).
        /// Example: x0 = y0 = xx = yy = 50, x = 10, y = 0 and rotate of about π/2 gives (50, 60).
        /// </summary>
        public void DrawPixel(Graphics partsGr)
        {
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);                          //描画色（色，太さ）
            var gs = partsGr.Save();                            //これまでに描かれたものにメソッドを適用しない状態を保存
            var cx = x;
            var cy = y;
            if (rotate != 0)                                    //回転指示の時
            {
                // dx and dy are the point's offset from the rotation centre (x0, y0). Subtracting
                // xx and adding x0 afterwards cancels out once the result is added back to x0
                // below.
                var dx = xx - x0 + cx;
                var dy = yy - y0 + cy;
                cx = dx * Math.Cos(rotate) - dy * Math.Sin(rotate) - xx + x0;                                         //回転後x座標        
                cy = dx * Math.Sin(rotate) + dy * Math.Cos(rotate) - yy + y0;                                         //回転後y座標        
            }
            pointFStart.X = (float)(x0 + (xx - x0 + cx));
            pointFStart.Y = (float)(y0 + (yy - y0 + cy));
            partsGr.Restore(gs);                                //保存状態に復元
            pen.Dispose();
        }
        /// <summary>
        /// Pen-down move. It uses the same transform as DrawPixel, draws from pointFStart to the
        /// new point, then makes that point the new start. Successive calls therefore chain into a
        /// polyline, and a DrawPixel call must come first to set where the chain begins.
        /// </summary>
        public void DrawLine(Graphics partsGr)
        {
            Pen pen = new Pen(foreColorPanel.BackColor, 0.1f);                          //描画色（色，太さ）
            var gs = partsGr.Save();                            //これまでに描かれたものにメソッドを適用しない状態を保存
            var cx = x;
            var cy = y;
            if (rotate != 0)                                    //回転指示の時
            {
                var dx = xx - x0 + cx;
                var dy = yy - y0 + cy;
                cx = dx * Math.Cos(rotate) - dy * Math.Sin(rotate) - xx + x0;                                         //回転後x座標        
                cy = dx * Math.Sin(rotate) + dy * Math.Cos(rotate) - yy + y0;                                         //回転後y座標        
            }
            var tf = (float)(x0 + (xx - x0 + cx));
            partsGr.DrawLine(pen, pointFStart.X, pointFStart.Y, tf, (float)(y0 + (yy - y0 + cy)));//線描画
            pointFStart.X = tf;
            pointFStart.Y = (float)(y0 + (yy - y0 + cy));
            partsGr.Restore(gs);                                //保存状態に復元
            pen.Dispose();
        }
        /// <summary>
        /// Draws a cylinder stamp into a bitmap of size sizeP and shows it, flipped vertically, in
        /// polygonPictureBox. The base is a cornerP-sided polygon squashed vertically by
        /// sin(squint). Vertical edges of length heightP·cos(squint) rise from half of its
        /// vertices, and a full polygon is drawn again at the top height.
        /// </summary>
        void timberRadioButton_Click(object sender, EventArgs e)
        {
            RadioButtonClear();
            timberRadioButton.BackColor = Color.Red;
            timberRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            double squint = (double)squintNumericUpDown.Value;
            double diameter = (double)diameterNumericUpDown.Value;
            double heightP = (double)heightPNumericUpDown.Value;
            int cornerP = (int)cornerPNumericUpDown.Value;
            int sizeP = (int)sizePNumericUpDown.Value;
            // The two sliders are centred by subtracting 15 and 25, so those slider values place
            // the origin at the canvas centre.
            int moveWP = movePWTrackBar.Value - 15;
            int moveHP = movePHTrackBar.Value - 25;
            // 0.01745 converts degrees to radians. Example: 90° gives about 1.5705 rad, which
            // DrawPixel and DrawLine apply about (x0, y0).
            rotate = (float)rotateNumericUpDown.Value * 0.01745f;

            // bmp is the working canvas. It is only shown until the flipped copy bp replaces it at
            // the end, and then it is disposed.
            Bitmap bmp = new Bitmap(sizeP, sizeP);
            polygonPictureBox.BackgroundImage = bmp;
            Bitmap bp = new Bitmap(sizeP, sizeP);
            Graphics gpp = Graphics.FromImage(bp);
            Graphics gp = Graphics.FromImage(bmp);
            double TL = 0;
            x0 = sizeP / 2 + moveWP;
            y0 = sizeP / 2 + moveHP;
            xx = x0; yy = y0;
            // Example: squint 30° squashes the vertical diameter to 0.5 of full size and draws the
            // height at 0.866 of heightP. At 90° the base is a full circle and the height
            // collapses to 0.
            double sqr = squint * 0.01745f;
            x = diameter; y = 0;
            DrawPixel(gp);
            // Walks half the polygon, from angle 0 to −π in steps of 2π/cornerP. At each vertex it
            // draws the base edge, then the vertical edge, then lifts the pen back to the vertex.
            // Example: cornerP 6 visits 0, −1.047, −2.094 and −3.1415, giving four vertical edges.
            for (double a = 0; a >= -3.142f; a += -6.283f / cornerP)
            {
                //頂点列描画
                x = diameter * Math.Cos(a);
                y = diameter * Math.Sin(a) * Math.Sin(sqr);
                DrawLine(gp);
                // TL keeps the base y so the pen can return to the vertex after the height has
                // been added for the vertical edge.
                TL = y; y += heightP * Math.Cos(sqr);
                DrawLine(gp);
                y = TL;
                DrawPixel(gp);
            }
            // Shifting yy moves every following point by the height, so the second loop traces the
            // top polygon.
            yy = y0 + heightP * Math.Cos(sqr);
            x = diameter;
            DrawPixel(gp);
            // The step 6.28/cornerP is slightly smaller than 2π/cornerP, so the last vertex lands
            // just short of 2π and closes the outline. Example: cornerP 6 visits seven angles from
            // 0 to 6.28.
            for (double a = 0; a <= 6.283f; a += 6.28f / cornerP)
            {
                //頂点列描画
                x = diameter * Math.Cos(a);
                y = diameter * Math.Sin(a) * Math.Sin(sqr);
                DrawLine(gp);
            }
            // These destination points map the source's top-left to the bottom-left, top-right to
            // the bottom-right, and bottom-left to the top-left. The image is mirrored vertically,
            // so a growing y appears as going up.
            Point[] p =
            {
                new Point(0,sizeP), new Point(sizeP,sizeP),new Point(0,0)
            };
            gpp.DrawImage(bmp, p);
            polygonPictureBox.BackgroundImage = bp;
            gp.Dispose();
            gpp.Dispose();
            bmp.Dispose();
        }
        /// <summary>
        /// Draws a cone: for the first turn each vertex draws a side from the apex (0, z) to the
        /// base point; from the second turn onward only the base outline is drawn. As for the
        /// cylinder, moveWP is centred by subtracting 15.
        /// </summary>
        void cornRadioButton_Click(object sender, EventArgs e)
        {
            // The sweep runs to about 4π, which is two laps. The first lap lifts the pen to the
            // apex before every vertex, so it never joins neighbouring base vertices. The second
            // lap supplies the base outline, because each DrawLine continues from the previous
            // vertex.
            RadioButtonClear();
            cornRadioButton.BackColor = Color.Red;
            cornRadioButton.Checked = true;
            scrollPictureBox.Image = selectPictureBox.Image;
            scrollPictureBox.Image = selectPictureBox.Image;
            double squint = (double)squintNumericUpDown.Value;
            double diameter = (double)diameterNumericUpDown.Value;
            double heightP = (double)heightPNumericUpDown.Value;
            int cornerP = (int)cornerPNumericUpDown.Value;
            int sizeP = (int)sizePNumericUpDown.Value;
            int moveWP = movePWTrackBar.Value - 15;
            int moveHP = movePHTrackBar.Value - 25;
            rotate = (float)rotateNumericUpDown.Value * 0.01745f;

            Bitmap bmp = new Bitmap(sizeP, sizeP);
            polygonPictureBox.BackgroundImage = bmp;
            Bitmap bp = new Bitmap(sizeP, sizeP);
            Graphics gpp = Graphics.FromImage(bp);
            Graphics gp = Graphics.FromImage(bmp);

            //原点座標
            x0 = sizeP / 2 + moveWP;
            y0 = sizeP / 2 + moveHP;
            xx = x0; yy = y0;
            double sqr = squint * 0.01745f;
            x = diameter; y = 0; float z;
            // z is the projected height. With the final vertical flip, the apex at (0, z) ends up
            // above the base.
            z = (float)(heightP * Math.Cos(sqr));
            for (float a = 0; a <= 12.57f; a += (float)(6.283f / cornerP))
            {
                //頂点列描画
                if (a > 6.283f)
                {
                    x = diameter * Math.Cos(a);
                    y = diameter * Math.Sin(a) * Math.Sin(sqr);
                    DrawLine(gp);
                }
                else
                {
                    x = 0; y = z;
                    DrawPixel(gp);
                    x = diameter * Math.Cos(a);
                    y = diameter * Math.Sin(a) * Math.Sin(sqr);
                    DrawLine(gp);
                }
            }
            // This is the same vertical mirror as for the cylinder, drawn into bp, which replaces
            // the working bitmap in the preview.
            Point[] p =
            {
                new Point(0,sizeP), new Point(sizeP,sizeP),new Point(0,0)
            };
            gpp.DrawImage(bmp, p);
            polygonPictureBox.BackgroundImage = bp;
            gp.Dispose();
            gpp.Dispose();
            bmp.Dispose();
        }
        //		部分保存
        void 部分保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the image behind tilePictureBox as PNG. It then clears donotSave and copies
            // the name into openFileDialog, so the open dialog starts from the file just saved. An
            // empty name only shows a warning.
            DialogResult dr = partSaveFileDialog.ShowDialog();

            if (dr == DialogResult.OK)
            {
                if (partSaveFileDialog.FileName != "")
                {
                    tilePictureBox.BackgroundImage.Save(partSaveFileDialog.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    donotSave = false;
                    openFileDialog.FileName = partSaveFileDialog.FileName;
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Reads the new width, writes it back to the spinner, then calls SelectToDraw,
        /// InitializePanel and CutToTile in that order. The size label shows width×height, for
        /// example 32×16.
        /// </summary>
        void XNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            workSize_Width = (int)xNumericUpDown.Value;
            if (workSize_Width < 15 && workSize_Width > 128)
            {
                workSize_Width = 15;
            }
            else
            {
                workSize_Width = workSize_Width / 1;
            }
            xNumericUpDown.Value = workSize_Width;
            SelectToDraw();
            InitializePanel();
            CutToTile();
            sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
        }
        /// <summary>
        /// The height handler mirrors the width handler, using workSize_Height.
        /// </summary>
        void YNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            workSize_Height = (int)yNumericUpDown.Value;
            if (workSize_Height < 15 && workSize_Height > 128)
            {
                workSize_Height = 15;
            }
            else
            {
                workSize_Height = workSize_Height / 1;
            }
            yNumericUpDown.Value = workSize_Height;
            SelectToDraw();
            InitializePanel();
            CutToTile();
            sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
        }

        void TransparNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the current RGB and replaces only the alpha. Example: red with a spinner value
            // of 128 becomes ARGB(128, 255, 0, 0).
            foreColorPanel.BackColor = Color.FromArgb((int)transparNumericUpDown.Value, foreColorPanel.BackColor.R, foreColorPanel.BackColor.G, foreColorPanel.BackColor.B);
            foreColorPanel.Refresh();
        }
        void TileBackPanel_Click(object sender, System.EventArgs e)
        {
            // The dialog opens on the current colour. On OK the colour goes to the panel and to
            // tilePictureBox's BackColor, which shows through transparent parts of the tile.
            colorDialog.Color = tileBackPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                tileBackPanel.BackColor = colorDialog.Color;
                tilePictureBox.BackColor = colorDialog.Color;
            }
        }
        /// <summary>
        /// Swaps the two gradient end colours through a temporary, then rebuilds the gradient with
        /// InitializeGradetion.
        /// </summary>
        void GradeChengeButton_Click(object sender, EventArgs e)
        {
            System.Drawing.Color provColor;
            provColor = firstColorButton.BackColor;
            firstColorButton.BackColor = secondColorButton.BackColor;
            secondColorButton.BackColor = provColor;
            InitializeGradetion();
        }

        void 透明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Acts only when the item is checked after the click. Unchecking it does nothing.
            // Answering No leaves all state untouched.
            if (透明ToolStripMenuItem.Checked)
            {
                DialogResult whiteResult = MessageBox.Show("選択領域、描画領域の画像が消去されます。良いですか？",
                "消去操作警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                //何が選択されたか調べる				
                if (whiteResult == DialogResult.No)
                {
                    return;
                }
                // Undo and redo are disabled, and undoCount and drawCount are set to -1 further
                // down.
                前に戻すToolStripMenuItem.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
                やり直すToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                workSize_Width = 16;
                workSize_Height = 16;
                cursorPositionX = 1;
                cursorPositionY = 1;
                undoCount = -1;
                drawCount = -1;
                diagramStart = false;
                donotSave = false;
                diagramStartPoint = new Point(0, 0);
                // Every shared bitmap is recreated at its fixed size before the initialisers run,
                // and the initialisers draw on these new bitmaps.
                selectBMP = new Bitmap(256, 256, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                selectPictureBox.Image = selectBMP;
                drawBMP = new Bitmap(dispSize, dispSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                drawPictureBox.Image = drawBMP;
                tileBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                patternBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gradetionBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                copyBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                pasteBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                tempBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                animeBMP = new Bitmap(80, 80, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gridPosBMP = new Bitmap(66, 66);
                roundBMP = new Bitmap(66, 66);
                animeX = 0; animeY = 0;
                toolStripComboBox1.SelectedIndex = 0;
                undoPoint = new Point(1, 1);
                InitializeGradetion();
                InitializePanel();
                InitializeDrawImage();
                DrawPatternPanel();
                // The two boxes get blank bitmaps sized to the controls themselves, which replace
                // the bitmaps assigned above.
                Bitmap bmp = new Bitmap(selectPictureBox.Width, selectPictureBox.Height);
                Bitmap bmp1 = new Bitmap(drawPictureBox.Width, drawPictureBox.Height);
                selectPictureBox.Image = null;
                selectPictureBox.Image = bmp;
                drawPictureBox.Image = null;
                drawPictureBox.Image = bmp1;
                InitializeObject();
                // Unchecking the other two items keeps exactly one background option checked.
                白ToolStripMenuItem.Checked = false;
                黒ToolStripMenuItem.Checked = false;
                tileBackPanel.BackColor = Color.White;
                selectPictureBox.Refresh();
                drawPictureBox.Refresh();
                SelectToDraw();
                // InitializeObject has put selectBMP back into selectPictureBox, so bmp is no
                // longer shown when it is disposed here.
                bmp.Dispose();
            }
        }

        /// <summary>
        /// Performs the same full reset as the transparent option, but paints the selection image
        /// white. The brush is disposed on both the No path and the normal path.
        /// </summary>
        void 白ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Brush whiteBrush = new SolidBrush(Color.White);
            if (白ToolStripMenuItem.Checked)
            {

                DialogResult whiteResult = MessageBox.Show("選択領域、描画領域の画像が消去されます。良いですか？",
                "消去操作警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                //何が選択されたか調べる				
                if (whiteResult == DialogResult.No)
                {
                    whiteBrush.Dispose();
                    return;
                }
                前に戻すToolStripMenuItem.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
                やり直すToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                workSize_Width = 16;
                workSize_Height = 16;
                cursorPositionX = 1;
                cursorPositionY = 1;
                undoCount = -1;
                drawCount = -1;
                diagramStart = false;
                donotSave = false;
                diagramStartPoint = new Point(0, 0);
                selectBMP = new Bitmap(256, 256, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                selectPictureBox.Image = selectBMP;
                drawBMP = new Bitmap(dispSize, dispSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                drawPictureBox.Image = drawBMP;
                tileBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                patternBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gradetionBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                copyBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                pasteBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                tempBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                animeBMP = new Bitmap(80, 80, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gridPosBMP = new Bitmap(66, 66);
                roundBMP = new Bitmap(66, 66);
                animeX = 0; animeY = 0;
                toolStripComboBox1.SelectedIndex = 0;
                undoPoint = new Point(1, 1);
                InitializeGradetion();
                InitializePanel();
                InitializeDrawImage();
                DrawPatternPanel();
                // The fill covers an area of the control's size on the image now shown in
                // selectPictureBox. It is done before SelectToDraw and InitializeObject are
                // called.
                Graphics gd = Graphics.FromImage(selectPictureBox.Image);
                gd.FillRectangle(whiteBrush, 0, 0, selectPictureBox.Width, selectPictureBox.Height);
                SelectToDraw();
                InitializeObject();        //障害物制限白 
                tileBackPanel.BackColor = Color.White;
                gd.Dispose();
                透明ToolStripMenuItem.Checked = false;
                黒ToolStripMenuItem.Checked = false;
                selectPictureBox.Refresh();
            }
            whiteBrush.Dispose();
        }
        /// <summary>
        /// Identical to the white reset, except it uses a black fill and a black tile background
        /// and unchecks the transparent and white items.
        /// </summary>
        void 黒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Brush blackBrush = new SolidBrush(Color.Black);
            if (黒ToolStripMenuItem.Checked)
            {

                DialogResult blackResult = MessageBox.Show("選択領域、描画領域の画像が消去されます。良いですか？",
                "消去操作警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                //何が選択されたか調べる				
                if (blackResult == DialogResult.No)
                {
                    blackBrush.Dispose();
                    return;
                }
                前に戻すToolStripMenuItem.Enabled = false;
                undoToolStripMenuItem.Enabled = false;
                やり直すToolStripMenuItem.Enabled = false;
                redoToolStripMenuItem.Enabled = false;
                workSize_Width = 16;
                workSize_Height = 16;
                cursorPositionX = 1;
                cursorPositionY = 1;
                undoCount = -1;
                drawCount = -1;
                diagramStart = false;
                donotSave = false;
                diagramStartPoint = new Point(0, 0);
                selectBMP = new Bitmap(256, 256, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                selectPictureBox.Image = selectBMP;
                drawBMP = new Bitmap(dispSize, dispSize, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                drawPictureBox.Image = drawBMP;
                tileBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                patternBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gradetionBMP = new Bitmap(64, 64, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                copyBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                pasteBMP = new Bitmap(192, 192, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                tempBMP = new Bitmap(16, 16, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                animeBMP = new Bitmap(80, 80, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                gridPosBMP = new Bitmap(66, 66);
                roundBMP = new Bitmap(66, 66);
                animeX = 0; animeY = 0;
                toolStripComboBox1.SelectedIndex = 0;
                undoPoint = new Point(1, 1);
                InitializeGradetion();
                InitializePanel();
                InitializeDrawImage();
                DrawPatternPanel();
                Graphics gd = Graphics.FromImage(selectPictureBox.Image);
                gd.FillRectangle(blackBrush, 0, 0, selectPictureBox.Width, selectPictureBox.Height);
                SelectToDraw();
                InitializeObject();            //障害物制限黒 
                tileBackPanel.BackColor = Color.Black;
                gd.Dispose();
                透明ToolStripMenuItem.Checked = false;
                白ToolStripMenuItem.Checked = false;
                selectPictureBox.Refresh();
            }
            blackBrush.Dispose();
        }
        /// <summary>
        /// RadioButtonClear also unchecks this box, so it is checked again afterwards. Unchecking
        /// the box only turns text mode off.
        /// </summary>
        void StringCheckBox_Click(object sender, EventArgs e)
        {
            if (stringCheckBox.Checked)
            {
                RadioButtonClear();
                stringCheckBox.Checked = true;
            }
        }
        void FrameColorPanel_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current frame colour. On OK the pattern panel is redrawn
            // with the new colour.
            colorDialog.Color = frameColorPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                frameColorPanel.BackColor = colorDialog.Color;
                DrawPatternPanel();
            }
        }
    }
}
