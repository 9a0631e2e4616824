namespace dotPicDraw
{
    partial class Form1
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "2",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "3",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "4",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "5",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "6",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "7",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "8",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem(new string[] {
            "9",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem(new string[] {
            "10",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem(new string[] {
            "11",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem(new string[] {
            "12",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem(new string[] {
            "13",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem(new string[] {
            "14",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem(new string[] {
            "15",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem(new string[] {
            "16",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem(new string[] {
            "17",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem(new string[] {
            "18",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem(new string[] {
            "19",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem(new string[] {
            "20",
            "0",
            "0"}, -1);
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("横線", 0);
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("縦線", 1);
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("右下がり斜線", 2);
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("右上がり斜線", 3);
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("格子", 4);
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("斜め格子", 5);
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("細い右下がり斜線", 6);
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("細い右上がり斜線", 7);
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("太い右下がり斜線", 8);
            System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("太い右上がり斜線", 9);
            System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("幅広右下がり斜線", 10);
            System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("幅広右上がり斜線", 11);
            System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem("細い縦線", 12);
            System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("細い横線", 13);
            System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("狭い縦線", 14);
            System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("狭い横線", 15);
            System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("太い縦線", 16);
            System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem("太い横線", 17);
            System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("破線右下がり", 18);
            System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("破線右上がり", 19);
            System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("破線縦", 20);
            System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("破線横", 21);
            System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("小さい紙吹雪", 22);
            System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("大きい紙吹雪", 23);
            System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("ジグザグ", 24);
            System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("波", 25);
            System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("斜めレンガ", 26);
            System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem("横レンガ", 27);
            System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem("織物", 28);
            System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem("格子じま", 29);
            System.Windows.Forms.ListViewItem listViewItem51 = new System.Windows.Forms.ListViewItem("芝", 30);
            System.Windows.Forms.ListViewItem listViewItem52 = new System.Windows.Forms.ListViewItem("点線格子", 31);
            System.Windows.Forms.ListViewItem listViewItem53 = new System.Windows.Forms.ListViewItem("点線ダイヤ", 32);
            System.Windows.Forms.ListViewItem listViewItem54 = new System.Windows.Forms.ListViewItem("屋根板", 33);
            System.Windows.Forms.ListViewItem listViewItem55 = new System.Windows.Forms.ListViewItem("ラティス", 34);
            System.Windows.Forms.ListViewItem listViewItem56 = new System.Windows.Forms.ListViewItem("球", 35);
            System.Windows.Forms.ListViewItem listViewItem57 = new System.Windows.Forms.ListViewItem("小さい格子", 36);
            System.Windows.Forms.ListViewItem listViewItem58 = new System.Windows.Forms.ListViewItem("小さい市松", 37);
            System.Windows.Forms.ListViewItem listViewItem59 = new System.Windows.Forms.ListViewItem("大きい市松", 38);
            System.Windows.Forms.ListViewItem listViewItem60 = new System.Windows.Forms.ListViewItem("ダイヤ格子", 39);
            System.Windows.Forms.ListViewItem listViewItem61 = new System.Windows.Forms.ListViewItem("ダイヤ", 40);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuStrip2 = new System.Windows.Forms.MenuStrip();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.allSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.partSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.aniSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.imageList14 = new System.Windows.Forms.ImageList(this.components);
            this.imageList32 = new System.Windows.Forms.ImageList(this.components);
            this.imagePatList = new System.Windows.Forms.ImageList(this.components);
            this.frameImageList = new System.Windows.Forms.ImageList(this.components);
            this.fillImageList = new System.Windows.Forms.ImageList(this.components);
            this.polygonImageList = new System.Windows.Forms.ImageList(this.components);
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.部分保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全体保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.aniGifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.やり直すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.左右反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上下反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.左９０度回転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右９０度回転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.左鏡面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上鏡面ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.左自由角度回転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.右自由角度回転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.白ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.黒ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.領域ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.選択領域全消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.ヘルプToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.l90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.r90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.l45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.R45ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.angleToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.posiLabel = new System.Windows.Forms.ToolStripTextBox();
            this.positionLabel = new System.Windows.Forms.ToolStripTextBox();
            this.posiColLabel = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.posiRGBLabel = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.posiHSLLabel = new System.Windows.Forms.ToolStripTextBox();
            this.drawPictureBox = new System.Windows.Forms.PictureBox();
            this.displayPanel = new System.Windows.Forms.Panel();
            this.selectPictureBox = new System.Windows.Forms.PictureBox();
            this.scrollPictureBox = new System.Windows.Forms.PictureBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.upButton = new System.Windows.Forms.Button();
            this.leftButton = new System.Windows.Forms.Button();
            this.rightButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tilePictureBox = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.copyPictureBox = new System.Windows.Forms.PictureBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.tileBackPanel = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.sizeLabel = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.xNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.xSmallCheckBox = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.yNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ySmallCheckBox = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.animePictureBox = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.animePiceCount = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.speedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.animeButton = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.gifPictureBox = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.figureTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.dotRadioButton = new System.Windows.Forms.RadioButton();
            this.lineRadioButton = new System.Windows.Forms.RadioButton();
            this.bezierRadioButton = new System.Windows.Forms.RadioButton();
            this.sqareRadioButton = new System.Windows.Forms.RadioButton();
            this.fillSqareRadioButton = new System.Windows.Forms.RadioButton();
            this.ellipseRadioButton = new System.Windows.Forms.RadioButton();
            this.fillEllipseRadioButton = new System.Windows.Forms.RadioButton();
            this.nkakuRadioButton = new System.Windows.Forms.RadioButton();
            this.fillNkakuRadioButton = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.paintButton = new System.Windows.Forms.Button();
            this.clipButton = new System.Windows.Forms.Button();
            this.blurButton = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.switchPictureBox = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.centerPictureBox = new System.Windows.Forms.PictureBox();
            this.centerLabel = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cornerNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.starCheckBox = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.dentTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lineDomainUpDown = new System.Windows.Forms.DomainUpDown();
            this.tipLabel = new System.Windows.Forms.Label();
            this.tipNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.spcLabel = new System.Windows.Forms.Label();
            this.spcNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.roundNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.polyCheckBox = new System.Windows.Forms.CheckBox();
            this.stalkerCheck = new System.Windows.Forms.CheckBox();
            this.pointListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.polyLineButton = new System.Windows.Forms.Button();
            this.polyFillButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.allResetButton = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.stringCheckBox = new System.Windows.Forms.CheckBox();
            this.textBox = new System.Windows.Forms.TextBox();
            this.fontButton = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.strPictureBox = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.frameCheckBox = new System.Windows.Forms.CheckBox();
            this.frameColorPanel = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.shadowCheckBox = new System.Windows.Forms.CheckBox();
            this.shadowColorPanel = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.shadowNumeric = new System.Windows.Forms.NumericUpDown();
            this.spiralRadioButton = new System.Windows.Forms.RadioButton();
            this.screwRadioButton = new System.Windows.Forms.RadioButton();
            this.spirographRadioButton = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.turnNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.inRNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.pitchTrackBar = new System.Windows.Forms.TrackBar();
            this.label48 = new System.Windows.Forms.Label();
            this.moveTrackBar = new System.Windows.Forms.TrackBar();
            this.label29 = new System.Windows.Forms.Label();
            this.sizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.incrementCheckBox = new System.Windows.Forms.CheckBox();
            this.spiralPictureBox = new System.Windows.Forms.PictureBox();
            this.setButton = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.LRButton = new System.Windows.Forms.Button();
            this.UDButton = new System.Windows.Forms.Button();
            this.LrotateButton = new System.Windows.Forms.Button();
            this.RrotateButton = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.timberRadioButton = new System.Windows.Forms.RadioButton();
            this.cornRadioButton = new System.Windows.Forms.RadioButton();
            this.label53 = new System.Windows.Forms.Label();
            this.cornerPNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.diameterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.heightPNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label55 = new System.Windows.Forms.Label();
            this.squintNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.rotateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label56 = new System.Windows.Forms.Label();
            this.sizePNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.smallSizeCheckBox = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.movePWTrackBar = new System.Windows.Forms.TrackBar();
            this.label14 = new System.Windows.Forms.Label();
            this.movePHTrackBar = new System.Windows.Forms.TrackBar();
            this.polygonPictureBox = new System.Windows.Forms.PictureBox();
            this.setPButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.LRPButton = new System.Windows.Forms.Button();
            this.UDPButton = new System.Windows.Forms.Button();
            this.L90PButton = new System.Windows.Forms.Button();
            this.R90PButton = new System.Windows.Forms.Button();
            this.paintTabControl = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.foreGroupBox = new System.Windows.Forms.GroupBox();
            this.foreColorPanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.redNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.greenNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.blueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.transparNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.backColorPanel = new System.Windows.Forms.Panel();
            this.colorChengeButton = new System.Windows.Forms.Button();
            this.transparentButton = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.chengColorPanel = new System.Windows.Forms.Panel();
            this.colorChengButton = new System.Windows.Forms.Button();
            this.allTranceButton = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.colorValueUpDown = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.gradetionCheckBox = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.firstColorButton = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.secondColorButton = new System.Windows.Forms.Button();
            this.gradeChengeButton = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.overRadioButton = new System.Windows.Forms.RadioButton();
            this.centerRadioButton = new System.Windows.Forms.RadioButton();
            this.roundSelectPanel = new System.Windows.Forms.Panel();
            this.posSelectPanel = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.angleLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gradetionPosLabel = new System.Windows.Forms.Label();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.gradeEllipseCheck = new System.Windows.Forms.CheckBox();
            this.gradeCornerCheck = new System.Windows.Forms.CheckBox();
            this.gradetionPanel = new System.Windows.Forms.Panel();
            this.patternCheckBox = new System.Windows.Forms.CheckBox();
            this.patternListView = new System.Windows.Forms.ListView();
            this.patternPanel = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawPictureBox)).BeginInit();
            this.displayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scrollPictureBox)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tilePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).BeginInit();
            this.panel7.SuspendLayout();
            this.tileBackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.animePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animePiceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gifPictureBox)).BeginInit();
            this.figureTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerPictureBox)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cornerNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dentTrackBar)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roundNumericUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strPictureBox)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.frameColorPanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.shadowColorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inRNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiralPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerPNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.squintNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizePNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePWTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePHTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.polygonPictureBox)).BeginInit();
            this.paintTabControl.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.foreGroupBox.SuspendLayout();
            this.foreColorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.redNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transparNumericUpDown)).BeginInit();
            this.backColorPanel.SuspendLayout();
            this.chengColorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorValueUpDown)).BeginInit();
            this.panel3.SuspendLayout();
            this.roundSelectPanel.SuspendLayout();
            this.posSelectPanel.SuspendLayout();
            this.gradetionPanel.SuspendLayout();
            this.patternPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip2
            // 
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.ファイルToolStripMenuItem,
            this.編集ToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.背景色ToolStripMenuItem,
            this.領域ToolStripMenuItem1,
            this.ヘルプToolStripMenuItem,
            this.ヘルプToolStripMenuItem1,
            this.newToolStripMenuItem1,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.lrToolStripMenuItem,
            this.udToolStripMenuItem,
            this.l90ToolStripMenuItem,
            this.r90ToolStripMenuItem,
            this.lmToolStripMenuItem,
            this.udToolStripMenuItem1,
            this.l45ToolStripMenuItem,
            this.R45ToolStripMenuItem,
            this.angleToolStripComboBox});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(1478, 24);
            this.menuStrip2.TabIndex = 0;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.新規ToolStripMenuItem,
            this.toolStripSeparator4,
            this.開くToolStripMenuItem,
            this.画像挿入ToolStripMenuItem,
            this.toolStripSeparator3,
            this.部分保存ToolStripMenuItem,
            this.全体保存ToolStripMenuItem,
            this.toolStripSeparator7,
            this.aniGifToolStripMenuItem,
            this.toolStripSeparator2,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 新規ToolStripMenuItem
            // 
            this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            this.新規ToolStripMenuItem.Text = "新規";
            this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 画像挿入ToolStripMenuItem
            // 
            this.画像挿入ToolStripMenuItem.Name = "画像挿入ToolStripMenuItem";
            this.画像挿入ToolStripMenuItem.Text = "画像挿入";
            this.画像挿入ToolStripMenuItem.Click += new System.EventHandler(this.画像挿入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 部分保存ToolStripMenuItem
            // 
            this.部分保存ToolStripMenuItem.Name = "部分保存ToolStripMenuItem";
            this.部分保存ToolStripMenuItem.Text = "部分保存";
            this.部分保存ToolStripMenuItem.Click += new System.EventHandler(this.部分保存ToolStripMenuItem_Click);
            // 
            // 全体保存ToolStripMenuItem
            // 
            this.全体保存ToolStripMenuItem.Name = "全体保存ToolStripMenuItem";
            this.全体保存ToolStripMenuItem.Text = "全体保存";
            this.全体保存ToolStripMenuItem.Click += new System.EventHandler(this.全体保存ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // aniGifToolStripMenuItem
            // 
            this.aniGifToolStripMenuItem.Name = "aniGifToolStripMenuItem";
            this.aniGifToolStripMenuItem.Text = "アニメGIF保存";
            this.aniGifToolStripMenuItem.Click += new System.EventHandler(this.AniGifToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // 編集ToolStripMenuItem
            // 
            this.編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.前に戻すToolStripMenuItem,
            this.やり直すToolStripMenuItem,
            this.toolStripSeparator1,
            this.コピーToolStripMenuItem,
            this.貼付けToolStripMenuItem});
            this.編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            this.編集ToolStripMenuItem.Text = "編集";
            // 
            // 前に戻すToolStripMenuItem
            // 
            this.前に戻すToolStripMenuItem.Enabled = false;
            this.前に戻すToolStripMenuItem.Name = "前に戻すToolStripMenuItem";
            this.前に戻すToolStripMenuItem.Text = "前に戻す";
            this.前に戻すToolStripMenuItem.Click += new System.EventHandler(this.前に戻すToolStripMenuItem_Click);
            // 
            // やり直すToolStripMenuItem
            // 
            this.やり直すToolStripMenuItem.Enabled = false;
            this.やり直すToolStripMenuItem.Name = "やり直すToolStripMenuItem";
            this.やり直すToolStripMenuItem.Text = "やり直す";
            this.やり直すToolStripMenuItem.Click += new System.EventHandler(this.やり直すToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // 貼付けToolStripMenuItem
            // 
            this.貼付けToolStripMenuItem.Enabled = false;
            this.貼付けToolStripMenuItem.Name = "貼付けToolStripMenuItem";
            this.貼付けToolStripMenuItem.Text = "貼付け";
            this.貼付けToolStripMenuItem.Click += new System.EventHandler(this.貼付けToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.左右反転ToolStripMenuItem,
            this.上下反転ToolStripMenuItem,
            this.toolStripSeparator5,
            this.左９０度回転ToolStripMenuItem,
            this.右９０度回転ToolStripMenuItem,
            this.toolStripSeparator6,
            this.左鏡面ToolStripMenuItem,
            this.上鏡面ToolStripMenuItem,
            this.toolStripSeparator8,
            this.左自由角度回転ToolStripMenuItem,
            this.右自由角度回転ToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Text = "設定";
            // 
            // 左右反転ToolStripMenuItem
            // 
            this.左右反転ToolStripMenuItem.Name = "左右反転ToolStripMenuItem";
            this.左右反転ToolStripMenuItem.Text = "左右反転";
            this.左右反転ToolStripMenuItem.Click += new System.EventHandler(this.左右反転ToolStripMenuItem_Click);
            // 
            // 上下反転ToolStripMenuItem
            // 
            this.上下反転ToolStripMenuItem.Name = "上下反転ToolStripMenuItem";
            this.上下反転ToolStripMenuItem.Text = "上下反転";
            this.上下反転ToolStripMenuItem.Click += new System.EventHandler(this.上下反転ToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // 左９０度回転ToolStripMenuItem
            // 
            this.左９０度回転ToolStripMenuItem.Name = "左９０度回転ToolStripMenuItem";
            this.左９０度回転ToolStripMenuItem.Text = "左９０度回転";
            this.左９０度回転ToolStripMenuItem.Click += new System.EventHandler(this.左９０度回転ToolStripMenuItem_Click);
            // 
            // 右９０度回転ToolStripMenuItem
            // 
            this.右９０度回転ToolStripMenuItem.Name = "右９０度回転ToolStripMenuItem";
            this.右９０度回転ToolStripMenuItem.Text = "右９０度回転";
            this.右９０度回転ToolStripMenuItem.Click += new System.EventHandler(this.右９０度回転ToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // 左鏡面ToolStripMenuItem
            // 
            this.左鏡面ToolStripMenuItem.Name = "左鏡面ToolStripMenuItem";
            this.左鏡面ToolStripMenuItem.Text = "左鏡面";
            this.左鏡面ToolStripMenuItem.Click += new System.EventHandler(this.左鏡面ToolStripMenuItem_Click);
            // 
            // 上鏡面ToolStripMenuItem
            // 
            this.上鏡面ToolStripMenuItem.Name = "上鏡面ToolStripMenuItem";
            this.上鏡面ToolStripMenuItem.Text = "上鏡面";
            this.上鏡面ToolStripMenuItem.Click += new System.EventHandler(this.上鏡面ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // 左自由角度回転ToolStripMenuItem
            // 
            this.左自由角度回転ToolStripMenuItem.Name = "左自由角度回転ToolStripMenuItem";
            this.左自由角度回転ToolStripMenuItem.Text = "左自由角度回転";
            this.左自由角度回転ToolStripMenuItem.Click += new System.EventHandler(this.左自由角度回転ToolStripMenuItem_Click);
            // 
            // 右自由角度回転ToolStripMenuItem
            // 
            this.右自由角度回転ToolStripMenuItem.Name = "右自由角度回転ToolStripMenuItem";
            this.右自由角度回転ToolStripMenuItem.Text = "右自由角度回転";
            this.右自由角度回転ToolStripMenuItem.Click += new System.EventHandler(this.右自由角度回転ToolStripMenuItem_Click);
            // 
            // 背景色ToolStripMenuItem
            // 
            this.背景色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.透明ToolStripMenuItem,
            this.白ToolStripMenuItem,
            this.黒ToolStripMenuItem});
            this.背景色ToolStripMenuItem.Name = "背景色ToolStripMenuItem";
            this.背景色ToolStripMenuItem.Text = "背景色";
            // 
            // 透明ToolStripMenuItem
            // 
            this.透明ToolStripMenuItem.CheckOnClick = true;
            this.透明ToolStripMenuItem.Name = "透明ToolStripMenuItem";
            this.透明ToolStripMenuItem.Text = "透明";
            this.透明ToolStripMenuItem.Click += new System.EventHandler(this.透明ToolStripMenuItem_Click);
            // 
            // 白ToolStripMenuItem
            // 
            this.白ToolStripMenuItem.CheckOnClick = true;
            this.白ToolStripMenuItem.Name = "白ToolStripMenuItem";
            this.白ToolStripMenuItem.Text = "白";
            this.白ToolStripMenuItem.Click += new System.EventHandler(this.白ToolStripMenuItem_Click);
            // 
            // 黒ToolStripMenuItem
            // 
            this.黒ToolStripMenuItem.CheckOnClick = true;
            this.黒ToolStripMenuItem.Name = "黒ToolStripMenuItem";
            this.黒ToolStripMenuItem.Text = "黒";
            this.黒ToolStripMenuItem.Click += new System.EventHandler(this.黒ToolStripMenuItem_Click);
            // 
            // 領域ToolStripMenuItem1
            // 
            this.領域ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.選択領域全消去ToolStripMenuItem});
            this.領域ToolStripMenuItem1.Name = "領域ToolStripMenuItem1";
            this.領域ToolStripMenuItem1.Text = "領域";
            // 
            // 選択領域全消去ToolStripMenuItem
            // 
            this.選択領域全消去ToolStripMenuItem.Name = "選択領域全消去ToolStripMenuItem";
            this.選択領域全消去ToolStripMenuItem.Text = "選択領域全消去";
            this.選択領域全消去ToolStripMenuItem.Click += new System.EventHandler(this.選択領域全消去ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.toolStripComboBox1});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Text = "タイルサイズ";
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Items.AddRange(new object[] {
            "16×16",
            "24×24",
            "32×32",
            "40×40",
            "48×48",
            "56×56",
            "64×64",
            "72×72",
            "80×80",
            "96×96",
            "112×112",
            "128×128"});
            this.toolStripComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.ToolStripComboBox1_SelectedIndexChanged);
            // 
            // ヘルプToolStripMenuItem1
            // 
            this.ヘルプToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.取扱説明書ToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
            this.ヘルプToolStripMenuItem1.Name = "ヘルプToolStripMenuItem1";
            this.ヘルプToolStripMenuItem1.Text = "ヘルプ";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            this.取扱説明書ToolStripMenuItem.Text = "取扱説明書";
            this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.Text = "新規";
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "開く";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "保存";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.全体保存ToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "コピー";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "貼付";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.貼付けToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Text = "戻す";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.前に戻すToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Text = "やり直し";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.やり直すToolStripMenuItem_Click);
            // 
            // lrToolStripMenuItem
            // 
            this.lrToolStripMenuItem.Name = "lrToolStripMenuItem";
            this.lrToolStripMenuItem.Text = "左右";
            this.lrToolStripMenuItem.Click += new System.EventHandler(this.左右反転ToolStripMenuItem_Click);
            // 
            // udToolStripMenuItem
            // 
            this.udToolStripMenuItem.Name = "udToolStripMenuItem";
            this.udToolStripMenuItem.Text = "上下";
            this.udToolStripMenuItem.Click += new System.EventHandler(this.上下反転ToolStripMenuItem_Click);
            // 
            // l90ToolStripMenuItem
            // 
            this.l90ToolStripMenuItem.Name = "l90ToolStripMenuItem";
            this.l90ToolStripMenuItem.Text = "左90°";
            this.l90ToolStripMenuItem.Click += new System.EventHandler(this.左９０度回転ToolStripMenuItem_Click);
            // 
            // r90ToolStripMenuItem
            // 
            this.r90ToolStripMenuItem.Name = "r90ToolStripMenuItem";
            this.r90ToolStripMenuItem.Text = "右90°";
            this.r90ToolStripMenuItem.Click += new System.EventHandler(this.右９０度回転ToolStripMenuItem_Click);
            // 
            // lmToolStripMenuItem
            // 
            this.lmToolStripMenuItem.Name = "lmToolStripMenuItem";
            this.lmToolStripMenuItem.Text = "左鏡面";
            this.lmToolStripMenuItem.Click += new System.EventHandler(this.左鏡面ToolStripMenuItem_Click);
            // 
            // udToolStripMenuItem1
            // 
            this.udToolStripMenuItem1.Name = "udToolStripMenuItem1";
            this.udToolStripMenuItem1.Text = "上鏡面";
            this.udToolStripMenuItem1.Click += new System.EventHandler(this.上鏡面ToolStripMenuItem_Click);
            // 
            // l45ToolStripMenuItem
            // 
            this.l45ToolStripMenuItem.Name = "l45ToolStripMenuItem";
            this.l45ToolStripMenuItem.Text = "左回転";
            this.l45ToolStripMenuItem.Click += new System.EventHandler(this.L45ToolStripMenuItem_Click);
            // 
            // R45ToolStripMenuItem
            // 
            this.R45ToolStripMenuItem.Name = "R45ToolStripMenuItem";
            this.R45ToolStripMenuItem.Text = "右回転";
            this.R45ToolStripMenuItem.Click += new System.EventHandler(this.R45ToolStripMenuItem_Click);
            // 
            // angleToolStripComboBox
            // 
            this.angleToolStripComboBox.Items.AddRange(new object[] {
            "10°",
            "15°",
            "20°",
            "25°",
            "30°",
            "35°",
            "40°",
            "45°",
            "50°",
            "55°",
            "60°",
            "65°",
            "70°",
            "75°",
            "80°",
            "85°",
            "90°"});
            this.angleToolStripComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.angleToolStripComboBox.Name = "angleToolStripComboBox";
            this.angleToolStripComboBox.Size = new System.Drawing.Size(60, 23);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.posiLabel,
            this.positionLabel,
            this.posiColLabel,
            this.toolStripTextBox1,
            this.posiRGBLabel,
            this.toolStripTextBox2,
            this.posiHSLLabel});
            this.menuStrip1.Location = new System.Drawing.Point(0, 24);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1478, 27);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // posiLabel
            // 
            this.posiLabel.Name = "posiLabel";
            this.posiLabel.ReadOnly = true;
            this.posiLabel.Size = new System.Drawing.Size(36, 23);
            this.posiLabel.Text = "位置";
            // 
            // positionLabel
            // 
            this.positionLabel.TextBox.MinimumSize = new System.Drawing.Size(90, 0);
            this.positionLabel.Name = "positionLabel";
            this.positionLabel.ReadOnly = true;
            this.positionLabel.Size = new System.Drawing.Size(90, 23);
            this.positionLabel.Text = "";
            // 
            // posiColLabel
            // 
            this.posiColLabel.Name = "posiColLabel";
            this.posiColLabel.ReadOnly = true;
            this.posiColLabel.Size = new System.Drawing.Size(24, 23);
            this.posiColLabel.Text = "色";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(36, 23);
            this.toolStripTextBox1.Text = "RGB";
            // 
            // posiRGBLabel
            // 
            this.posiRGBLabel.TextBox.MinimumSize = new System.Drawing.Size(200, 0);
            this.posiRGBLabel.Name = "posiRGBLabel";
            this.posiRGBLabel.ReadOnly = true;
            this.posiRGBLabel.Size = new System.Drawing.Size(200, 23);
            this.posiRGBLabel.Text = "";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.ReadOnly = true;
            this.toolStripTextBox2.Size = new System.Drawing.Size(36, 23);
            this.toolStripTextBox2.Text = "HSL";
            // 
            // posiHSLLabel
            // 
            this.posiHSLLabel.TextBox.MinimumSize = new System.Drawing.Size(260, 0);
            this.posiHSLLabel.Name = "posiHSLLabel";
            this.posiHSLLabel.ReadOnly = true;
            this.posiHSLLabel.Size = new System.Drawing.Size(260, 23);
            this.posiHSLLabel.Text = "";
            // 
            // drawPictureBox
            // 
            this.drawPictureBox.BackColor = System.Drawing.Color.White;
            this.drawPictureBox.Location = new System.Drawing.Point(6, 56);
            this.drawPictureBox.Name = "drawPictureBox";
            this.drawPictureBox.Size = new System.Drawing.Size(800, 800);
            this.drawPictureBox.TabIndex = 0;
            this.drawPictureBox.TabStop = false;
            this.drawPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawPictureBox_MouseDown);
            this.drawPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawPictureBox_MouseMove);
            // 
            // displayPanel
            // 
            this.displayPanel.Controls.Add(this.selectPictureBox);
            this.displayPanel.Controls.Add(this.scrollPictureBox);
            this.displayPanel.Location = new System.Drawing.Point(812, 56);
            this.displayPanel.Name = "displayPanel";
            this.displayPanel.Size = new System.Drawing.Size(280, 280);
            this.displayPanel.TabIndex = 1;
            // 
            // selectPictureBox
            // 
            this.selectPictureBox.Location = new System.Drawing.Point(20, 20);
            this.selectPictureBox.Name = "selectPictureBox";
            this.selectPictureBox.Size = new System.Drawing.Size(256, 256);
            this.selectPictureBox.TabIndex = 0;
            this.selectPictureBox.TabStop = false;
            this.selectPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectPictureBox_MouseDown);
            // 
            // scrollPictureBox
            // 
            this.scrollPictureBox.Location = new System.Drawing.Point(0, 0);
            this.scrollPictureBox.Name = "scrollPictureBox";
            this.scrollPictureBox.Size = new System.Drawing.Size(16, 16);
            this.scrollPictureBox.TabIndex = 1;
            this.scrollPictureBox.TabStop = false;
            this.scrollPictureBox.Visible = false;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.upButton);
            this.panel6.Controls.Add(this.leftButton);
            this.panel6.Controls.Add(this.rightButton);
            this.panel6.Controls.Add(this.downButton);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.tilePictureBox);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.copyPictureBox);
            this.panel6.Location = new System.Drawing.Point(812, 342);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(300, 126);
            this.panel6.TabIndex = 2;
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(38, 4);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(32, 28);
            this.upButton.TabIndex = 0;
            this.upButton.Text = "▲";
            this.upButton.UseVisualStyleBackColor = true;
            this.upButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // leftButton
            // 
            this.leftButton.Location = new System.Drawing.Point(4, 34);
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new System.Drawing.Size(32, 28);
            this.leftButton.TabIndex = 1;
            this.leftButton.Text = "◀";
            this.leftButton.UseVisualStyleBackColor = true;
            this.leftButton.Click += new System.EventHandler(this.LeftButton_Click);
            // 
            // rightButton
            // 
            this.rightButton.Location = new System.Drawing.Point(72, 34);
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new System.Drawing.Size(32, 28);
            this.rightButton.TabIndex = 2;
            this.rightButton.Text = "▶";
            this.rightButton.UseVisualStyleBackColor = true;
            this.rightButton.Click += new System.EventHandler(this.RightButton_Click);
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(38, 64);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(32, 28);
            this.downButton.TabIndex = 3;
            this.downButton.Text = "▼";
            this.downButton.UseVisualStyleBackColor = true;
            this.downButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 100);
            this.label7.Name = "label7";
            this.label7.TabIndex = 4;
            this.label7.Text = "タイル内をずらす";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(112, 4);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "タイル";
            // 
            // tilePictureBox
            // 
            this.tilePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tilePictureBox.Location = new System.Drawing.Point(112, 20);
            this.tilePictureBox.Name = "tilePictureBox";
            this.tilePictureBox.Size = new System.Drawing.Size(96, 96);
            this.tilePictureBox.TabIndex = 6;
            this.tilePictureBox.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(214, 4);
            this.label8.Name = "label8";
            this.label8.TabIndex = 7;
            this.label8.Text = "コピー";
            // 
            // copyPictureBox
            // 
            this.copyPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.copyPictureBox.Location = new System.Drawing.Point(214, 20);
            this.copyPictureBox.Name = "copyPictureBox";
            this.copyPictureBox.Size = new System.Drawing.Size(80, 80);
            this.copyPictureBox.TabIndex = 8;
            this.copyPictureBox.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label26);
            this.panel7.Controls.Add(this.tileBackPanel);
            this.panel7.Controls.Add(this.label37);
            this.panel7.Controls.Add(this.sizeLabel);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.xNumericUpDown);
            this.panel7.Controls.Add(this.xSmallCheckBox);
            this.panel7.Controls.Add(this.label32);
            this.panel7.Controls.Add(this.yNumericUpDown);
            this.panel7.Controls.Add(this.ySmallCheckBox);
            this.panel7.Location = new System.Drawing.Point(812, 472);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(300, 84);
            this.panel7.TabIndex = 3;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(4, 6);
            this.label26.Name = "label26";
            this.label26.TabIndex = 0;
            this.label26.Text = "タイル背景色";
            // 
            // tileBackPanel
            // 
            this.tileBackPanel.BackColor = System.Drawing.Color.White;
            this.tileBackPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tileBackPanel.Location = new System.Drawing.Point(90, 4);
            this.tileBackPanel.Name = "tileBackPanel";
            this.tileBackPanel.Size = new System.Drawing.Size(20, 20);
            this.tileBackPanel.TabIndex = 1;
            this.tileBackPanel.Click += new System.EventHandler(this.TileBackPanel_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(124, 6);
            this.label37.Name = "label37";
            this.label37.TabIndex = 2;
            this.label37.Text = "サイズ";
            // 
            // sizeLabel
            // 
            this.sizeLabel.AutoSize = true;
            this.sizeLabel.Location = new System.Drawing.Point(170, 6);
            this.sizeLabel.Name = "sizeLabel";
            this.sizeLabel.TabIndex = 3;
            this.sizeLabel.Text = "16×16";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 32);
            this.label30.Name = "label30";
            this.label30.TabIndex = 4;
            this.label30.Text = "幅";
            // 
            // xNumericUpDown
            // 
            this.xNumericUpDown.Increment = new decimal(new int[] { 8, 0, 0, 0});
            this.xNumericUpDown.Location = new System.Drawing.Point(40, 30);
            this.xNumericUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0});
            this.xNumericUpDown.Minimum = new decimal(new int[] { 15, 0, 0, 0});
            this.xNumericUpDown.Name = "xNumericUpDown";
            this.xNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.xNumericUpDown.TabIndex = 5;
            this.xNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0});
            this.xNumericUpDown.ValueChanged += new System.EventHandler(this.XNumericUpDown_ValueChanged);
            // 
            // xSmallCheckBox
            // 
            this.xSmallCheckBox.AutoSize = true;
            this.xSmallCheckBox.Location = new System.Drawing.Point(104, 30);
            this.xSmallCheckBox.Name = "xSmallCheckBox";
            this.xSmallCheckBox.TabIndex = 6;
            this.xSmallCheckBox.Text = "1ドット刻み";
            this.xSmallCheckBox.UseVisualStyleBackColor = true;
            this.xSmallCheckBox.CheckedChanged += new System.EventHandler(this.xSmallCheckBox_CheckedChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(4, 58);
            this.label32.Name = "label32";
            this.label32.TabIndex = 7;
            this.label32.Text = "高さ";
            // 
            // yNumericUpDown
            // 
            this.yNumericUpDown.Increment = new decimal(new int[] { 8, 0, 0, 0});
            this.yNumericUpDown.Location = new System.Drawing.Point(40, 56);
            this.yNumericUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0});
            this.yNumericUpDown.Minimum = new decimal(new int[] { 15, 0, 0, 0});
            this.yNumericUpDown.Name = "yNumericUpDown";
            this.yNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.yNumericUpDown.TabIndex = 8;
            this.yNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0});
            this.yNumericUpDown.ValueChanged += new System.EventHandler(this.YNumericUpDown_ValueChanged);
            // 
            // ySmallCheckBox
            // 
            this.ySmallCheckBox.AutoSize = true;
            this.ySmallCheckBox.Location = new System.Drawing.Point(104, 56);
            this.ySmallCheckBox.Name = "ySmallCheckBox";
            this.ySmallCheckBox.TabIndex = 9;
            this.ySmallCheckBox.Text = "1ドット刻み";
            this.ySmallCheckBox.UseVisualStyleBackColor = true;
            this.ySmallCheckBox.CheckedChanged += new System.EventHandler(this.ySmallCheckBox_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.animePictureBox);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.animePiceCount);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.speedNumericUpDown);
            this.panel5.Controls.Add(this.animeButton);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.gifPictureBox);
            this.panel5.Controls.Add(this.label36);
            this.panel5.Location = new System.Drawing.Point(812, 560);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(300, 130);
            this.panel5.TabIndex = 4;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 4);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "アニメーション";
            // 
            // animePictureBox
            // 
            this.animePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.animePictureBox.Location = new System.Drawing.Point(4, 22);
            this.animePictureBox.Name = "animePictureBox";
            this.animePictureBox.Size = new System.Drawing.Size(80, 80);
            this.animePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.animePictureBox.TabIndex = 1;
            this.animePictureBox.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(92, 24);
            this.label24.Name = "label24";
            this.label24.TabIndex = 2;
            this.label24.Text = "コマ数";
            // 
            // animePiceCount
            // 
            this.animePiceCount.Location = new System.Drawing.Point(150, 22);
            this.animePiceCount.Maximum = new decimal(new int[] { 256, 0, 0, 0});
            this.animePiceCount.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.animePiceCount.Name = "animePiceCount";
            this.animePiceCount.Size = new System.Drawing.Size(56, 19);
            this.animePiceCount.TabIndex = 3;
            this.animePiceCount.Value = new decimal(new int[] { 4, 0, 0, 0});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(92, 50);
            this.label25.Name = "label25";
            this.label25.TabIndex = 4;
            this.label25.Text = "間隔(ms)";
            // 
            // speedNumericUpDown
            // 
            this.speedNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0});
            this.speedNumericUpDown.Location = new System.Drawing.Point(150, 48);
            this.speedNumericUpDown.Maximum = new decimal(new int[] { 5000, 0, 0, 0});
            this.speedNumericUpDown.Minimum = new decimal(new int[] { 10, 0, 0, 0});
            this.speedNumericUpDown.Name = "speedNumericUpDown";
            this.speedNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.speedNumericUpDown.TabIndex = 5;
            this.speedNumericUpDown.Value = new decimal(new int[] { 500, 0, 0, 0});
            // 
            // animeButton
            // 
            this.animeButton.Location = new System.Drawing.Point(92, 74);
            this.animeButton.Name = "animeButton";
            this.animeButton.Size = new System.Drawing.Size(114, 28);
            this.animeButton.TabIndex = 6;
            this.animeButton.Text = "再生";
            this.animeButton.UseVisualStyleBackColor = true;
            this.animeButton.Click += new System.EventHandler(this.AnimeButton_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(214, 4);
            this.label21.Name = "label21";
            this.label21.TabIndex = 7;
            this.label21.Text = "GIF";
            // 
            // gifPictureBox
            // 
            this.gifPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gifPictureBox.Location = new System.Drawing.Point(214, 22);
            this.gifPictureBox.Name = "gifPictureBox";
            this.gifPictureBox.Size = new System.Drawing.Size(80, 80);
            this.gifPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gifPictureBox.TabIndex = 8;
            this.gifPictureBox.TabStop = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 108);
            this.label36.Name = "label36";
            this.label36.TabIndex = 9;
            this.label36.Text = "アニメGIF保存はファイルメニューから";
            // 
            // figureTabControl
            // 
            this.figureTabControl.Controls.Add(this.tabPage1);
            this.figureTabControl.Controls.Add(this.tabPage2);
            this.figureTabControl.Controls.Add(this.tabPage3);
            this.figureTabControl.Controls.Add(this.tabPage4);
            this.figureTabControl.Controls.Add(this.tabPage8);
            this.figureTabControl.Location = new System.Drawing.Point(1116, 56);
            this.figureTabControl.Name = "figureTabControl";
            this.figureTabControl.SelectedIndex = 0;
            this.figureTabControl.Size = new System.Drawing.Size(356, 470);
            this.figureTabControl.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dotRadioButton);
            this.tabPage1.Controls.Add(this.lineRadioButton);
            this.tabPage1.Controls.Add(this.bezierRadioButton);
            this.tabPage1.Controls.Add(this.sqareRadioButton);
            this.tabPage1.Controls.Add(this.fillSqareRadioButton);
            this.tabPage1.Controls.Add(this.ellipseRadioButton);
            this.tabPage1.Controls.Add(this.fillEllipseRadioButton);
            this.tabPage1.Controls.Add(this.nkakuRadioButton);
            this.tabPage1.Controls.Add(this.fillNkakuRadioButton);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.roundNumericUpDown);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(348, 444);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "図形";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dotRadioButton
            // 
            this.dotRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.dotRadioButton.BackColor = System.Drawing.Color.Red;
            this.dotRadioButton.Checked = true;
            this.dotRadioButton.Location = new System.Drawing.Point(6, 6);
            this.dotRadioButton.Name = "dotRadioButton";
            this.dotRadioButton.Size = new System.Drawing.Size(64, 36);
            this.dotRadioButton.TabIndex = 0;
            this.dotRadioButton.TabStop = true;
            this.dotRadioButton.Text = "点";
            this.dotRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dotRadioButton.UseVisualStyleBackColor = false;
            this.dotRadioButton.Click += new System.EventHandler(this.DotRadioButton_Click);
            // 
            // lineRadioButton
            // 
            this.lineRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.lineRadioButton.Location = new System.Drawing.Point(74, 6);
            this.lineRadioButton.Name = "lineRadioButton";
            this.lineRadioButton.Size = new System.Drawing.Size(64, 36);
            this.lineRadioButton.TabIndex = 1;
            this.lineRadioButton.Text = "線";
            this.lineRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lineRadioButton.UseVisualStyleBackColor = true;
            this.lineRadioButton.Click += new System.EventHandler(this.LineRadioButton_Click);
            // 
            // bezierRadioButton
            // 
            this.bezierRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.bezierRadioButton.Location = new System.Drawing.Point(142, 6);
            this.bezierRadioButton.Name = "bezierRadioButton";
            this.bezierRadioButton.Size = new System.Drawing.Size(64, 36);
            this.bezierRadioButton.TabIndex = 2;
            this.bezierRadioButton.Text = "曲線";
            this.bezierRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bezierRadioButton.UseVisualStyleBackColor = true;
            this.bezierRadioButton.Click += new System.EventHandler(this.BezierRadioButton_Click);
            // 
            // sqareRadioButton
            // 
            this.sqareRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.sqareRadioButton.Location = new System.Drawing.Point(210, 6);
            this.sqareRadioButton.Name = "sqareRadioButton";
            this.sqareRadioButton.Size = new System.Drawing.Size(64, 36);
            this.sqareRadioButton.TabIndex = 3;
            this.sqareRadioButton.Text = "四角";
            this.sqareRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sqareRadioButton.UseVisualStyleBackColor = true;
            this.sqareRadioButton.Click += new System.EventHandler(this.SqareRadioButton_Click);
            // 
            // fillSqareRadioButton
            // 
            this.fillSqareRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.fillSqareRadioButton.Location = new System.Drawing.Point(278, 6);
            this.fillSqareRadioButton.Name = "fillSqareRadioButton";
            this.fillSqareRadioButton.Size = new System.Drawing.Size(64, 36);
            this.fillSqareRadioButton.TabIndex = 4;
            this.fillSqareRadioButton.Text = "塗り四角";
            this.fillSqareRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fillSqareRadioButton.UseVisualStyleBackColor = true;
            this.fillSqareRadioButton.Click += new System.EventHandler(this.FillSqareRadioButton_Click);
            // 
            // ellipseRadioButton
            // 
            this.ellipseRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.ellipseRadioButton.Location = new System.Drawing.Point(6, 46);
            this.ellipseRadioButton.Name = "ellipseRadioButton";
            this.ellipseRadioButton.Size = new System.Drawing.Size(64, 36);
            this.ellipseRadioButton.TabIndex = 5;
            this.ellipseRadioButton.Text = "楕円";
            this.ellipseRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ellipseRadioButton.UseVisualStyleBackColor = true;
            this.ellipseRadioButton.Click += new System.EventHandler(this.EllipseRadioButton_Click);
            // 
            // fillEllipseRadioButton
            // 
            this.fillEllipseRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.fillEllipseRadioButton.Location = new System.Drawing.Point(74, 46);
            this.fillEllipseRadioButton.Name = "fillEllipseRadioButton";
            this.fillEllipseRadioButton.Size = new System.Drawing.Size(64, 36);
            this.fillEllipseRadioButton.TabIndex = 6;
            this.fillEllipseRadioButton.Text = "塗り楕円";
            this.fillEllipseRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fillEllipseRadioButton.UseVisualStyleBackColor = true;
            this.fillEllipseRadioButton.Click += new System.EventHandler(this.FillEllipseRadioButton_Click);
            // 
            // nkakuRadioButton
            // 
            this.nkakuRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.nkakuRadioButton.ImageIndex = 2;
            this.nkakuRadioButton.ImageList = this.frameImageList;
            this.nkakuRadioButton.Location = new System.Drawing.Point(142, 46);
            this.nkakuRadioButton.Name = "nkakuRadioButton";
            this.nkakuRadioButton.Size = new System.Drawing.Size(64, 36);
            this.nkakuRadioButton.TabIndex = 7;
            this.nkakuRadioButton.Text = "多角形";
            this.nkakuRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nkakuRadioButton.UseVisualStyleBackColor = true;
            this.nkakuRadioButton.Click += new System.EventHandler(this.NkakuRadioButton_Click);
            // 
            // fillNkakuRadioButton
            // 
            this.fillNkakuRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.fillNkakuRadioButton.ImageIndex = 2;
            this.fillNkakuRadioButton.ImageList = this.fillImageList;
            this.fillNkakuRadioButton.Location = new System.Drawing.Point(210, 46);
            this.fillNkakuRadioButton.Name = "fillNkakuRadioButton";
            this.fillNkakuRadioButton.Size = new System.Drawing.Size(64, 36);
            this.fillNkakuRadioButton.TabIndex = 8;
            this.fillNkakuRadioButton.Text = "塗り多角";
            this.fillNkakuRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fillNkakuRadioButton.UseVisualStyleBackColor = true;
            this.fillNkakuRadioButton.Click += new System.EventHandler(this.FillNkakuRadioButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.paintButton);
            this.panel2.Controls.Add(this.clipButton);
            this.panel2.Controls.Add(this.blurButton);
            this.panel2.Location = new System.Drawing.Point(6, 88);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(336, 40);
            this.panel2.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 13);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "塗り";
            // 
            // paintButton
            // 
            this.paintButton.BackColor = System.Drawing.Color.Wheat;
            this.paintButton.Location = new System.Drawing.Point(48, 6);
            this.paintButton.Name = "paintButton";
            this.paintButton.Size = new System.Drawing.Size(92, 28);
            this.paintButton.TabIndex = 1;
            this.paintButton.Text = "塗りつぶし";
            this.paintButton.UseVisualStyleBackColor = false;
            this.paintButton.Click += new System.EventHandler(this.PaintButton_Click);
            // 
            // clipButton
            // 
            this.clipButton.BackColor = System.Drawing.Color.Wheat;
            this.clipButton.Location = new System.Drawing.Point(144, 6);
            this.clipButton.Name = "clipButton";
            this.clipButton.Size = new System.Drawing.Size(92, 28);
            this.clipButton.TabIndex = 2;
            this.clipButton.Text = "切り抜き";
            this.clipButton.UseVisualStyleBackColor = false;
            this.clipButton.Click += new System.EventHandler(this.ClipButton_Click);
            // 
            // blurButton
            // 
            this.blurButton.BackColor = System.Drawing.Color.Wheat;
            this.blurButton.Location = new System.Drawing.Point(240, 6);
            this.blurButton.Name = "blurButton";
            this.blurButton.Size = new System.Drawing.Size(92, 28);
            this.blurButton.TabIndex = 3;
            this.blurButton.Text = "ぼかし";
            this.blurButton.UseVisualStyleBackColor = false;
            this.blurButton.Click += new System.EventHandler(this.BlurButton_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.switchPictureBox);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.label42);
            this.panel4.Location = new System.Drawing.Point(6, 132);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(164, 44);
            this.panel4.TabIndex = 10;
            // 
            // switchPictureBox
            // 
            this.switchPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.switchPictureBox.Location = new System.Drawing.Point(4, 4);
            this.switchPictureBox.Name = "switchPictureBox";
            this.switchPictureBox.Size = new System.Drawing.Size(36, 36);
            this.switchPictureBox.TabIndex = 0;
            this.switchPictureBox.TabStop = false;
            this.switchPictureBox.Click += new System.EventHandler(this.SwitchPictureBox_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(46, 6);
            this.label11.Name = "label11";
            this.label11.TabIndex = 1;
            this.label11.Text = "点(小)";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(46, 24);
            this.label42.Name = "label42";
            this.label42.TabIndex = 2;
            this.label42.Text = "クリックで太さ切替";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.centerPictureBox);
            this.panel1.Controls.Add(this.centerLabel);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Location = new System.Drawing.Point(176, 132);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(166, 44);
            this.panel1.TabIndex = 11;
            // 
            // centerPictureBox
            // 
            this.centerPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.centerPictureBox.Location = new System.Drawing.Point(4, 4);
            this.centerPictureBox.Name = "centerPictureBox";
            this.centerPictureBox.Size = new System.Drawing.Size(36, 36);
            this.centerPictureBox.TabIndex = 0;
            this.centerPictureBox.TabStop = false;
            this.centerPictureBox.Click += new System.EventHandler(this.CenterPictureBox_Click);
            // 
            // centerLabel
            // 
            this.centerLabel.AutoSize = true;
            this.centerLabel.Location = new System.Drawing.Point(46, 6);
            this.centerLabel.Name = "centerLabel";
            this.centerLabel.TabIndex = 1;
            this.centerLabel.Text = "対角";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(46, 24);
            this.label38.Name = "label38";
            this.label38.TabIndex = 2;
            this.label38.Text = "楕円の基準";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.cornerNumericUpDown);
            this.groupBox2.Controls.Add(this.starCheckBox);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.dentTrackBar);
            this.groupBox2.Location = new System.Drawing.Point(6, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(336, 96);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.Text = "多角形・星形";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 22);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "角数";
            // 
            // cornerNumericUpDown
            // 
            this.cornerNumericUpDown.Location = new System.Drawing.Point(60, 20);
            this.cornerNumericUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0});
            this.cornerNumericUpDown.Minimum = new decimal(new int[] { 3, 0, 0, 0});
            this.cornerNumericUpDown.Name = "cornerNumericUpDown";
            this.cornerNumericUpDown.Size = new System.Drawing.Size(50, 19);
            this.cornerNumericUpDown.TabIndex = 1;
            this.cornerNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0});
            this.cornerNumericUpDown.ValueChanged += new System.EventHandler(this.cornerNumericUpDown_ValueChanged);
            // 
            // starCheckBox
            // 
            this.starCheckBox.AutoSize = true;
            this.starCheckBox.Location = new System.Drawing.Point(124, 20);
            this.starCheckBox.Name = "starCheckBox";
            this.starCheckBox.TabIndex = 2;
            this.starCheckBox.Text = "星形";
            this.starCheckBox.UseVisualStyleBackColor = true;
            this.starCheckBox.Click += new System.EventHandler(this.starCheckBox_Click);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(8, 54);
            this.label41.Name = "label41";
            this.label41.TabIndex = 3;
            this.label41.Text = "へこみ";
            // 
            // dentTrackBar
            // 
            this.dentTrackBar.Location = new System.Drawing.Point(60, 44);
            this.dentTrackBar.Minimum = 1;
            this.dentTrackBar.Name = "dentTrackBar";
            this.dentTrackBar.Size = new System.Drawing.Size(260, 45);
            this.dentTrackBar.TabIndex = 4;
            this.dentTrackBar.Value = 4;
            this.dentTrackBar.Scroll += new System.EventHandler(this.DentTrackBar_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.lineDomainUpDown);
            this.groupBox1.Controls.Add(this.tipLabel);
            this.groupBox1.Controls.Add(this.tipNumericUpDown);
            this.groupBox1.Controls.Add(this.spcLabel);
            this.groupBox1.Controls.Add(this.spcNumericUpDown);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Location = new System.Drawing.Point(6, 280);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 74);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.Text = "線種";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 22);
            this.label43.Name = "label43";
            this.label43.TabIndex = 0;
            this.label43.Text = "線";
            // 
            // lineDomainUpDown
            // 
            this.lineDomainUpDown.Items.Add("実線");
            this.lineDomainUpDown.Items.Add("破線");
            this.lineDomainUpDown.Location = new System.Drawing.Point(36, 20);
            this.lineDomainUpDown.Name = "lineDomainUpDown";
            this.lineDomainUpDown.ReadOnly = true;
            this.lineDomainUpDown.Size = new System.Drawing.Size(70, 19);
            this.lineDomainUpDown.TabIndex = 1;
            this.lineDomainUpDown.Text = "実線";
            this.lineDomainUpDown.SelectedItemChanged += new System.EventHandler(this.LineDomainUpDown_Click);
            // 
            // tipLabel
            // 
            this.tipLabel.AutoSize = true;
            this.tipLabel.Enabled = false;
            this.tipLabel.Location = new System.Drawing.Point(114, 22);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.TabIndex = 2;
            this.tipLabel.Text = "線の長さ";
            // 
            // tipNumericUpDown
            // 
            this.tipNumericUpDown.Enabled = false;
            this.tipNumericUpDown.Location = new System.Drawing.Point(174, 20);
            this.tipNumericUpDown.Maximum = new decimal(new int[] { 20, 0, 0, 0});
            this.tipNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.tipNumericUpDown.Name = "tipNumericUpDown";
            this.tipNumericUpDown.Size = new System.Drawing.Size(44, 19);
            this.tipNumericUpDown.TabIndex = 3;
            this.tipNumericUpDown.Value = new decimal(new int[] { 3, 0, 0, 0});
            // 
            // spcLabel
            // 
            this.spcLabel.AutoSize = true;
            this.spcLabel.Enabled = false;
            this.spcLabel.Location = new System.Drawing.Point(226, 22);
            this.spcLabel.Name = "spcLabel";
            this.spcLabel.TabIndex = 4;
            this.spcLabel.Text = "間隔";
            // 
            // spcNumericUpDown
            // 
            this.spcNumericUpDown.Enabled = false;
            this.spcNumericUpDown.Location = new System.Drawing.Point(262, 20);
            this.spcNumericUpDown.Maximum = new decimal(new int[] { 20, 0, 0, 0});
            this.spcNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.spcNumericUpDown.Name = "spcNumericUpDown";
            this.spcNumericUpDown.Size = new System.Drawing.Size(44, 19);
            this.spcNumericUpDown.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 50);
            this.label20.Name = "label20";
            this.label20.TabIndex = 6;
            this.label20.Text = "破線は線の長さと間隔で描きます";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 366);
            this.label13.Name = "label13";
            this.label13.TabIndex = 14;
            this.label13.Text = "角丸";
            // 
            // roundNumericUpDown
            // 
            this.roundNumericUpDown.Location = new System.Drawing.Point(52, 364);
            this.roundNumericUpDown.Maximum = new decimal(new int[] { 30, 0, 0, 0});
            this.roundNumericUpDown.Name = "roundNumericUpDown";
            this.roundNumericUpDown.Size = new System.Drawing.Size(50, 19);
            this.roundNumericUpDown.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(110, 366);
            this.label9.Name = "label9";
            this.label9.TabIndex = 16;
            this.label9.Text = "四角の角を丸める半径";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(348, 444);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "多角形";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.polyCheckBox);
            this.groupBox3.Controls.Add(this.stalkerCheck);
            this.groupBox3.Controls.Add(this.pointListView);
            this.groupBox3.Controls.Add(this.polyLineButton);
            this.groupBox3.Controls.Add(this.polyFillButton);
            this.groupBox3.Controls.Add(this.resetButton);
            this.groupBox3.Controls.Add(this.allResetButton);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(336, 432);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "自由多角形";
            // 
            // polyCheckBox
            // 
            this.polyCheckBox.AutoSize = true;
            this.polyCheckBox.Location = new System.Drawing.Point(8, 18);
            this.polyCheckBox.Name = "polyCheckBox";
            this.polyCheckBox.TabIndex = 0;
            this.polyCheckBox.Text = "多角形入力";
            this.polyCheckBox.UseVisualStyleBackColor = true;
            this.polyCheckBox.Click += new System.EventHandler(this.PolyCheckBox_Click);
            // 
            // stalkerCheck
            // 
            this.stalkerCheck.AutoSize = true;
            this.stalkerCheck.Location = new System.Drawing.Point(110, 18);
            this.stalkerCheck.Name = "stalkerCheck";
            this.stalkerCheck.TabIndex = 1;
            this.stalkerCheck.Text = "マウスに追従";
            this.stalkerCheck.UseVisualStyleBackColor = true;
            // 
            // pointListView
            // 
            this.pointListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.pointListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20});
            this.pointListView.FullRowSelect = true;
            this.pointListView.GridLines = true;
            this.pointListView.HideSelection = false;
            this.pointListView.Location = new System.Drawing.Point(8, 40);
            this.pointListView.Name = "pointListView";
            this.pointListView.Size = new System.Drawing.Size(180, 386);
            this.pointListView.TabIndex = 2;
            this.pointListView.UseCompatibleStateImageBehavior = false;
            this.pointListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "番号";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "X";
            this.columnHeader2.Width = 50;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Y";
            this.columnHeader3.Width = 50;
            // 
            // polyLineButton
            // 
            this.polyLineButton.Location = new System.Drawing.Point(196, 40);
            this.polyLineButton.Name = "polyLineButton";
            this.polyLineButton.Size = new System.Drawing.Size(132, 28);
            this.polyLineButton.TabIndex = 3;
            this.polyLineButton.Text = "線で描く";
            this.polyLineButton.UseVisualStyleBackColor = true;
            this.polyLineButton.Click += new System.EventHandler(this.PolyLineButton_Click);
            // 
            // polyFillButton
            // 
            this.polyFillButton.Location = new System.Drawing.Point(196, 72);
            this.polyFillButton.Name = "polyFillButton";
            this.polyFillButton.Size = new System.Drawing.Size(132, 28);
            this.polyFillButton.TabIndex = 4;
            this.polyFillButton.Text = "塗りで描く";
            this.polyFillButton.UseVisualStyleBackColor = true;
            this.polyFillButton.Click += new System.EventHandler(this.PolyFillButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(196, 116);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(132, 28);
            this.resetButton.TabIndex = 5;
            this.resetButton.Text = "選択行を0に";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // allResetButton
            // 
            this.allResetButton.Location = new System.Drawing.Point(196, 148);
            this.allResetButton.Name = "allResetButton";
            this.allResetButton.Size = new System.Drawing.Size(132, 28);
            this.allResetButton.TabIndex = 6;
            this.allResetButton.Text = "すべて0に";
            this.allResetButton.UseVisualStyleBackColor = true;
            this.allResetButton.Click += new System.EventHandler(this.AllResetButton_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(196, 190);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(132, 64);
            this.label39.TabIndex = 7;
            this.label39.Text = "行を選んでタイルをクリックすると、その行に点が入ります。";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(196, 258);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(132, 48);
            this.label40.TabIndex = 8;
            this.label40.Text = "X・Yが0の行で点の並びは終わります。";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.stringCheckBox);
            this.tabPage3.Controls.Add(this.textBox);
            this.tabPage3.Controls.Add(this.fontButton);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.strPictureBox);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox5);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(348, 444);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "文字";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // stringCheckBox
            // 
            this.stringCheckBox.AutoSize = true;
            this.stringCheckBox.Location = new System.Drawing.Point(8, 8);
            this.stringCheckBox.Name = "stringCheckBox";
            this.stringCheckBox.TabIndex = 0;
            this.stringCheckBox.Text = "文字入力";
            this.stringCheckBox.UseVisualStyleBackColor = true;
            this.stringCheckBox.Click += new System.EventHandler(this.StringCheckBox_Click);
            // 
            // textBox
            // 
            this.textBox.Location = new System.Drawing.Point(8, 34);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(220, 19);
            this.textBox.TabIndex = 1;
            this.textBox.Click += new System.EventHandler(this.textBox_Click);
            // 
            // fontButton
            // 
            this.fontButton.Location = new System.Drawing.Point(236, 32);
            this.fontButton.Name = "fontButton";
            this.fontButton.Size = new System.Drawing.Size(100, 24);
            this.fontButton.TabIndex = 2;
            this.fontButton.Text = "フォント";
            this.fontButton.UseVisualStyleBackColor = true;
            this.fontButton.Click += new System.EventHandler(this.FontButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 62);
            this.label16.Name = "label16";
            this.label16.TabIndex = 3;
            this.label16.Text = "プレビュー(文字欄をクリック)";
            // 
            // strPictureBox
            // 
            this.strPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.strPictureBox.Location = new System.Drawing.Point(8, 80);
            this.strPictureBox.Name = "strPictureBox";
            this.strPictureBox.Size = new System.Drawing.Size(130, 130);
            this.strPictureBox.TabIndex = 4;
            this.strPictureBox.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.frameCheckBox);
            this.groupBox9.Controls.Add(this.frameColorPanel);
            this.groupBox9.Location = new System.Drawing.Point(148, 80);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(192, 56);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.Text = "縁取り";
            // 
            // frameCheckBox
            // 
            this.frameCheckBox.AutoSize = true;
            this.frameCheckBox.Location = new System.Drawing.Point(8, 24);
            this.frameCheckBox.Name = "frameCheckBox";
            this.frameCheckBox.TabIndex = 0;
            this.frameCheckBox.Text = "縁取り";
            this.frameCheckBox.UseVisualStyleBackColor = true;
            this.frameCheckBox.Click += new System.EventHandler(this.FrameCheckBox_Click);
            // 
            // frameColorPanel
            // 
            this.frameColorPanel.BackColor = System.Drawing.Color.White;
            this.frameColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.frameColorPanel.Location = new System.Drawing.Point(110, 20);
            this.frameColorPanel.Name = "frameColorPanel";
            this.frameColorPanel.Size = new System.Drawing.Size(24, 24);
            this.frameColorPanel.TabIndex = 1;
            this.frameColorPanel.Click += new System.EventHandler(this.FrameColorPanel_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.shadowCheckBox);
            this.groupBox5.Controls.Add(this.shadowColorPanel);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.shadowNumeric);
            this.groupBox5.Location = new System.Drawing.Point(148, 142);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(192, 80);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.Text = "影";
            // 
            // shadowCheckBox
            // 
            this.shadowCheckBox.AutoSize = true;
            this.shadowCheckBox.Location = new System.Drawing.Point(8, 24);
            this.shadowCheckBox.Name = "shadowCheckBox";
            this.shadowCheckBox.TabIndex = 0;
            this.shadowCheckBox.Text = "影";
            this.shadowCheckBox.UseVisualStyleBackColor = true;
            this.shadowCheckBox.Click += new System.EventHandler(this.ShadowCheckBox_Click);
            // 
            // shadowColorPanel
            // 
            this.shadowColorPanel.BackColor = System.Drawing.Color.Gray;
            this.shadowColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowColorPanel.Location = new System.Drawing.Point(110, 20);
            this.shadowColorPanel.Name = "shadowColorPanel";
            this.shadowColorPanel.Size = new System.Drawing.Size(24, 24);
            this.shadowColorPanel.TabIndex = 1;
            this.shadowColorPanel.Click += new System.EventHandler(this.ShadowColorPanel_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 52);
            this.label33.Name = "label33";
            this.label33.TabIndex = 2;
            this.label33.Text = "ずれ";
            // 
            // shadowNumeric
            // 
            this.shadowNumeric.Location = new System.Drawing.Point(60, 50);
            this.shadowNumeric.Maximum = new decimal(new int[] { 10, 0, 0, 0});
            this.shadowNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.shadowNumeric.Name = "shadowNumeric";
            this.shadowNumeric.Size = new System.Drawing.Size(50, 19);
            this.shadowNumeric.TabIndex = 3;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.spiralRadioButton);
            this.tabPage4.Controls.Add(this.screwRadioButton);
            this.tabPage4.Controls.Add(this.spirographRadioButton);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.turnNumericUpDown);
            this.tabPage4.Controls.Add(this.label45);
            this.tabPage4.Controls.Add(this.inRNumericUpDown);
            this.tabPage4.Controls.Add(this.label46);
            this.tabPage4.Controls.Add(this.pitchTrackBar);
            this.tabPage4.Controls.Add(this.label48);
            this.tabPage4.Controls.Add(this.moveTrackBar);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.sizeNumericUpDown);
            this.tabPage4.Controls.Add(this.incrementCheckBox);
            this.tabPage4.Controls.Add(this.spiralPictureBox);
            this.tabPage4.Controls.Add(this.setButton);
            this.tabPage4.Controls.Add(this.label18);
            this.tabPage4.Controls.Add(this.LRButton);
            this.tabPage4.Controls.Add(this.UDButton);
            this.tabPage4.Controls.Add(this.LrotateButton);
            this.tabPage4.Controls.Add(this.RrotateButton);
            this.tabPage4.Controls.Add(this.label47);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(348, 444);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "渦巻き";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // spiralRadioButton
            // 
            this.spiralRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.spiralRadioButton.Location = new System.Drawing.Point(6, 6);
            this.spiralRadioButton.Name = "spiralRadioButton";
            this.spiralRadioButton.Size = new System.Drawing.Size(100, 36);
            this.spiralRadioButton.TabIndex = 0;
            this.spiralRadioButton.Text = "渦巻き";
            this.spiralRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.spiralRadioButton.UseVisualStyleBackColor = true;
            this.spiralRadioButton.Click += new System.EventHandler(this.spiralRadioButton_Click);
            // 
            // screwRadioButton
            // 
            this.screwRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.screwRadioButton.Location = new System.Drawing.Point(112, 6);
            this.screwRadioButton.Name = "screwRadioButton";
            this.screwRadioButton.Size = new System.Drawing.Size(100, 36);
            this.screwRadioButton.TabIndex = 1;
            this.screwRadioButton.Text = "コイル";
            this.screwRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.screwRadioButton.UseVisualStyleBackColor = true;
            this.screwRadioButton.Click += new System.EventHandler(this.screwRadioButton_Click);
            // 
            // spirographRadioButton
            // 
            this.spirographRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.spirographRadioButton.Location = new System.Drawing.Point(218, 6);
            this.spirographRadioButton.Name = "spirographRadioButton";
            this.spirographRadioButton.Size = new System.Drawing.Size(120, 36);
            this.spirographRadioButton.TabIndex = 2;
            this.spirographRadioButton.Text = "スピログラフ";
            this.spirographRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.spirographRadioButton.UseVisualStyleBackColor = true;
            this.spirographRadioButton.Click += new System.EventHandler(this.spirographRadioButton_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 50);
            this.label44.Name = "label44";
            this.label44.TabIndex = 3;
            this.label44.Text = "巻き数➤";
            // 
            // turnNumericUpDown
            // 
            this.turnNumericUpDown.Location = new System.Drawing.Point(100, 48);
            this.turnNumericUpDown.Maximum = new decimal(new int[] { 70, 0, 0, 0});
            this.turnNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.turnNumericUpDown.Name = "turnNumericUpDown";
            this.turnNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.turnNumericUpDown.TabIndex = 4;
            this.turnNumericUpDown.Value = new decimal(new int[] { 2, 0, 0, 0});
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(8, 76);
            this.label45.Name = "label45";
            this.label45.TabIndex = 5;
            this.label45.Text = "内円半径";
            // 
            // inRNumericUpDown
            // 
            this.inRNumericUpDown.Location = new System.Drawing.Point(100, 74);
            this.inRNumericUpDown.Maximum = new decimal(new int[] { 60, 0, 0, 0});
            this.inRNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.inRNumericUpDown.Name = "inRNumericUpDown";
            this.inRNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.inRNumericUpDown.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 104);
            this.label46.Name = "label46";
            this.label46.TabIndex = 7;
            this.label46.Text = "円のピッチ";
            // 
            // pitchTrackBar
            // 
            this.pitchTrackBar.Location = new System.Drawing.Point(96, 98);
            this.pitchTrackBar.Name = "pitchTrackBar";
            this.pitchTrackBar.Size = new System.Drawing.Size(136, 45);
            this.pitchTrackBar.TabIndex = 8;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 152);
            this.label48.Name = "label48";
            this.label48.TabIndex = 9;
            this.label48.Text = "上下位置";
            // 
            // moveTrackBar
            // 
            this.moveTrackBar.Enabled = false;
            this.moveTrackBar.Location = new System.Drawing.Point(96, 146);
            this.moveTrackBar.Maximum = 50;
            this.moveTrackBar.Name = "moveTrackBar";
            this.moveTrackBar.Size = new System.Drawing.Size(136, 45);
            this.moveTrackBar.TabIndex = 10;
            this.moveTrackBar.Value = 25;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 198);
            this.label29.Name = "label29";
            this.label29.TabIndex = 11;
            this.label29.Text = "サイズ";
            // 
            // sizeNumericUpDown
            // 
            this.sizeNumericUpDown.Increment = new decimal(new int[] { 8, 0, 0, 0});
            this.sizeNumericUpDown.Location = new System.Drawing.Point(100, 196);
            this.sizeNumericUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0});
            this.sizeNumericUpDown.Minimum = new decimal(new int[] { 8, 0, 0, 0});
            this.sizeNumericUpDown.Name = "sizeNumericUpDown";
            this.sizeNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.sizeNumericUpDown.TabIndex = 12;
            this.sizeNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0});
            // 
            // incrementCheckBox
            // 
            this.incrementCheckBox.AutoSize = true;
            this.incrementCheckBox.Location = new System.Drawing.Point(164, 196);
            this.incrementCheckBox.Name = "incrementCheckBox";
            this.incrementCheckBox.TabIndex = 13;
            this.incrementCheckBox.Text = "1刻み";
            this.incrementCheckBox.UseVisualStyleBackColor = true;
            this.incrementCheckBox.CheckedChanged += new System.EventHandler(this.incrementCheckBox_CheckedChanged);
            // 
            // spiralPictureBox
            // 
            this.spiralPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.spiralPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spiralPictureBox.Location = new System.Drawing.Point(240, 48);
            this.spiralPictureBox.Name = "spiralPictureBox";
            this.spiralPictureBox.Size = new System.Drawing.Size(100, 100);
            this.spiralPictureBox.TabIndex = 14;
            this.spiralPictureBox.TabStop = false;
            // 
            // setButton
            // 
            this.setButton.Location = new System.Drawing.Point(240, 154);
            this.setButton.Name = "setButton";
            this.setButton.Size = new System.Drawing.Size(100, 28);
            this.setButton.TabIndex = 15;
            this.setButton.Text = "セット";
            this.setButton.UseVisualStyleBackColor = true;
            this.setButton.Click += new System.EventHandler(this.setButton_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 234);
            this.label18.Name = "label18";
            this.label18.TabIndex = 16;
            this.label18.Text = "向き";
            // 
            // LRButton
            // 
            this.LRButton.Location = new System.Drawing.Point(50, 228);
            this.LRButton.Name = "LRButton";
            this.LRButton.Size = new System.Drawing.Size(60, 26);
            this.LRButton.TabIndex = 17;
            this.LRButton.Text = "左右";
            this.LRButton.UseVisualStyleBackColor = true;
            this.LRButton.Click += new System.EventHandler(this.LRButton_Click);
            // 
            // UDButton
            // 
            this.UDButton.Location = new System.Drawing.Point(114, 228);
            this.UDButton.Name = "UDButton";
            this.UDButton.Size = new System.Drawing.Size(60, 26);
            this.UDButton.TabIndex = 18;
            this.UDButton.Text = "上下";
            this.UDButton.UseVisualStyleBackColor = true;
            this.UDButton.Click += new System.EventHandler(this.UDButton_Click);
            // 
            // LrotateButton
            // 
            this.LrotateButton.Location = new System.Drawing.Point(178, 228);
            this.LrotateButton.Name = "LrotateButton";
            this.LrotateButton.Size = new System.Drawing.Size(60, 26);
            this.LrotateButton.TabIndex = 19;
            this.LrotateButton.Text = "左90°";
            this.LrotateButton.UseVisualStyleBackColor = true;
            this.LrotateButton.Click += new System.EventHandler(this.LrotateButton_Click);
            // 
            // RrotateButton
            // 
            this.RrotateButton.Location = new System.Drawing.Point(242, 228);
            this.RrotateButton.Name = "RrotateButton";
            this.RrotateButton.Size = new System.Drawing.Size(60, 26);
            this.RrotateButton.TabIndex = 20;
            this.RrotateButton.Text = "右90°";
            this.RrotateButton.UseVisualStyleBackColor = true;
            this.RrotateButton.Click += new System.EventHandler(this.RrotateButton_Click);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 266);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(330, 32);
            this.label47.TabIndex = 21;
            this.label47.Text = "図形を選び「セット」を押してからタイルをクリックします。";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.timberRadioButton);
            this.tabPage8.Controls.Add(this.cornRadioButton);
            this.tabPage8.Controls.Add(this.label53);
            this.tabPage8.Controls.Add(this.cornerPNumericUpDown);
            this.tabPage8.Controls.Add(this.label54);
            this.tabPage8.Controls.Add(this.diameterNumericUpDown);
            this.tabPage8.Controls.Add(this.label52);
            this.tabPage8.Controls.Add(this.heightPNumericUpDown);
            this.tabPage8.Controls.Add(this.label55);
            this.tabPage8.Controls.Add(this.squintNumericUpDown);
            this.tabPage8.Controls.Add(this.label57);
            this.tabPage8.Controls.Add(this.rotateNumericUpDown);
            this.tabPage8.Controls.Add(this.label56);
            this.tabPage8.Controls.Add(this.sizePNumericUpDown);
            this.tabPage8.Controls.Add(this.smallSizeCheckBox);
            this.tabPage8.Controls.Add(this.label12);
            this.tabPage8.Controls.Add(this.movePWTrackBar);
            this.tabPage8.Controls.Add(this.label14);
            this.tabPage8.Controls.Add(this.movePHTrackBar);
            this.tabPage8.Controls.Add(this.polygonPictureBox);
            this.tabPage8.Controls.Add(this.setPButton);
            this.tabPage8.Controls.Add(this.label15);
            this.tabPage8.Controls.Add(this.LRPButton);
            this.tabPage8.Controls.Add(this.UDPButton);
            this.tabPage8.Controls.Add(this.L90PButton);
            this.tabPage8.Controls.Add(this.R90PButton);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(348, 444);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "円柱・円錐";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // timberRadioButton
            // 
            this.timberRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.timberRadioButton.ImageIndex = 3;
            this.timberRadioButton.ImageList = this.polygonImageList;
            this.timberRadioButton.Location = new System.Drawing.Point(6, 6);
            this.timberRadioButton.Name = "timberRadioButton";
            this.timberRadioButton.Size = new System.Drawing.Size(100, 36);
            this.timberRadioButton.TabIndex = 0;
            this.timberRadioButton.Text = "円柱";
            this.timberRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.timberRadioButton.UseVisualStyleBackColor = true;
            this.timberRadioButton.Click += new System.EventHandler(this.timberRadioButton_Click);
            // 
            // cornRadioButton
            // 
            this.cornRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.cornRadioButton.ImageIndex = 9;
            this.cornRadioButton.ImageList = this.polygonImageList;
            this.cornRadioButton.Location = new System.Drawing.Point(112, 6);
            this.cornRadioButton.Name = "cornRadioButton";
            this.cornRadioButton.Size = new System.Drawing.Size(100, 36);
            this.cornRadioButton.TabIndex = 1;
            this.cornRadioButton.Text = "円錐";
            this.cornRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cornRadioButton.UseVisualStyleBackColor = true;
            this.cornRadioButton.Click += new System.EventHandler(this.cornRadioButton_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 50);
            this.label53.Name = "label53";
            this.label53.TabIndex = 2;
            this.label53.Text = "角数";
            // 
            // cornerPNumericUpDown
            // 
            this.cornerPNumericUpDown.Location = new System.Drawing.Point(80, 48);
            this.cornerPNumericUpDown.Maximum = new decimal(new int[] { 12, 0, 0, 0});
            this.cornerPNumericUpDown.Minimum = new decimal(new int[] { 3, 0, 0, 0});
            this.cornerPNumericUpDown.Name = "cornerPNumericUpDown";
            this.cornerPNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.cornerPNumericUpDown.TabIndex = 3;
            this.cornerPNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0});
            this.cornerPNumericUpDown.ValueChanged += new System.EventHandler(this.cornerPNumericUpDown_ValueChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(8, 76);
            this.label54.Name = "label54";
            this.label54.TabIndex = 4;
            this.label54.Text = "直径";
            // 
            // diameterNumericUpDown
            // 
            this.diameterNumericUpDown.Location = new System.Drawing.Point(80, 74);
            this.diameterNumericUpDown.Maximum = new decimal(new int[] { 64, 0, 0, 0});
            this.diameterNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.diameterNumericUpDown.Name = "diameterNumericUpDown";
            this.diameterNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.diameterNumericUpDown.TabIndex = 5;
            this.diameterNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 0});
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(8, 102);
            this.label52.Name = "label52";
            this.label52.TabIndex = 6;
            this.label52.Text = "高さ";
            // 
            // heightPNumericUpDown
            // 
            this.heightPNumericUpDown.Location = new System.Drawing.Point(80, 100);
            this.heightPNumericUpDown.Maximum = new decimal(new int[] { 64, 0, 0, 0});
            this.heightPNumericUpDown.Name = "heightPNumericUpDown";
            this.heightPNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.heightPNumericUpDown.TabIndex = 7;
            this.heightPNumericUpDown.Value = new decimal(new int[] { 6, 0, 0, 0});
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(8, 128);
            this.label55.Name = "label55";
            this.label55.TabIndex = 8;
            this.label55.Text = "傾き";
            // 
            // squintNumericUpDown
            // 
            this.squintNumericUpDown.Location = new System.Drawing.Point(80, 126);
            this.squintNumericUpDown.Maximum = new decimal(new int[] { 90, 0, 0, 0});
            this.squintNumericUpDown.Name = "squintNumericUpDown";
            this.squintNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.squintNumericUpDown.TabIndex = 9;
            this.squintNumericUpDown.Value = new decimal(new int[] { 30, 0, 0, 0});
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 154);
            this.label57.Name = "label57";
            this.label57.TabIndex = 10;
            this.label57.Text = "回転";
            // 
            // rotateNumericUpDown
            // 
            this.rotateNumericUpDown.Location = new System.Drawing.Point(80, 152);
            this.rotateNumericUpDown.Maximum = new decimal(new int[] { 180, 0, 0, 0});
            this.rotateNumericUpDown.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648});
            this.rotateNumericUpDown.Name = "rotateNumericUpDown";
            this.rotateNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.rotateNumericUpDown.TabIndex = 11;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(8, 180);
            this.label56.Name = "label56";
            this.label56.TabIndex = 12;
            this.label56.Text = "サイズ";
            // 
            // sizePNumericUpDown
            // 
            this.sizePNumericUpDown.Location = new System.Drawing.Point(80, 178);
            this.sizePNumericUpDown.Maximum = new decimal(new int[] { 128, 0, 0, 0});
            this.sizePNumericUpDown.Minimum = new decimal(new int[] { 8, 0, 0, 0});
            this.sizePNumericUpDown.Name = "sizePNumericUpDown";
            this.sizePNumericUpDown.Size = new System.Drawing.Size(56, 19);
            this.sizePNumericUpDown.TabIndex = 13;
            this.sizePNumericUpDown.Value = new decimal(new int[] { 16, 0, 0, 0});
            // 
            // smallSizeCheckBox
            // 
            this.smallSizeCheckBox.AutoSize = true;
            this.smallSizeCheckBox.Location = new System.Drawing.Point(144, 178);
            this.smallSizeCheckBox.Name = "smallSizeCheckBox";
            this.smallSizeCheckBox.TabIndex = 14;
            this.smallSizeCheckBox.Text = "1刻み";
            this.smallSizeCheckBox.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 212);
            this.label12.Name = "label12";
            this.label12.TabIndex = 15;
            this.label12.Text = "横位置";
            // 
            // movePWTrackBar
            // 
            this.movePWTrackBar.Location = new System.Drawing.Point(76, 204);
            this.movePWTrackBar.Maximum = 30;
            this.movePWTrackBar.Name = "movePWTrackBar";
            this.movePWTrackBar.Size = new System.Drawing.Size(160, 45);
            this.movePWTrackBar.TabIndex = 16;
            this.movePWTrackBar.Value = 15;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 260);
            this.label14.Name = "label14";
            this.label14.TabIndex = 17;
            this.label14.Text = "縦位置";
            // 
            // movePHTrackBar
            // 
            this.movePHTrackBar.Location = new System.Drawing.Point(76, 252);
            this.movePHTrackBar.Maximum = 50;
            this.movePHTrackBar.Name = "movePHTrackBar";
            this.movePHTrackBar.Size = new System.Drawing.Size(160, 45);
            this.movePHTrackBar.TabIndex = 18;
            this.movePHTrackBar.Value = 25;
            // 
            // polygonPictureBox
            // 
            this.polygonPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.polygonPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.polygonPictureBox.Location = new System.Drawing.Point(240, 48);
            this.polygonPictureBox.Name = "polygonPictureBox";
            this.polygonPictureBox.Size = new System.Drawing.Size(100, 100);
            this.polygonPictureBox.TabIndex = 19;
            this.polygonPictureBox.TabStop = false;
            // 
            // setPButton
            // 
            this.setPButton.Location = new System.Drawing.Point(240, 154);
            this.setPButton.Name = "setPButton";
            this.setPButton.Size = new System.Drawing.Size(100, 28);
            this.setPButton.TabIndex = 20;
            this.setPButton.Text = "セット";
            this.setPButton.UseVisualStyleBackColor = true;
            this.setPButton.Click += new System.EventHandler(this.setPButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 310);
            this.label15.Name = "label15";
            this.label15.TabIndex = 21;
            this.label15.Text = "向き";
            // 
            // LRPButton
            // 
            this.LRPButton.Location = new System.Drawing.Point(50, 304);
            this.LRPButton.Name = "LRPButton";
            this.LRPButton.Size = new System.Drawing.Size(60, 26);
            this.LRPButton.TabIndex = 22;
            this.LRPButton.Text = "左右";
            this.LRPButton.UseVisualStyleBackColor = true;
            this.LRPButton.Click += new System.EventHandler(this.LRPButton_Click);
            // 
            // UDPButton
            // 
            this.UDPButton.Location = new System.Drawing.Point(114, 304);
            this.UDPButton.Name = "UDPButton";
            this.UDPButton.Size = new System.Drawing.Size(60, 26);
            this.UDPButton.TabIndex = 23;
            this.UDPButton.Text = "上下";
            this.UDPButton.UseVisualStyleBackColor = true;
            this.UDPButton.Click += new System.EventHandler(this.UDPButton_Click);
            // 
            // L90PButton
            // 
            this.L90PButton.Location = new System.Drawing.Point(178, 304);
            this.L90PButton.Name = "L90PButton";
            this.L90PButton.Size = new System.Drawing.Size(60, 26);
            this.L90PButton.TabIndex = 24;
            this.L90PButton.Text = "左90°";
            this.L90PButton.UseVisualStyleBackColor = true;
            this.L90PButton.Click += new System.EventHandler(this.L90PButton_Click);
            // 
            // R90PButton
            // 
            this.R90PButton.Location = new System.Drawing.Point(242, 304);
            this.R90PButton.Name = "R90PButton";
            this.R90PButton.Size = new System.Drawing.Size(60, 26);
            this.R90PButton.TabIndex = 25;
            this.R90PButton.Text = "右90°";
            this.R90PButton.UseVisualStyleBackColor = true;
            this.R90PButton.Click += new System.EventHandler(this.R90PButton_Click);
            // 
            // paintTabControl
            // 
            this.paintTabControl.Controls.Add(this.tabPage5);
            this.paintTabControl.Controls.Add(this.tabPage6);
            this.paintTabControl.Controls.Add(this.tabPage7);
            this.paintTabControl.Location = new System.Drawing.Point(1116, 530);
            this.paintTabControl.Name = "paintTabControl";
            this.paintTabControl.SelectedIndex = 0;
            this.paintTabControl.Size = new System.Drawing.Size(356, 330);
            this.paintTabControl.TabIndex = 6;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.foreGroupBox);
            this.tabPage5.Controls.Add(this.label17);
            this.tabPage5.Controls.Add(this.backColorPanel);
            this.tabPage5.Controls.Add(this.colorChengeButton);
            this.tabPage5.Controls.Add(this.transparentButton);
            this.tabPage5.Controls.Add(this.label35);
            this.tabPage5.Controls.Add(this.chengColorPanel);
            this.tabPage5.Controls.Add(this.colorChengButton);
            this.tabPage5.Controls.Add(this.allTranceButton);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.colorValueUpDown);
            this.tabPage5.Controls.Add(this.label19);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(348, 304);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "色";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // foreGroupBox
            // 
            this.foreGroupBox.Controls.Add(this.foreColorPanel);
            this.foreGroupBox.Controls.Add(this.label1);
            this.foreGroupBox.Controls.Add(this.redNumericUpDown);
            this.foreGroupBox.Controls.Add(this.label2);
            this.foreGroupBox.Controls.Add(this.greenNumericUpDown);
            this.foreGroupBox.Controls.Add(this.label3);
            this.foreGroupBox.Controls.Add(this.blueNumericUpDown);
            this.foreGroupBox.Controls.Add(this.label4);
            this.foreGroupBox.Controls.Add(this.transparNumericUpDown);
            this.foreGroupBox.Location = new System.Drawing.Point(6, 6);
            this.foreGroupBox.Name = "foreGroupBox";
            this.foreGroupBox.Size = new System.Drawing.Size(200, 128);
            this.foreGroupBox.TabIndex = 0;
            this.foreGroupBox.Text = "前景色";
            // 
            // foreColorPanel
            // 
            this.foreColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.foreColorPanel.Location = new System.Drawing.Point(8, 22);
            this.foreColorPanel.Name = "foreColorPanel";
            this.foreColorPanel.Size = new System.Drawing.Size(48, 48);
            this.foreColorPanel.TabIndex = 0;
            this.foreColorPanel.Click += new System.EventHandler(this.ForeColorPanel_Click);
            this.foreColorPanel.BackColorChanged += new System.EventHandler(this.ForeColorPanel_BackColorChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 22);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "赤";
            // 
            // redNumericUpDown
            // 
            this.redNumericUpDown.Location = new System.Drawing.Point(126, 20);
            this.redNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.redNumericUpDown.Name = "redNumericUpDown";
            this.redNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.redNumericUpDown.TabIndex = 2;
            this.redNumericUpDown.ValueChanged += new System.EventHandler(this.RedNumericUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "緑";
            // 
            // greenNumericUpDown
            // 
            this.greenNumericUpDown.Location = new System.Drawing.Point(126, 46);
            this.greenNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.greenNumericUpDown.Name = "greenNumericUpDown";
            this.greenNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.greenNumericUpDown.TabIndex = 4;
            this.greenNumericUpDown.ValueChanged += new System.EventHandler(this.GreenNumericUpDown_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 74);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "青";
            // 
            // blueNumericUpDown
            // 
            this.blueNumericUpDown.Location = new System.Drawing.Point(126, 72);
            this.blueNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.blueNumericUpDown.Name = "blueNumericUpDown";
            this.blueNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.blueNumericUpDown.TabIndex = 6;
            this.blueNumericUpDown.ValueChanged += new System.EventHandler(this.BlueNumericUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(64, 100);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "不透明度";
            // 
            // transparNumericUpDown
            // 
            this.transparNumericUpDown.Location = new System.Drawing.Point(126, 98);
            this.transparNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.transparNumericUpDown.Name = "transparNumericUpDown";
            this.transparNumericUpDown.Size = new System.Drawing.Size(60, 19);
            this.transparNumericUpDown.TabIndex = 8;
            this.transparNumericUpDown.Value = new decimal(new int[] { 255, 0, 0, 0});
            this.transparNumericUpDown.ValueChanged += new System.EventHandler(this.TransparNumericUpDown_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(214, 10);
            this.label17.Name = "label17";
            this.label17.TabIndex = 1;
            this.label17.Text = "背景色";
            // 
            // backColorPanel
            // 
            this.backColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backColorPanel.Location = new System.Drawing.Point(214, 28);
            this.backColorPanel.Name = "backColorPanel";
            this.backColorPanel.Size = new System.Drawing.Size(48, 48);
            this.backColorPanel.TabIndex = 2;
            this.backColorPanel.Click += new System.EventHandler(this.BackColorPanel_Click);
            // 
            // colorChengeButton
            // 
            this.colorChengeButton.Location = new System.Drawing.Point(270, 28);
            this.colorChengeButton.Name = "colorChengeButton";
            this.colorChengeButton.Size = new System.Drawing.Size(72, 24);
            this.colorChengeButton.TabIndex = 3;
            this.colorChengeButton.Text = "入替";
            this.colorChengeButton.UseVisualStyleBackColor = true;
            this.colorChengeButton.Click += new System.EventHandler(this.ColorChengeButton_Click);
            // 
            // transparentButton
            // 
            this.transparentButton.Location = new System.Drawing.Point(270, 56);
            this.transparentButton.Name = "transparentButton";
            this.transparentButton.Size = new System.Drawing.Size(72, 24);
            this.transparentButton.TabIndex = 4;
            this.transparentButton.Text = "透明";
            this.transparentButton.UseVisualStyleBackColor = true;
            this.transparentButton.Click += new System.EventHandler(this.TransparentButton_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 148);
            this.label35.Name = "label35";
            this.label35.TabIndex = 5;
            this.label35.Text = "置換後の色";
            // 
            // chengColorPanel
            // 
            this.chengColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chengColorPanel.Location = new System.Drawing.Point(92, 144);
            this.chengColorPanel.Name = "chengColorPanel";
            this.chengColorPanel.Size = new System.Drawing.Size(24, 24);
            this.chengColorPanel.TabIndex = 6;
            this.chengColorPanel.Click += new System.EventHandler(this.ChengColorPanel_Click);
            // 
            // colorChengButton
            // 
            this.colorChengButton.Location = new System.Drawing.Point(124, 144);
            this.colorChengButton.Name = "colorChengButton";
            this.colorChengButton.Size = new System.Drawing.Size(106, 26);
            this.colorChengButton.TabIndex = 7;
            this.colorChengButton.Text = "背景色を置換";
            this.colorChengButton.UseVisualStyleBackColor = true;
            this.colorChengButton.Click += new System.EventHandler(this.ColorChengButton_Click);
            // 
            // allTranceButton
            // 
            this.allTranceButton.Location = new System.Drawing.Point(234, 144);
            this.allTranceButton.Name = "allTranceButton";
            this.allTranceButton.Size = new System.Drawing.Size(108, 26);
            this.allTranceButton.TabIndex = 8;
            this.allTranceButton.Text = "背景色を透明に";
            this.allTranceButton.UseVisualStyleBackColor = true;
            this.allTranceButton.Click += new System.EventHandler(this.AllTranceButton_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 182);
            this.label31.Name = "label31";
            this.label31.TabIndex = 9;
            this.label31.Text = "色の許容範囲";
            // 
            // colorValueUpDown
            // 
            this.colorValueUpDown.Location = new System.Drawing.Point(92, 180);
            this.colorValueUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.colorValueUpDown.Name = "colorValueUpDown";
            this.colorValueUpDown.Size = new System.Drawing.Size(60, 19);
            this.colorValueUpDown.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 208);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(334, 32);
            this.label19.TabIndex = 11;
            this.label19.Text = "タイル内の背景色の点(許容範囲内の色を含む)を置き換えます。";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.gradetionCheckBox);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.firstColorButton);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.secondColorButton);
            this.tabPage6.Controls.Add(this.gradeChengeButton);
            this.tabPage6.Controls.Add(this.panel3);
            this.tabPage6.Controls.Add(this.roundSelectPanel);
            this.tabPage6.Controls.Add(this.posSelectPanel);
            this.tabPage6.Controls.Add(this.label34);
            this.tabPage6.Controls.Add(this.angleLabel);
            this.tabPage6.Controls.Add(this.label10);
            this.tabPage6.Controls.Add(this.gradetionPosLabel);
            this.tabPage6.Controls.Add(this.hScrollBar);
            this.tabPage6.Controls.Add(this.gradeEllipseCheck);
            this.tabPage6.Controls.Add(this.gradeCornerCheck);
            this.tabPage6.Controls.Add(this.gradetionPanel);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(348, 304);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "グラデーション";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // gradetionCheckBox
            // 
            this.gradetionCheckBox.AutoSize = true;
            this.gradetionCheckBox.Location = new System.Drawing.Point(8, 8);
            this.gradetionCheckBox.Name = "gradetionCheckBox";
            this.gradetionCheckBox.TabIndex = 0;
            this.gradetionCheckBox.Text = "グラデーション";
            this.gradetionCheckBox.UseVisualStyleBackColor = true;
            this.gradetionCheckBox.CheckedChanged += new System.EventHandler(this.GradetionCheckBox_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 38);
            this.label22.Name = "label22";
            this.label22.TabIndex = 1;
            this.label22.Text = "開始色";
            // 
            // firstColorButton
            // 
            this.firstColorButton.Location = new System.Drawing.Point(60, 32);
            this.firstColorButton.Name = "firstColorButton";
            this.firstColorButton.Size = new System.Drawing.Size(40, 24);
            this.firstColorButton.TabIndex = 2;
            this.firstColorButton.Text = "";
            this.firstColorButton.UseVisualStyleBackColor = false;
            this.firstColorButton.Click += new System.EventHandler(this.FirstColorButton_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(108, 38);
            this.label23.Name = "label23";
            this.label23.TabIndex = 3;
            this.label23.Text = "終了色";
            // 
            // secondColorButton
            // 
            this.secondColorButton.Location = new System.Drawing.Point(160, 32);
            this.secondColorButton.Name = "secondColorButton";
            this.secondColorButton.Size = new System.Drawing.Size(40, 24);
            this.secondColorButton.TabIndex = 4;
            this.secondColorButton.Text = "";
            this.secondColorButton.UseVisualStyleBackColor = false;
            this.secondColorButton.Click += new System.EventHandler(this.SecondColorButton_Click);
            // 
            // gradeChengeButton
            // 
            this.gradeChengeButton.Location = new System.Drawing.Point(208, 32);
            this.gradeChengeButton.Name = "gradeChengeButton";
            this.gradeChengeButton.Size = new System.Drawing.Size(56, 24);
            this.gradeChengeButton.TabIndex = 5;
            this.gradeChengeButton.Text = "入替";
            this.gradeChengeButton.UseVisualStyleBackColor = true;
            this.gradeChengeButton.Click += new System.EventHandler(this.GradeChengeButton_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.overRadioButton);
            this.panel3.Controls.Add(this.centerRadioButton);
            this.panel3.Location = new System.Drawing.Point(8, 62);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 28);
            this.panel3.TabIndex = 6;
            // 
            // overRadioButton
            // 
            this.overRadioButton.AutoSize = true;
            this.overRadioButton.Checked = true;
            this.overRadioButton.Location = new System.Drawing.Point(0, 4);
            this.overRadioButton.Name = "overRadioButton";
            this.overRadioButton.TabIndex = 0;
            this.overRadioButton.TabStop = true;
            this.overRadioButton.Text = "線形";
            this.overRadioButton.UseVisualStyleBackColor = true;
            this.overRadioButton.CheckedChanged += new System.EventHandler(this.OverRadioButton_CheckedChanged);
            // 
            // centerRadioButton
            // 
            this.centerRadioButton.AutoSize = true;
            this.centerRadioButton.Enabled = false;
            this.centerRadioButton.Location = new System.Drawing.Point(90, 4);
            this.centerRadioButton.Name = "centerRadioButton";
            this.centerRadioButton.TabIndex = 1;
            this.centerRadioButton.Text = "中心から";
            this.centerRadioButton.UseVisualStyleBackColor = true;
            this.centerRadioButton.CheckedChanged += new System.EventHandler(this.CenterRadioButton_CheckedChanged);
            // 
            // roundSelectPanel
            // 
            this.roundSelectPanel.Location = new System.Drawing.Point(8, 96);
            this.roundSelectPanel.Name = "roundSelectPanel";
            this.roundSelectPanel.Size = new System.Drawing.Size(66, 66);
            this.roundSelectPanel.TabIndex = 7;
            this.roundSelectPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RoundSelectPanel_MouseClick);
            // 
            // posSelectPanel
            // 
            this.posSelectPanel.Location = new System.Drawing.Point(8, 96);
            this.posSelectPanel.Name = "posSelectPanel";
            this.posSelectPanel.Size = new System.Drawing.Size(66, 66);
            this.posSelectPanel.TabIndex = 8;
            this.posSelectPanel.Visible = false;
            this.posSelectPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PosSelectPanel_MouseClick);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(82, 100);
            this.label34.Name = "label34";
            this.label34.TabIndex = 9;
            this.label34.Text = "角度";
            // 
            // angleLabel
            // 
            this.angleLabel.AutoSize = true;
            this.angleLabel.Location = new System.Drawing.Point(124, 100);
            this.angleLabel.Name = "angleLabel";
            this.angleLabel.TabIndex = 10;
            this.angleLabel.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(82, 122);
            this.label10.Name = "label10";
            this.label10.TabIndex = 11;
            this.label10.Text = "中心";
            // 
            // gradetionPosLabel
            // 
            this.gradetionPosLabel.AutoSize = true;
            this.gradetionPosLabel.Location = new System.Drawing.Point(124, 122);
            this.gradetionPosLabel.Name = "gradetionPosLabel";
            this.gradetionPosLabel.TabIndex = 12;
            this.gradetionPosLabel.Text = "0";
            // 
            // hScrollBar
            // 
            this.hScrollBar.LargeChange = 1;
            this.hScrollBar.Location = new System.Drawing.Point(82, 144);
            this.hScrollBar.Maximum = 24;
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(124, 17);
            this.hScrollBar.TabIndex = 13;
            this.hScrollBar.ValueChanged += new System.EventHandler(this.HScrollBar_ValueChanged);
            // 
            // gradeEllipseCheck
            // 
            this.gradeEllipseCheck.AutoSize = true;
            this.gradeEllipseCheck.Checked = true;
            this.gradeEllipseCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.gradeEllipseCheck.Enabled = false;
            this.gradeEllipseCheck.Location = new System.Drawing.Point(8, 172);
            this.gradeEllipseCheck.Name = "gradeEllipseCheck";
            this.gradeEllipseCheck.TabIndex = 14;
            this.gradeEllipseCheck.Text = "楕円";
            this.gradeEllipseCheck.UseVisualStyleBackColor = true;
            this.gradeEllipseCheck.Click += new System.EventHandler(this.GradeEllipseCheck_Click);
            // 
            // gradeCornerCheck
            // 
            this.gradeCornerCheck.AutoSize = true;
            this.gradeCornerCheck.Enabled = false;
            this.gradeCornerCheck.Location = new System.Drawing.Point(80, 172);
            this.gradeCornerCheck.Name = "gradeCornerCheck";
            this.gradeCornerCheck.TabIndex = 15;
            this.gradeCornerCheck.Text = "矩形";
            this.gradeCornerCheck.UseVisualStyleBackColor = true;
            this.gradeCornerCheck.Click += new System.EventHandler(this.GradeCornerCheck_Click);
            // 
            // gradetionPanel
            // 
            this.gradetionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradetionPanel.Location = new System.Drawing.Point(216, 62);
            this.gradetionPanel.Name = "gradetionPanel";
            this.gradetionPanel.Size = new System.Drawing.Size(124, 124);
            this.gradetionPanel.TabIndex = 16;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.patternCheckBox);
            this.tabPage7.Controls.Add(this.patternListView);
            this.tabPage7.Controls.Add(this.patternPanel);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(348, 304);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "パターン";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // patternCheckBox
            // 
            this.patternCheckBox.AutoSize = true;
            this.patternCheckBox.Location = new System.Drawing.Point(8, 8);
            this.patternCheckBox.Name = "patternCheckBox";
            this.patternCheckBox.TabIndex = 0;
            this.patternCheckBox.Text = "パターン";
            this.patternCheckBox.UseVisualStyleBackColor = true;
            this.patternCheckBox.CheckedChanged += new System.EventHandler(this.PatternCheckBox_CheckedChanged);
            // 
            // patternListView
            // 
            this.patternListView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28,
            listViewItem29,
            listViewItem30,
            listViewItem31,
            listViewItem32,
            listViewItem33,
            listViewItem34,
            listViewItem35,
            listViewItem36,
            listViewItem37,
            listViewItem38,
            listViewItem39,
            listViewItem40,
            listViewItem41,
            listViewItem42,
            listViewItem43,
            listViewItem44,
            listViewItem45,
            listViewItem46,
            listViewItem47,
            listViewItem48,
            listViewItem49,
            listViewItem50,
            listViewItem51,
            listViewItem52,
            listViewItem53,
            listViewItem54,
            listViewItem55,
            listViewItem56,
            listViewItem57,
            listViewItem58,
            listViewItem59,
            listViewItem60,
            listViewItem61});
            this.patternListView.HideSelection = false;
            this.patternListView.Location = new System.Drawing.Point(8, 32);
            this.patternListView.MultiSelect = false;
            this.patternListView.Name = "patternListView";
            this.patternListView.Size = new System.Drawing.Size(240, 264);
            this.patternListView.SmallImageList = this.imagePatList;
            this.patternListView.TabIndex = 1;
            this.patternListView.UseCompatibleStateImageBehavior = false;
            this.patternListView.View = System.Windows.Forms.View.List;
            this.patternListView.SelectedIndexChanged += new System.EventHandler(this.PatternListView_SelectedIndexChanged);
            // 
            // patternPanel
            // 
            this.patternPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patternPanel.Location = new System.Drawing.Point(256, 32);
            this.patternPanel.Name = "patternPanel";
            this.patternPanel.Size = new System.Drawing.Size(84, 84);
            this.patternPanel.TabIndex = 2;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.gif;*.jpg;*.jpeg;*.tif;*.tiff|すべてのファイル|*.*";
            this.openFileDialog.Title = "開く";
            // 
            // allSaveFileDialog
            // 
            this.allSaveFileDialog.DefaultExt = "png";
            this.allSaveFileDialog.Filter = "PNG画像|*.png";
            this.allSaveFileDialog.Title = "全体保存";
            // 
            // partSaveFileDialog
            // 
            this.partSaveFileDialog.DefaultExt = "png";
            this.partSaveFileDialog.Filter = "PNG画像|*.png";
            this.partSaveFileDialog.Title = "部分保存";
            // 
            // aniSaveFileDialog
            // 
            // 
            // fontDialog
            // 
            // 
            // colorDialog
            // 
            this.colorDialog.FullOpen = true;
            // 
            // toolTip
            // 
            // 
            // timer
            // 
            this.timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // imageList14
            // 
            this.imageList14.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(14, 14),
            new System.Drawing.Bitmap(14, 14)});
            this.imageList14.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList14.ImageSize = new System.Drawing.Size(14, 14);
            this.imageList14.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList32
            // 
            this.imageList32.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32)});
            this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList32.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imagePatList
            // 
            this.imagePatList.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16),
            new System.Drawing.Bitmap(16, 16)});
            this.imagePatList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imagePatList.ImageSize = new System.Drawing.Size(16, 16);
            this.imagePatList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frameImageList
            // 
            this.frameImageList.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32)});
            this.frameImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.frameImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.frameImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // fillImageList
            // 
            this.fillImageList.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32)});
            this.fillImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.fillImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.fillImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // polygonImageList
            // 
            this.polygonImageList.Images.AddRange(new System.Drawing.Image[] {
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32),
            new System.Drawing.Bitmap(32, 32)});
            this.polygonImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.polygonImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.polygonImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1478, 866);
            this.Controls.Add(this.paintTabControl);
            this.Controls.Add(this.figureTabControl);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.displayPanel);
            this.Controls.Add(this.drawPictureBox);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.menuStrip2);
            this.MainMenuStrip = this.menuStrip2;
            this.Name = "Form1";
            this.Text = "dotPicDraw ドット絵タイルエディタ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.patternPanel.ResumeLayout(false);
            this.patternPanel.PerformLayout();
            this.gradetionPanel.ResumeLayout(false);
            this.gradetionPanel.PerformLayout();
            this.posSelectPanel.ResumeLayout(false);
            this.posSelectPanel.PerformLayout();
            this.roundSelectPanel.ResumeLayout(false);
            this.roundSelectPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorValueUpDown)).EndInit();
            this.chengColorPanel.ResumeLayout(false);
            this.chengColorPanel.PerformLayout();
            this.backColorPanel.ResumeLayout(false);
            this.backColorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transparNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blueNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greenNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redNumericUpDown)).EndInit();
            this.foreColorPanel.ResumeLayout(false);
            this.foreColorPanel.PerformLayout();
            this.foreGroupBox.ResumeLayout(false);
            this.foreGroupBox.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.paintTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.polygonPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePHTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movePWTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizePNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.squintNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heightPNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerPNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiralPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.moveTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pitchTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inRNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.turnNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).EndInit();
            this.shadowColorPanel.ResumeLayout(false);
            this.shadowColorPanel.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.frameColorPanel.ResumeLayout(false);
            this.frameColorPanel.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.strPictureBox)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roundNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dentTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchPictureBox)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.figureTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gifPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animePiceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animePictureBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).EndInit();
            this.tileBackPanel.ResumeLayout(false);
            this.tileBackPanel.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.copyPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tilePictureBox)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scrollPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectPictureBox)).EndInit();
            this.displayPanel.ResumeLayout(false);
            this.displayPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawPictureBox)).EndInit();
            this.menuStrip2.ResumeLayout(false);
            this.menuStrip2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
