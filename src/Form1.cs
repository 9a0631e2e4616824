/*
 * Sets up a Windows Forms pixel-art editor: the fields hold the cell grid size, cursor position,
 * tool flags and the bitmaps shown in the picture boxes, and the constructor runs the initializers
 * in a fixed order. InitializeObject sets the starting colors and binds the shared bitmaps to
 * their picture boxes. InitializeGradetion paints the gradient swatch, InitializePanel draws ruler
 * ticks and cursor markers around the small preview, and InitializeDrawImage sizes the main canvas
 * to square cells and draws its grid. InitializeObject has to run before InitializeDrawImage,
 * because InitializeDrawImage copies drawPictureBox.Image, which InitializeObject sets to drawBMP.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

namespace dotPicDraw
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : Form
	{
		/// <summary>
		/// Side length in pixels of the main canvas bitmaps, which InitializeDrawImage divides into
		/// cells; with 16 cells each cell is 800 / 16 = 50 px.
		/// </summary>
		private const int dispSize = 800;
		/// <summary>
		/// Number of cells across and down the working image; every grid calculation divides by
		/// these, so they must stay above zero.
		/// </summary>
		private int workSize_Width = 16;
		private int workSize_Height = 16;
		private int copyWorkSize_Width = 16;
		private int copyWorkSize_Height = 16;
		/// <summary>
		/// One-based column and row of the edit cursor; InitializePanel subtracts 1 before turning
		/// them into pixel offsets.
		/// </summary>
		private int cursorPositionX = 1;
		private int cursorPositionY = 1;
		private int undoCount = 0;
		private int drawCount = 0;
		private int patternNo = 0;
		private int bezier = 0;
		private int dent = 4;

		private bool diagramStart = false;
		private bool donotSave = false;
		private bool unreDo = false;
		private bool thick = false;
		private bool center = false;
		private bool polygon = false;
		private bool polyLine = false;
		private bool polyFill = false;
		private bool paintCheck = false;
		private bool clipOut = false;
		private bool blurCheck = false;
		private bool spiral = false;
		private bool screwFirst = true;
		private bool spirographFirst = true;
		private bool gradeType = false;
		/// <summary>
		/// Static array of eleven images: the first entry differs and the other ten share one
		/// resource; undoImage refers to this same array, so writes through undoImage change it for
		/// every Form1.
		/// </summary>
		private static readonly Image[] images = new Image[] {
            dotPicDraw.Properties.Resources.oldselect,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04,
            dotPicDraw.Properties.Resources.old2025_09_18_18_28_04
        };

		/// <summary>
		/// Coordinate scratch values kept between events; they start at the origin.
		/// </summary>
		private double x = 0;
		private double y = 0;
		private double x0 = 0;
		private double y0 = 0;
		private double xx = 0;
		private double yy = 0;

		private float rotate = 0f;

		private Point diagramStartPoint = new Point(0, 0);
		/// <summary>
		/// Fixed-capacity buffers: up to 20 polygon vertices, 4 Bezier control points and 16 star
		/// points.
		/// </summary>
		private Point[] polyPoint = new Point[20];
		private Point[] bezierPoint = new Point[4];
		private PointF[] starPoint = new PointF[16];
		private PointF pointFStart;
		/// <summary>
		/// 24×24 ARGB bitmap that InitializeObject sets as backColorPanel's background image, so it
		/// is drawn behind that panel's color.
		/// </summary>
		private readonly Bitmap transparentBMP = new Bitmap(24, 24, PixelFormat.Format32bppArgb);

		/// <summary>
		/// The preview bitmap: selectPictureBox, scrollPictureBox and undoImage[0] all end up
		/// holding this one object.
		/// </summary>
		private Bitmap selectBMP = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
		/// <summary>
		/// Canvas bitmap, replaced in InitializeDrawImage by a copy that carries the grid lines.
		/// </summary>
		private Bitmap drawBMP = new Bitmap(dispSize, dispSize, PixelFormat.Format32bppArgb);
		private Bitmap tileBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
		private Bitmap patternBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
		private Bitmap gradetionBMP = new Bitmap(64, 64, PixelFormat.Format32bppArgb);
		private Bitmap copyBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
		private Bitmap pasteBMP = new Bitmap(192, 192, PixelFormat.Format32bppArgb);
		private Bitmap tempBMP = new Bitmap(16, 16, PixelFormat.Format32bppArgb);
		private Bitmap animeBMP = new Bitmap(80, 80, PixelFormat.Format32bppArgb);
		private Bitmap gridPosBMP = new Bitmap(66, 66);
		private Bitmap roundBMP = new Bitmap(66, 66);

		/// <summary>
		/// Refers to the static images array itself, so undoImage[i] and images[i] are the same
		/// slot.
		/// </summary>
		private Image[] undoImage = images;

		private int animeX = 0;
		private int animeY = 0;

		/// <summary>
		/// One-based, like cursorPositionX/Y.
		/// </summary>
		private Point undoPoint = new Point(1, 1);

		private Form3 warningDialog = new Form3();
		private Mutex mutex;
		private MenuStrip menuStrip1;
		private PictureBox drawPictureBox;
		private TabControl figureTabControl;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel2;
		private Label label6;
		private TabPage tabPage3;
		private Panel chengColorPanel;
		private Label label35;
		private Button colorChengButton;
		private Button allTranceButton;
		private Button transparentButton;
		private Label label17;
		private Panel backColorPanel;
		private Button colorChengeButton;
		private GroupBox foreGroupBox;
		private Panel foreColorPanel;
		private Label label3;
		private Label label2;
		private Label label1;
		private NumericUpDown greenNumericUpDown;
		private NumericUpDown redNumericUpDown;
		private NumericUpDown blueNumericUpDown;
		private RadioButton fillNkakuRadioButton;
		private Label label28;
		private NumericUpDown cornerNumericUpDown;
		private RadioButton nkakuRadioButton;
		private RadioButton fillEllipseRadioButton;
		private RadioButton ellipseRadioButton;
		private RadioButton lineRadioButton;
		private RadioButton fillSqareRadioButton;
		private RadioButton sqareRadioButton;
		private RadioButton dotRadioButton;
		private Button upButton;
		private Button leftButton;
		private Button rightButton;
		private Button downButton;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label34;
		private Panel roundSelectPanel;
		private Label angleLabel;
		private Panel gradetionPanel;
		private Label gradetionPosLabel;
		private RadioButton centerRadioButton;
		private RadioButton overRadioButton;
		private Label label23;
		private Label label22;
		private Button secondColorButton;
		private Button firstColorButton;
		private CheckBox gradetionCheckBox;
		private Panel patternPanel;
		private CheckBox patternCheckBox;
		private NumericUpDown animePiceCount;
		private NumericUpDown speedNumericUpDown;
		private Label label24;
		private Label label25;
		private PictureBox animePictureBox;
		private Label label27;
		private Button animeButton;
		private Panel displayPanel;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog allSaveFileDialog;
		private SaveFileDialog partSaveFileDialog;
		private FontDialog fontDialog;
		private ImageList imageList14;
		private ToolTip toolTip;
		private System.Windows.Forms.Timer timer;
		private PictureBox scrollPictureBox;
		private PictureBox copyPictureBox;
		private PictureBox selectPictureBox;
		private PictureBox tilePictureBox;
		private Panel posSelectPanel;
		private Label label5;
		private Label label36;
		private Label label19;
		private Label label15;
		private Label label14;
		private Label label12;
		private Label label11;
		private Label label21;
		private Label sizeLabel;
		private MenuStrip menuStrip2;
		private ToolStripMenuItem ファイルToolStripMenuItem;
		private ToolStripMenuItem 新規ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem 開くToolStripMenuItem;
		private ToolStripMenuItem 画像挿入ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 部分保存ToolStripMenuItem;
		private ToolStripMenuItem 全体保存ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem 終了ToolStripMenuItem;
		private ToolStripMenuItem 編集ToolStripMenuItem;
		private ToolStripMenuItem 前に戻すToolStripMenuItem;
		private ToolStripMenuItem やり直すToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem コピーToolStripMenuItem;
		private ToolStripMenuItem 貼付けToolStripMenuItem;
		private ToolStripMenuItem 設定ToolStripMenuItem;
		private ToolStripMenuItem 左右反転ToolStripMenuItem;
		private ToolStripMenuItem 上下反転ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem 左９０度回転ToolStripMenuItem;
		private ToolStripMenuItem 右９０度回転ToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem 左鏡面ToolStripMenuItem;
		private ToolStripMenuItem 上鏡面ToolStripMenuItem;
		private ToolStripMenuItem ヘルプToolStripMenuItem;
		private ToolStripComboBox toolStripComboBox1;
		private ToolStripMenuItem ヘルプToolStripMenuItem1;
		private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private ToolStripTextBox posiLabel;
		private ToolStripTextBox positionLabel;
		private ToolStripTextBox posiColLabel;
		private ToolStripTextBox posiRGBLabel;
		private ToolStripTextBox posiHSLLabel;
		private ToolStripTextBox toolStripTextBox1;
		private ToolStripMenuItem newToolStripMenuItem1;
		private ToolStripMenuItem openToolStripMenuItem;
		private ToolStripMenuItem saveToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		private ToolStripMenuItem undoToolStripMenuItem;
		private ToolStripMenuItem redoToolStripMenuItem;
		private ToolStripMenuItem lrToolStripMenuItem;
		private ToolStripMenuItem udToolStripMenuItem;
		private ToolStripMenuItem l90ToolStripMenuItem;
		private ToolStripMenuItem r90ToolStripMenuItem;
		private ToolStripMenuItem lmToolStripMenuItem;
		private ToolStripMenuItem udToolStripMenuItem1;
		private Label label30;
		private Label label32;
		private Label label37;
		private NumericUpDown xNumericUpDown;
		private NumericUpDown yNumericUpDown;
		private ToolStripTextBox toolStripTextBox2;
		private Label label4;
		private NumericUpDown transparNumericUpDown;
		private Panel tileBackPanel;
		private Label label26;
		private ColorDialog colorDialog;
		private ImageList imagePatList;
		private Button gradeChengeButton;
		private NumericUpDown colorValueUpDown;
		private Label label31;
		private ToolStripMenuItem 背景色ToolStripMenuItem;
		private ToolStripMenuItem 透明ToolStripMenuItem;
		private ToolStripMenuItem 白ToolStripMenuItem;
		private ToolStripMenuItem 黒ToolStripMenuItem;
		private TabControl paintTabControl;
		private TabPage tabPage5;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private GroupBox groupBox9;
		private CheckBox frameCheckBox;
		private GroupBox groupBox5;
		private Panel shadowColorPanel;
		private CheckBox shadowCheckBox;
		private Button fontButton;
		private TextBox textBox;
		private Panel frameColorPanel;
		private CheckBox stringCheckBox;
		private Label label33;
		private NumericUpDown shadowNumeric;
		private ListView patternListView;
		private PictureBox switchPictureBox;
		private ImageList imageList32;
		private PictureBox centerPictureBox;
		private Label centerLabel;
		private Label label38;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem aniGifToolStripMenuItem;
		private SaveFileDialog aniSaveFileDialog;
		private PictureBox gifPictureBox;
		private Panel panel1;
		private NumericUpDown roundNumericUpDown;
		private GroupBox groupBox3;
		private Label label39;
		private Label label40;
		private CheckBox polyCheckBox;
		public ListView pointListView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private Button polyFillButton;
		private Button polyLineButton;
		private Button allResetButton;
		private Label label13;
		private Label label16;
		private Label spcLabel;
		private Label tipLabel;
		private NumericUpDown spcNumericUpDown;
		private NumericUpDown tipNumericUpDown;
		private DomainUpDown lineDomainUpDown;
		private Label label43;
		private Panel panel3;
		private HScrollBar hScrollBar;
		private Button resetButton;
		private CheckBox stalkerCheck;
		private RadioButton bezierRadioButton;
		private Label label20;
		private CheckBox starCheckBox;
		private Label label41;
		private TrackBar dentTrackBar;
		private Panel panel4;
		private Label label42;
		private Button paintButton;
		private ToolStripMenuItem 領域ToolStripMenuItem1;
		private ToolStripMenuItem 選択領域全消去ToolStripMenuItem;
		private Button clipButton;
		private Button blurButton;
		private CheckBox gradeCornerCheck;
		private CheckBox gradeEllipseCheck;
		private Panel panel5;
		private CheckBox ySmallCheckBox;
		private CheckBox xSmallCheckBox;
		private Panel panel6;
		private Panel panel7;
		private ImageList frameImageList;
		private ImageList fillImageList;
		private TabPage tabPage4;
		private RadioButton spiralRadioButton;
		private NumericUpDown inRNumericUpDown;
		private NumericUpDown turnNumericUpDown;
		private TrackBar pitchTrackBar;
		private Label label45;
		private Label label44;
		private Label label46;
		private PictureBox spiralPictureBox;
		private Button setButton;
		private Label label29;
		private NumericUpDown sizeNumericUpDown;
		private RadioButton screwRadioButton;
		private CheckBox incrementCheckBox;
		private Label label48;
		private TrackBar moveTrackBar;
		private Label label47;
		private Label label18;
		private Button LRButton;
		private Button RrotateButton;
		private Button LrotateButton;
		private Button UDButton;
		private RadioButton spirographRadioButton;
		private TabPage tabPage8;
		private Button R90PButton;
		private Button L90PButton;
		private Button UDPButton;
		private Button LRPButton;
		private TrackBar movePHTrackBar;
		private RadioButton cornRadioButton;
		private CheckBox smallSizeCheckBox;
		private Label label52;
		private NumericUpDown heightPNumericUpDown;
		private Button setPButton;
		private PictureBox polygonPictureBox;
		private Label label53;
		private Label label54;
		private NumericUpDown diameterNumericUpDown;
		private NumericUpDown cornerPNumericUpDown;
		private RadioButton timberRadioButton;
		private Label label55;
		private NumericUpDown squintNumericUpDown;
		private Label label56;
		private NumericUpDown sizePNumericUpDown;
		private ImageList polygonImageList;
		private Label label57;
		private NumericUpDown rotateNumericUpDown;
		private TrackBar movePWTrackBar;
		private PictureBox strPictureBox;
		private ToolStripMenuItem l45ToolStripMenuItem;
		private ToolStripMenuItem R45ToolStripMenuItem;
		private ToolStripComboBox angleToolStripComboBox;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem 左自由角度回転ToolStripMenuItem;
		private ToolStripMenuItem 右自由角度回転ToolStripMenuItem;
		private IContainer components = null;

		/// <summary>
		/// The initializers run in dependency order: InitializeObject assigns the bitmaps and
		/// colors that InitializeGradetion, InitializePanel and InitializeDrawImage then read.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			InitializeObject();
			InitializeGradetion();
			RoundSelectDraw(0);
			InitializePanel();
			InitializeDrawImage();
			DrawPatternPanel();
			// Picks up selectBMP, which InitializeObject put into selectPictureBox;
			// InitializePanel uses only a local bitmap of the same name, so the field is unchanged
			// here.
			undoImage[0] = selectPictureBox.Image;

			// The new mutex has no owner, so WaitOne returns at once on this thread and
			// ReleaseMutex hands it back; the object stays in the field afterwards.
			mutex = new Mutex();
			mutex.WaitOne();
			mutex.ReleaseMutex();
		}


		/// <summary>
		/// 初期化
		/// </summary>
		private void InitializeObject()
		{
			// Starting colors: black foreground, white background; the swaps below end with these
			// two exchanged.
			foreColorPanel.BackColor = Color.Black;
			backColorPanel.BackColor = Color.White;
			//前景色調整色ボタンをイニシャライズ
			firstColorButton.BackColor = Color.White;
			//背景色調整色ボタンをイニシャライズ
			secondColorButton.BackColor = Color.Black;
			chengColorPanel.BackColor = Color.White;

			//筆当たり判定用ビットマップ生成
			tempBMP = new Bitmap(drawPictureBox.Width, drawPictureBox.Height, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(tempBMP);
			SolidBrush brush = new SolidBrush(Color.Transparent);
			graphics.FillRectangle(brush, 0, 0, tempBMP.Width, tempBMP.Height);
			graphics.Dispose();
			brush.Dispose();
			tempBMP.Dispose();
			// The canvas and preview bitmaps are shared objects, not copies: drawing into
			// selectBMP changes what selectPictureBox and scrollPictureBox show once they repaint.
			drawPictureBox.Image = drawBMP;
			selectPictureBox.Image = selectBMP;
			undoImage[0] = selectBMP;
			copyPictureBox.Image = copyBMP;
			copyPictureBox.BackgroundImage = copyBMP;
			scrollPictureBox.Image = selectBMP;

			//指定されたサイズのビットマップ画像生成
			tempBMP = new Bitmap(workSize_Width, workSize_Height, PixelFormat.Format32bppArgb);
			graphics = Graphics.FromImage(tempBMP);
			brush = new SolidBrush(Color.Transparent);
			graphics.FillRectangle(brush, 0, 0, tempBMP.Width, tempBMP.Height);
			animePictureBox.Image = animeBMP;
			tilePictureBox.BackgroundImage = tileBMP;
			graphics.Dispose();
			brush.Dispose();

			//OpenFileDialogの初期表示ディレクトリをマイピクチャの場所にセット
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			// All three file dialogs open in the user's Pictures folder.
			allSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
			partSaveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

			// Both toggle images start on the first imageList32 entry, so that list must hold at
			// least one image.
			switchPictureBox.Image = imageList32.Images[0];
			centerPictureBox.Image = imageList32.Images[0];

			//デフォルトのカラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			backColorPanel.BackgroundImage = transparentBMP;
			DrawPatternPanel();

			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);

			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);

			// The transparent bitmap is assigned to backColorPanel's background again before the
			// second pattern redraw.
			backColorPanel.BackgroundImage = transparentBMP;
			DrawPatternPanel();

			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);
			//カラーを入れ替え
			(backColorPanel.BackColor, foreColorPanel.BackColor) = (foreColorPanel.BackColor, backColorPanel.BackColor);

			// Needs pointListView to hold at least one item; TopItem is null on an empty list, and
			// this line would then throw NullReferenceException.
			pointListView.TopItem.Selected = true;

			// Needs at least eight entries in the angle combo box, or the assignment throws
			// ArgumentOutOfRangeException.
			angleToolStripComboBox.SelectedIndex = 7;
		}

		/// <summary>
		/// デフォルトのグラデーションを設定
		/// </summary>
		private void InitializeGradetion()
		{
			// グラデーションを生成する際に色残しを防ぐためにクリア
			gradetionBMP = new Bitmap(gradetionPanel.Width, gradetionPanel.Height, PixelFormat.Format32bppArgb);

			// The two gradient ends are the colors of the first and second swatch buttons: white
			// and black after InitializeObject.
			Color firstColor = firstColorButton.BackColor;
			Color secondColor = secondColorButton.BackColor;
			Graphics graphics = Graphics.FromImage(gradetionBMP);
			Rectangle rect = new Rectangle(0, 0, gradetionBMP.Width, gradetionBMP.Height);

			// オーバーラジオボタンがチェックされているなら
			if (overRadioButton.Checked)
			{
				// 線形グラデーションを生成
				LinearGradientBrush brush = new LinearGradientBrush(rect, firstColor, secondColor, int.Parse(angleLabel.Text));
				graphics.FillRectangle(brush, rect);
				brush.Dispose();
			}

			// センターラジオボタンがチェックされているなら
			if (centerRadioButton.Checked)
			{
				// gradetionPosLabel holds an integer position index that SelectPosToPointF turns
				// into the gradient's center inside rect; non-integer text throws here.
				int index = int.Parse(gradetionPosLabel.Text);
				GraphicsPath path = new GraphicsPath();
				// gradeType picks the shape of the radial gradient's outline: true gives a
				// rectangle, false an ellipse.
				if (gradeType)
				{
					// パスをきょうけいで生成
					path.AddRectangle(rect);
				}
				else
				{
					// パスを楕円で生成
					path.AddEllipse(rect);
				}
				PathGradientBrush brush = new PathGradientBrush(path);
				// グラデーションの基準となる点を設定
				brush.CenterPoint = SelectPosToPointF(index, rect);
				// 色を代入
				brush.CenterColor = firstColorButton.BackColor;
				// A single surround color applies to every point of the path outline, so the edge
				// is uniformly the second color.
				brush.SurroundColors = new Color[] { secondColorButton.BackColor };
				graphics.FillRectangle(brush, rect);
				brush.Dispose();
				path.Dispose();
			}

			// If neither radio button is checked, the bitmap stays blank and the swatch shows
			// nothing.
			gradetionPanel.BackgroundImage = gradetionBMP;
			graphics.Dispose();
		}

		/// <summary>
		/// パネルをサイズに合わせて初期化
		/// </summary>
		private void InitializePanel()
		{
			// Resets the preview to 256×256 before snapping it; any exception from setting the
			// size is ignored.
			try
			{
				selectPictureBox.Width = 256;
				selectPictureBox.Height = 256;
			}
			catch { }
			// Rounds the preview size down to a multiple of the cell count: 256 / 16 * 16 = 256,
			// while 20 cells gives 256 / 20 * 20 = 240. A zero cell count throws
			// DivideByZeroException here, outside the try.
			int width = selectPictureBox.Width / workSize_Width * workSize_Width;
			int height = selectPictureBox.Height / workSize_Height * workSize_Height;
			try
			{
				selectPictureBox.Width = width;
				selectPictureBox.Height = height;
			}
			catch { }

			// 透明なビットマップを生成
			Bitmap selectBMP = new Bitmap(displayPanel.Width, displayPanel.Height, PixelFormat.Format32bppArgb);
			Graphics graphics = Graphics.FromImage(selectBMP);

			Pen penA = new Pen(Color.DarkOrange);
			// Ticks run from the panel's top edge down to the preview's top, one every
			// workSize_Width pixels along the preview's width, so they fill the margin above it.
			for (int i = 0; i <= selectPictureBox.Width; i += workSize_Width)
			{
				graphics.DrawLine(penA, selectPictureBox.Location.X + i, 0, selectPictureBox.Location.X + i, selectPictureBox.Location.Y);
			}
			// Same as above for rows: ticks in the left margin, one every workSize_Height pixels.
			for (int i = 0; i <= selectPictureBox.Height; i += workSize_Height)
			{
				graphics.DrawLine(penA, 0, selectPictureBox.Location.Y + i, selectPictureBox.Location.X, selectPictureBox.Location.Y + i);
			}
			// Column marker, drawn 16 px above the preview and centered on the cursor column. With
			// 16 cells and cursorPositionX = 1 its x is Location.X + (16 − image width) / 2 + 1;
			// imageList14 must hold at least two images.
			graphics.DrawImage(imageList14.Images[0], (selectPictureBox.Location.X + (cursorPositionX - 1) * workSize_Width) + ((workSize_Width - imageList14.Images[0].Width) / 2) + 1, selectPictureBox.Location.Y - 16);
			// Row marker, drawn 16 px to the left of the preview and centered on the cursor row in
			// the same way.
			graphics.DrawImage(imageList14.Images[1], (selectPictureBox.Location.X - 16), (selectPictureBox.Location.Y + (cursorPositionY - 1) * workSize_Height) + ((workSize_Height - imageList14.Images[1].Height) / 2) + 1);
			displayPanel.BackgroundImage = selectBMP;
			graphics.Dispose();
			penA.Dispose();

			// Setting Value throws ArgumentOutOfRangeException when the size is outside the
			// control's Minimum/Maximum, and raises ValueChanged when the value differs.
			xNumericUpDown.Value = workSize_Width;
			yNumericUpDown.Value = workSize_Height;
			sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
		}

		/// <summary>
		/// 初期化用
		/// </summary>
		private void InitializeDrawImage()
		{
			// 表示パネルのサイズ調整
			drawPictureBox.Width = dispSize / workSize_Width * workSize_Width;
			drawPictureBox.Height = dispSize / workSize_Height * workSize_Height;

			// 一番小さいサイズに合わせることで、表示用基準サイズを生成
			int width = drawPictureBox.Width / workSize_Width;
			int height = drawPictureBox.Height / workSize_Height;
			// Trace for 20×10 cells: width = 40 and height = 80, so this branch is skipped and the
			// next sets height to 40 and the canvas to 800×400. With 16×16 both sizes are 50, both
			// branches run and nothing changes.
			if (width >= height)
			{
				width = height;
				drawPictureBox.Width = width * workSize_Width;
			}
			if (width <= height)
			{
				height = width;
				drawPictureBox.Height = height * workSize_Height;
			}

			// 初期化
			int countX = 0;
			int countY = 0;
			// new Bitmap(Image) copies the current canvas image at its size, so
			// drawPictureBox.Image must already be set (InitializeObject sets it to the blank
			// drawBMP); anything already on that image is kept under the new lines.
			drawBMP = new Bitmap(drawPictureBox.Image);
			Graphics graphics = Graphics.FromImage(drawBMP);

			Pen normalLinePen = new Pen(Color.Black)
			{
				DashStyle = DashStyle.Dash
			};
			Pen selectLinePen = new Pen(Color.Red, 2.0F)
			{
				DashStyle = DashStyle.DashDot
			};

			// Vertical lines at width, 2·width and so on up to the canvas width; countX caps them
			// at workSize_Width lines. For 16 cells of 50 px they fall at 50, 100 … 800.
			for (int i = width; i <= drawPictureBox.Width; i += width)
			{
				if (countX < workSize_Width)
				{
					graphics.DrawLine(normalLinePen, i, 0, i, drawPictureBox.Height);
				}
				countX++;
			}
			// Horizontal lines work the same way, capped by countY at workSize_Height.
			for (int i = height; i <= drawPictureBox.Height; i += height)
			{
				if (countY < workSize_Height)
				{
					graphics.DrawLine(normalLinePen, 0, i, drawPictureBox.Width, i);
				}
				countY++;
			}

			// Red dash-dot lines mark the canvas midpoint; for 800 px and 16 cells they fall at
			// 400, between the eighth and ninth cells.
			graphics.DrawLine(selectLinePen, drawPictureBox.Width / 2, 0, drawPictureBox.Width / 2, drawPictureBox.Height);
			graphics.DrawLine(selectLinePen, 0, drawPictureBox.Height / 2, drawPictureBox.Width, drawPictureBox.Height / 2);

			drawPictureBox.Image = drawBMP;
			graphics.Dispose();
			normalLinePen.Dispose();
			selectLinePen.Dispose();

			// Labelに反映
			xNumericUpDown.Value = workSize_Width;
			yNumericUpDown.Value = workSize_Height;
			sizeLabel.Text = workSize_Width.ToString() + "×" + workSize_Height.ToString();
		}
	}
}
