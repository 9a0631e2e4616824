/*
 * Shows the hatch pattern picked in a list as a preview on a panel, and turns a position code from
 * 0 to 8 into a point inside a rectangle. On a selection change the handler calls
 * DrawPatternPanel. It stores the selected row index in the form field patternNo and maps it
 * through HatchStyleFromPatternNo to a HatchStyle. It then paints a new panel-sized bitmap in the
 * current foreground and background panel colors, keeps it in patternBMP, and makes it the panel's
 * background image. The two position converters stand apart from this path: one uses an integer
 * Rectangle, the other a RectangleF.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace dotPicDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// patternPanelにパターンを描画
        /// </summary>
        private void DrawPatternPanel()
        {
            // The selected row's index doubles as the pattern number, so the order of the list's
            // rows decides which style each row previews.
            try
            {
                // With no row selected, SelectedItems is empty and indexing element 0 throws.
                patternNo = patternListView.SelectedItems[0].Index;
            }
            catch
            {
                // Any exception lands here, so an empty selection previews pattern 0, which is
                // Horizontal.
                patternNo = 0;
            }

            // Numbers outside 0 to 40 still yield a style, Percent90, so this call never fails on
            // a bad index.
            HatchStyle hatchStyle = HatchStyleFromPatternNo(patternNo);

            // The bitmap takes the panel's size at the time of the call, so a later resize needs
            // another call for the pattern to cover the panel again; 32bpp ARGB keeps the alpha of
            // both colors.
            patternBMP = new Bitmap(
                patternPanel.Width,
                patternPanel.Height,
                PixelFormat.Format32bppArgb);

            // The foreground panel's color draws the hatch lines and the background panel's color
            // fills the gaps between them, so changing either panel's color only shows here after
            // a redraw.
            HatchBrush hatchBrush = new HatchBrush(
                hatchStyle,
                foreColorPanel.BackColor,
                backColorPanel.BackColor);

            Graphics g = Graphics.FromImage(patternBMP);

            // The whole bitmap is filled from its origin, so the preview has no unpainted border.
            g.FillRectangle(
                hatchBrush,
                0,
                0,
                patternBMP.Width,
                patternBMP.Height);

            // patternBMP stays in the field and on the panel, so it is not disposed here; the
            // panel keeps drawing it after the Graphics is released.
            patternPanel.BackgroundImage = patternBMP;

            // Only the Graphics and the brush are released, both after the fill and after the
            // bitmap is handed to the panel.
            g.Dispose();
            hatchBrush.Dispose();
        }

        /// <summary>
        /// HatchStyleの決定
        /// </summary>
        /// <param name="number">パターンの番号</param>
        /// <returns>HatchStyle</returns>
        private HatchStyle HatchStyleFromPatternNo(int number)
        {
            // Every number from 0 to 40 has a case of its own; this starting value is replaced.
            HatchStyle hatchStyle = HatchStyle.Percent05;

            // Each case maps one list position to one HatchStyle value, so the table is only as
            // long as the list it mirrors.
            switch (number)
            {
                case 0:
                    hatchStyle = HatchStyle.Horizontal;
                    break;
                case 1:
                    hatchStyle = HatchStyle.Vertical;
                    break;
                case 2:
                    hatchStyle = HatchStyle.ForwardDiagonal;
                    break;
                case 3:
                    hatchStyle = HatchStyle.BackwardDiagonal;
                    break;
                case 4:
                    hatchStyle = HatchStyle.Cross;
                    break;
                case 5:
                    hatchStyle = HatchStyle.DiagonalCross;
                    break;
                case 6:
                    hatchStyle = HatchStyle.LightDownwardDiagonal;
                    break;
                case 7:
                    hatchStyle = HatchStyle.LightUpwardDiagonal;
                    break;
                case 8:
                    hatchStyle = HatchStyle.DarkDownwardDiagonal;
                    break;
                case 9:
                    hatchStyle = HatchStyle.DarkUpwardDiagonal;
                    break;
                case 10:
                    hatchStyle = HatchStyle.WideDownwardDiagonal;
                    break;
                case 11:
                    hatchStyle = HatchStyle.WideUpwardDiagonal;
                    break;
                case 12:
                    hatchStyle = HatchStyle.LightVertical;
                    break;
                case 13:
                    hatchStyle = HatchStyle.LightHorizontal;
                    break;
                case 14:
                    hatchStyle = HatchStyle.NarrowVertical;
                    break;
                case 15:
                    hatchStyle = HatchStyle.NarrowHorizontal;
                    break;
                case 16:
                    hatchStyle = HatchStyle.DarkVertical;
                    break;
                case 17:
                    hatchStyle = HatchStyle.DarkHorizontal;
                    break;
                case 18:
                    hatchStyle = HatchStyle.DashedDownwardDiagonal;
                    break;
                case 19:
                    hatchStyle = HatchStyle.DashedUpwardDiagonal;
                    break;
                case 20:
                    hatchStyle = HatchStyle.DashedVertical;
                    break;
                case 21:
                    hatchStyle = HatchStyle.DashedHorizontal;
                    break;
                case 22:
                    hatchStyle = HatchStyle.SmallConfetti;
                    break;
                case 23:
                    hatchStyle = HatchStyle.LargeConfetti;
                    break;
                case 24:
                    hatchStyle = HatchStyle.ZigZag;
                    break;
                case 25:
                    hatchStyle = HatchStyle.Wave;
                    break;
                case 26:
                    hatchStyle = HatchStyle.DiagonalBrick;
                    break;
                case 27:
                    hatchStyle = HatchStyle.HorizontalBrick;
                    break;
                case 28:
                    hatchStyle = HatchStyle.Weave;
                    break;
                case 29:
                    hatchStyle = HatchStyle.Plaid;
                    break;
                case 30:
                    hatchStyle = HatchStyle.Divot;
                    break;
                case 31:
                    hatchStyle = HatchStyle.DottedGrid;
                    break;
                case 32:
                    hatchStyle = HatchStyle.DottedDiamond;
                    break;
                case 33:
                    hatchStyle = HatchStyle.Shingle;
                    break;
                case 34:
                    hatchStyle = HatchStyle.Trellis;
                    break;
                case 35:
                    hatchStyle = HatchStyle.Sphere;
                    break;
                case 36:
                    hatchStyle = HatchStyle.SmallGrid;
                    break;
                case 37:
                    hatchStyle = HatchStyle.SmallCheckerBoard;
                    break;
                case 38:
                    hatchStyle = HatchStyle.LargeCheckerBoard;
                    break;
                case 39:
                    hatchStyle = HatchStyle.OutlinedDiamond;
                    break;
                case 40:
                    hatchStyle = HatchStyle.SolidDiamond;
                    break;
                // Reached for negative numbers and anything from 41 up, for example 41 gives
                // Percent90.
                default:
                    hatchStyle = HatchStyle.Percent90;
                    break;
            }

            return hatchStyle;
        }

        /// <summary>
        /// SelectPosからPointFへ変換(Rectangle用)
        /// </summary>
        /// <param name="pos">SelectPos</param>
        /// <param name="rect">矩形</param>
        /// <returns>変換後のPointF</returns>
        public PointF SelectPosToPointF(int pos, Rectangle rect)
        {
            // Positions form a 3x3 grid: 0 is the centre, 1 to 3 the top row, 4 and 5 the middle
            // left and right, and 6 to 8 the bottom row. Width and Height are ints, so every
            // division truncates before the conversion to float.
            PointF p = new PointF(
                rect.Left + (rect.Width / 2),
                rect.Top + (rect.Height / 2));

            // A pos outside 0 to 8 matches no case and keeps the centre set above.
            switch (pos)
            {
                // Same point as the starting value; listed so that every grid position has an
                // explicit case.
                case 0:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 2));
                    break;
                case 1:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 3));
                    break;
                case 2:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 3));
                    break;
                // Example with Left 10, Top 20, Width 100, Height 50: x is 10 + 100 / 3 * 2 = 10 +
                // 33 * 2 = 76, not 76.67, and y is 20 + 50 / 3 = 36.
                case 3:
                    p = new PointF(
                        rect.Left + (rect.Width / 3 * 2),
                        rect.Top + (rect.Height / 3));
                    break;
                case 4:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 2));
                    break;
                case 5:
                    p = new PointF(
                        rect.Left + (rect.Width / 3 * 2),
                        rect.Top + (rect.Height / 2));
                    break;
                case 6:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 3 * 2));
                    break;
                case 7:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 3 * 2));
                    break;
                case 8:
                    p = new PointF(
                        rect.Left + (rect.Width / 3 * 2),
                        rect.Top + (rect.Height / 3 * 2));
                    break;
            }

            return p;
        }

        /// <summary>
        /// SelectPosからPointFへ変換(RectangleF用)
        /// </summary>
        /// <param name="pos">SelectPos</param>
        /// <param name="rect">矩形</param>
        /// <returns>変換後のPointF</returns>
        public PointF SelectPosToPointF2(int pos, RectangleF rect)
        {
            // Width and Height are floats here, so nothing truncates; a pos outside 0 to 8 keeps
            // this centre point.
            PointF p = new PointF(
                rect.Left + (rect.Width / 2),
                rect.Top + (rect.Height / 2));

            switch (pos)
            {
                case 0:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 2));
                    break;
                // Rows differ from the Rectangle version: the top row sits at one fifth of the
                // height, not one third. With Left 0, Top 0, Width 90, Height 40 this gives (30,
                // 8).
                case 1:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 5));
                    break;
                case 2:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 5));
                    break;
                case 3:
                    // Because Width is a float, dividing by 3f and by 3 give the same value, so
                    // this case agrees with case 5 in x.
                    p = new PointF(
                        rect.Left + (rect.Width / 3f * 2f),
                        rect.Top + (rect.Height / 5));
                    break;
                case 4:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 2));
                    break;
                case 5:
                    p = new PointF(
                        rect.Left + (rect.Width / 3 * 2),
                        rect.Top + (rect.Height / 2));
                    break;
                // The bottom row sits at five eighths of the height, not two thirds. With Width 90
                // and Height 40 this gives (30, 25), and cases 7 and 8 give x 45 and 60 on the
                // same row.
                case 6:
                    p = new PointF(
                        rect.Left + (rect.Width / 3),
                        rect.Top + (rect.Height / 8 * 5));
                    break;
                case 7:
                    p = new PointF(
                        rect.Left + (rect.Width / 2),
                        rect.Top + (rect.Height / 8 * 5));
                    break;
                case 8:
                    p = new PointF(
                        rect.Left + (rect.Width / 3 * 2),
                        rect.Top + (rect.Height / 8 * 5));
                    break;
            }

            return p;
        }

        /// <summary>
        /// Every selection change, deselection included, rebuilds the whole preview bitmap, so a
        /// deselection shows pattern 0 through the fallback in DrawPatternPanel.
        /// </summary>
        private void PatternListView_SelectedIndexChanged(
            object sender,
            System.EventArgs e)
        {
            DrawPatternPanel();
        }
    }
}
