/*
 * Sets drawing-tool options on the main form and writes animated GIFs. The GIF export cuts
 * equal-sized cells from the selection image, row by row. It has GDI+ encode each cell as a
 * one-frame GIF, then joins those streams into one file. The file gets the first frame's header
 * and screen descriptor and one looping extension. Each frame then gets a new graphic control
 * extension, an image descriptor with a local colour table, and its image data. The mirror and
 * rotate handlers call UndoSet before changing anything and SelectToDraw afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;


namespace dotPicDraw
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void ShadowColorPanel_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current shadow colour, so cancelling leaves the panel as it
			// was; only OK updates the colour and redraws the pattern panel.
			colorDialog.Color = shadowColorPanel.BackColor;
			DialogResult dr = colorDialog.ShowDialog();
			if(dr == DialogResult.OK)
			{
				shadowColorPanel.BackColor = colorDialog.Color;
				DrawPatternPanel();
			}
		}

		private void FrameCheckBox_Click(object sender, System.EventArgs e)
		{
			// Frame and shadow are mutually exclusive: checking one clears the other, while
			// unchecking leaves the other alone.
			if(frameCheckBox.Checked)
			{
				shadowCheckBox.Checked = false;
			}
		}

		private void ShadowCheckBox_Click(object sender, System.EventArgs e)
		{
			if(shadowCheckBox.Checked)
			{
				frameCheckBox.Checked = false;
			}
		}

		private void SwitchPictureBox_Click(object sender, System.EventArgs e)
		{
			// Each click flips the thick flag; image 1 of imageList32 shows the on state and image
			// 0 the off state.
			if(!thick)
			{
				switchPictureBox.Image = imageList32.Images[1];
				thick = true;
				label11.Text = "点(大)";
			}
			else
			{
				switchPictureBox.Image = imageList32.Images[0];
				thick = false;
				label11.Text = "点(小)";
			}
		}

		private void CenterPictureBox_Click(object sender, System.EventArgs e)
		{
			// The same on/off toggle as the thickness switch, driving the center flag and its
			// label.
			if(!center)
			{
				centerPictureBox.Image = imageList32.Images[1];
				center = true;
				centerLabel.Text  = "中心";
			}
			else
			{
				centerPictureBox.Image = imageList32.Images[0];
				center = false;
				centerLabel.Text = "対角";
			}
		}

		/// <summary>
		/// Rebuilds one multi-frame GIF from single-frame GIF encodings held in one MemoryStream
		/// that is cleared after each frame. GIF blocks follow the format's fixed layout: a 6-byte
		/// header, a 7-byte logical screen descriptor, optional colour tables, 0x21-prefixed
		/// extensions, a 10-byte image descriptor and a 0x3B trailer. The delay is written into
		/// every frame's graphic control extension. The loop count goes into the single application
		/// extension.
		/// </summary>
		public static void SaveAnimatedGif(string fileName, Bitmap[] baseImages, ushort delayTime, ushort loopCount)
		{
			FileStream outputFile = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
			BinaryWriter bw = new BinaryWriter(outputFile);

			MemoryStream ms = new MemoryStream();
			bool hasColorTable = false;
			int sizeOfColorTable = 0;
			int length = baseImages.Length;

			for(int i = 0; i < length; i++)
			{
				Bitmap biImage = baseImages[i];

				biImage.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
				ms.Position = 0;

				if(i == 0)
				{
					// The header and screen descriptor come only from the first frame. Every later
					// frame is assumed to have the same canvas size.
					bw.Write(ReadBytes(ms, 6));
					byte[] data = ReadBytes(ms, 7);
					// Bit 0x80 of the packed byte flags a global colour table, and its low three
					// bits N give 2^(N+1) entries.
					if((data[4] & 0x80) != 0)
					{
						sizeOfColorTable = data[4] & 0x07;
						hasColorTable = true;
					}
					else
					{
						hasColorTable = false;
					}
					// Mask 0x78 clears the global-table flag and size bits but keeps the colour
					// resolution and sort bits. The output file therefore declares no global
					// table, and each frame brings its own local one.
					data[4] = (byte)(data[4] & 0x78);
					bw.Write(data);
					bw.Write(GetApplicationExtension(loopCount));
				}
				else
				{
					// Later frames skip their own 6-byte header and 7-byte screen descriptor,
					// since only the first frame's copy is written. The size of their own global
					// colour table is kept, as an encoder may size it to each frame's colours.
					sizeOfColorTable = ms.GetBuffer()[10] & 0x07;
					// 13 skips the 6-byte header plus the 7-byte screen descriptor, leaving the
					// stream at the frame's colour table.
					ms.Position += 13;
				}

				byte[] colorTable = null;
				if(hasColorTable)
				{
					// Three bytes per entry, so N = 7 reads 256 * 3 = 768 bytes.
					colorTable = ReadBytes(ms, (int)(Math.Pow(2, (sizeOfColorTable + 1)) * 3));
				}

				// A new graphic control extension is written for every frame so that each carries
				// the requested delay.
				bw.Write(GetGraphicControlExtension(delayTime));
				// If the encoder wrote its own graphic control extension (introducer 0x21, 8 bytes
				// long), it is skipped so the frame does not carry two.
				if(ms.GetBuffer()[ms.Position] == 0x21)
				{
					ms.Position += 8;
				}
				// Byte 9 of the 10-byte image descriptor is its packed field, where 0x80 flags a
				// local colour table and the low three bits give its size.
				byte[] imageDatas = ReadBytes(ms, 10);
				// A frame that also carries a local colour table (as libgdiplus writes) keeps
				// that table in place of the global one.
				if(!hasColorTable || (imageDatas[9] & 0x80) != 0)
				{
					// Reached when there is neither a global table nor a local one, so the frame
					// would have no palette to write.
					if((imageDatas[9] & 0x80) == 0) { throw new Exception("Not found color table."); }
					sizeOfColorTable = imageDatas[9] & 0x07;
					colorTable = ReadBytes(ms, (int)(Math.Pow(2, (sizeOfColorTable + 1)) * 3));
				}
				// Turns on the local-table flag with the table size, so the global table read
				// earlier is written as this frame's local table.
				imageDatas[9] = (byte)(imageDatas[9] | 0x80 | sizeOfColorTable);
				bw.Write(imageDatas);
				bw.Write(colorTable);
				// Copies the rest of the frame except the last byte, which is the encoder's
				// trailer. One trailer is written after the final frame instead.
				bw.Write(ReadBytes(ms, (int)(ms.Length - ms.Position - 1)));

				if(i == length - 1)
				{
					bw.Write((byte)0x3B);
				}

				// Truncating the stream before the next Save keeps earlier frame bytes from mixing
				// with the next encoding.
				ms.SetLength(0);
			}

			ms.Close();
			bw.Close();
			outputFile.Close();
		}

		/// <summary>
		/// Reads count bytes from the current position. ms.Read's return value is not checked, so
		/// bytes it does not fill stay zero.
		/// </summary>
		private static byte[] ReadBytes(MemoryStream ms, int count)
		{
			byte[] bytes = new byte[count];
			ms.Read(bytes, 0, count);
			return bytes;
		}

		/// <summary>
		/// Builds the 19-byte application extension that carries the loop count, written low byte
		/// first from BitConverter. The caller here passes 0, which GIF viewers treat as repeating
		/// forever.
		/// </summary>
		private static byte[] GetApplicationExtension(ushort loopCount)
		{
			byte[] data = new byte[19];
			data[0] = 0x21;
			data[1] = 0xff;
			data[2] = 0x0b;
			data[3] = 0x4e;
			data[4] = 0x45;
			data[5] = 0x54;
			data[6] = 0x53;
			data[7] = 0x43;
			data[8] = 0x41;
			data[9] = 0x50;
			data[10] = 0x45;
			data[11] = 0x32;
			data[12] = 0x2e;
			data[13] = 0x30;
			data[14] = 0x03;
			data[15] = 0x01;
			Byte[] lpc = BitConverter.GetBytes(loopCount);
			data[16] = lpc[0];
			data[17] = lpc[1];
			data[18] = 0x00;
			return data;
		}

		/// <summary>
		/// Builds an 8-byte graphic control extension. The packed byte 0 sets no disposal method
		/// and no transparency. The delay is stored in hundredths of a second, followed by a zero
		/// transparent index and the block terminator.
		/// </summary>
		private static byte[] GetGraphicControlExtension(ushort delayTime)
		{
			byte[] data = new byte[8];
			data[0] = 0x21;
			data[1] = 0xf9;
			data[2] = 0x04;
			data[3] = 0x00;
			Byte[] dt = BitConverter.GetBytes(delayTime);
			data[4] = dt[0];
			data[5] = dt[1];
			data[6] = 0x00;
			data[7] = 0x00;
			return data;
		}

		private void AniGifToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			int counterValue = (int)animePiceCount.Value;
			Bitmap[] bmp = new Bitmap[counterValue];
			String fileName = "";
			// The control value is divided by 10 for the GIF delay field, e.g. 500 becomes 50,
			// which plays as 0.5 s.
			ushort delayTime = (ushort)(speedNumericUpDown.Value / 10);

			for(int i = 0; i < counterValue; i++)
			{
				// Cells are cut left to right, then down a row. With a cell width of 16 and a
				// picture box 64 wide, the fifth frame starts at (0, 16).
				animeBMP = new Bitmap(workSize_Width, workSize_Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
				Rectangle animeRect = new Rectangle(animeX, animeY, workSize_Width, workSize_Height);
				Graphics animeGraph = Graphics.FromImage(animeBMP);
				animeGraph.DrawImage(selectPictureBox.Image, 0, 0, animeRect, GraphicsUnit.Pixel);
				animeGraph.Dispose();
				animePictureBox.Image = animeBMP;
				// A separate copy is stored so each frame stays independent of the preview image
				// that is replaced on the next pass.
				bmp[i] = new Bitmap(animePictureBox.Image);
				animeX += workSize_Width;
				if(animeX >= selectPictureBox.Width)
				{
					animeX = 0;
					animeY += workSize_Height;
				}
			}
			// The cut position is reset before the dialog, so a cancelled save still starts the
			// next export from the top-left cell.
			animeX = 0;
			animeY = 0;
			aniSaveFileDialog = new SaveFileDialog();
			aniSaveFileDialog.Title = "アニメGIF保存";
			aniSaveFileDialog.DefaultExt = "gif";
			aniSaveFileDialog.FileName = "anime";
			aniSaveFileDialog.Filter = "アニメGIF *.gif|*.gif";
			DialogResult dr = aniSaveFileDialog.ShowDialog();
			fileName = aniSaveFileDialog.FileName;
			// Cancelling returns after all the frames have been cut, and nothing is written.
			if (dr != DialogResult.OK || fileName == null) return;

			SaveAnimatedGif(fileName, bmp, delayTime, 0);
			// The preview reads a copy of the file's bytes, so the file stays free for the next
			// export.
			Bitmap bmpGif = new Bitmap(new MemoryStream(File.ReadAllBytes(fileName)));
			gifPictureBox.Image = bmpGif;

			System.Drawing.Imaging.ColorPalette plet = gifPictureBox.Image.Palette;
			Color[] colorBuffer = new Color[256];
			colorBuffer = plet.Entries;
		}

		private void PolyCheckBox_Click(object sender, System.EventArgs e)
		{
			if(polyCheckBox.Checked)
			{
				// polyCheckBox is checked again after RadioButtonClear, so it ends up on whatever
				// that call did.
				RadioButtonClear();
				polyCheckBox.Checked = true;
				polygon = true;
				scrollPictureBox.Image = selectPictureBox.Image;
				centerRadioButton.Enabled = true;
				gradeEllipseCheck.Enabled = true;
				gradeCornerCheck.Enabled = true;
			}
			else
			{
				// Turning polygon mode off falls back to the dot tool, shown by its red highlight.
				polygon = false;
				dotRadioButton.BackColor = Color.Red;
				dotRadioButton.Checked = true;
			}
		}

		private void PolyLineButton_Click(object sender, System.EventArgs e)
		{
			// The line and fill polygon modes are kept mutually exclusive through these two flags.
			polyLine = true;
			polyFill = false;
		}

		private void PolyFillButton_Click(object sender, System.EventArgs e)
		{
			polyFill = true;
			polyLine = false;
		}

		private void AllResetButton_Click(object sender, System.EventArgs e)
		{
			// Resets the X and Y columns of the first 20 rows, so the list must hold at least 20
			// items. The point array is then replaced with 20 zero points.
			for(int i=0;i<20;i++)
			{
				pointListView.Items[i].SubItems[1].Text = "0";
				pointListView.Items[i].SubItems[2].Text = "0";
			}
			polyPoint = new Point [20];
		}

		private void LineDomainUpDown_Click(object sender, System.EventArgs e)
		{
			
			// Only indices 0 and 1 change anything: 0 disables the tip and spacing controls, and 1
			// enables them.
			if(lineDomainUpDown.SelectedIndex == 0)
			{
				tipLabel.Enabled = false;
				tipNumericUpDown.Enabled = false;
				spcLabel.Enabled = false;
				spcNumericUpDown.Enabled = false;
			}
			if(lineDomainUpDown.SelectedIndex == 1)
			{
				tipLabel.Enabled = true;
				tipNumericUpDown.Enabled = true;
				spcLabel.Enabled = true;
				spcNumericUpDown.Enabled = true;
			}

		}

		private void HScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			if(overRadioButton.Checked)
			{
				// The value is read before Maximum is set, and each step is 15 degrees, e.g. value
				// 6 gives 90.
				int i = hScrollBar.Value;

				hScrollBar.Maximum = 24;
				
				int n = i * 15;
				angleLabel.Text = n.ToString();
				
				RoundSelectDraw(n);
				InitializeGradetion();
			}

			if(centerRadioButton.Checked)
			{
				// In center mode the raw scrollbar value, at most 8, picks the grid position.
				hScrollBar.Maximum = 8;
				int n = hScrollBar.Value;
				GridSelectPosDraw(n);
				InitializeGradetion();
			}
			
		}

		private void ResetButton_Click(object sender, System.EventArgs e)
		{
			if(pointListView.SelectedItems.Count == 0) return;
			// Only the first selected row is reset; with no selection the handler returns at once.
			int i = pointListView.SelectedItems[0].Index;
			pointListView.Items[i].SubItems[1].Text = "0";
			pointListView.Items[i].SubItems[2].Text = "0";
		}

		private void DentTrackBar_Scroll(object sender, System.EventArgs e)
		{
			dent = dentTrackBar.Value;
		}

		private void GradeEllipseCheck_Click(object sender, System.EventArgs e)
		{
			// gradeType false means ellipse and true means corner. Each click on either box flips
			// the mode and redraws the gradation.
			if(gradeType)
			{
				gradeType = false;
				gradeEllipseCheck.Checked = true;
				gradeCornerCheck.Checked = false;
			}
			else
			{
				gradeType = true;
				gradeEllipseCheck.Checked = false;
				gradeCornerCheck.Checked = true;
			}
			InitializeGradetion();
		}

		private void GradeCornerCheck_Click(object sender, System.EventArgs e)
		{
			if(!gradeType)
			{
				gradeType = true;
				gradeEllipseCheck.Checked = false;
				gradeCornerCheck.Checked = true;
			}
			else
			{
				gradeType = false;
				gradeEllipseCheck.Checked = true;
				gradeCornerCheck.Checked = false;
			}
			InitializeGradetion();
		}

		private void xSmallCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked gives fine steps of 1, and unchecked gives steps of 8.
			if(xSmallCheckBox.Checked)
			{
				xNumericUpDown.Increment = 1;
			}
			else
			{
				xNumericUpDown.Increment = 8;
			}
		}

		private void ySmallCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(ySmallCheckBox.Checked)
			{
				yNumericUpDown.Increment = 1;
			}
			else
			{
				yNumericUpDown.Increment = 8;
			}
		}

		private void incrementCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if(incrementCheckBox.Checked)
			{
				sizeNumericUpDown.Increment = 1;
			}
			else
			{
				sizeNumericUpDown.Increment = 8;
			}
		}

		private void cornerNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			int n = (int)cornerNumericUpDown.Value;

			// The plain polygon images start at index 0 for 3 corners, and the star images sit 6
			// further on. For example, n = 5 gives index 2, or 8 when the star box is checked.
			nkakuRadioButton.ImageIndex = n - 3;
			fillNkakuRadioButton.ImageIndex = n - 3;

			if(starCheckBox.Checked)
			{
				nkakuRadioButton.ImageIndex = n + 3;
				fillNkakuRadioButton.ImageIndex = n + 3;
			}
		}

		private void starCheckBox_Click(object sender, System.EventArgs e)
		{
			// This uses the same index rule as the corner count handler, so toggling the star box
			// switches between the two image runs.
			if(starCheckBox.Checked)
			{
				int n = (int)cornerNumericUpDown.Value;
				nkakuRadioButton.ImageIndex = n + 3;
				fillNkakuRadioButton.ImageIndex = n + 3;
			}
			else
			{
				int n = (int)cornerNumericUpDown.Value;
				nkakuRadioButton.ImageIndex = n - 3;
				fillNkakuRadioButton.ImageIndex = n - 3;
			}
		}

		/// <summary>
		/// Only sets the flag; other code decides when diagramStart is acted on.
		/// </summary>
		private void setButton_Click(object sender, System.EventArgs e)
		{
			diagramStart = true;
		}

		private void setPButton_Click(object sender, System.EventArgs e)
		{
			diagramStart = true;
		}

		private void LRPButton_Click(object sender, System.EventArgs e)
		{
			UndoSet();
			int a = 0;
			int b = 0;
			tempBMP = new Bitmap(polygonPictureBox.BackgroundImage);
			selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);

			for(int j = b; j < b + tempBMP.Height; j++)
			{
				for(int i = a; i < a + tempBMP.Width; i++)
				{
					// With a = 0 this is Width - 1 - i, so in a 16-wide image column 0 takes its
					// pixel from column 15, mirroring left to right. A failed read becomes
					// transparent.
					int n = a + (tempBMP.Width - 1) - i + a;
					Color c;
					try
					{
						c = tempBMP.GetPixel(n , j);
					}
					catch(Exception)
					{
						c = System.Drawing.Color.Transparent;
					}
					selectBMP.SetPixel(i, j, c);
				}
			}
			polygonPictureBox.BackgroundImage = selectBMP;
			SelectToDraw();
		}

		private void UDPButton_Click(object sender, System.EventArgs e)
		{
			UndoSet();
			int a = 0;
			int b = 0;
			tempBMP = new Bitmap(polygonPictureBox.BackgroundImage);
			selectBMP = new Bitmap(tempBMP.Width, tempBMP.Height);

			for(int i = a; i < a + tempBMP.Width; i++)
			{
				for(int j = b; j < b + tempBMP.Height; j++)
				{
					// With b = 0 this is Height - 1 - j, which mirrors top to bottom.
					int n = b + (tempBMP.Height - 1) - j + b;
					Color c;
					try
					{
						c = tempBMP.GetPixel(i , n);
					}
					catch(Exception)
					{
						c = System.Drawing.Color.Transparent;
					}
						
					selectBMP.SetPixel(i, j, c);
				}
			}

			polygonPictureBox.BackgroundImage = selectBMP;
			SelectToDraw();
		}

		/// <summary>
		/// Rotates about the image centre into a bitmap of the same size, so corners that turn out
		/// of frame are cut off and uncovered areas stay transparent. GDI+ uses a downward y axis,
		/// so a positive angle turns clockwise on screen.
		/// </summary>
		private static Bitmap RotateImage(Image img, float angle)
		{
			// 出力先のBitmapを作成
			Bitmap dest = new Bitmap(img.Width, img.Height);
			// 解像度がImageと違うと縮小するので
			// 同じ解像度にする（解像度を持たない画像はそのまま）
			if (img.HorizontalResolution > 0 && img.VerticalResolution > 0)
				dest.SetResolution(img.HorizontalResolution, img.VerticalResolution);
			// Graphicsの作成
			using (Graphics g = Graphics.FromImage(dest))
			{
				// 補間モードを設定
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode
					.HighQualityBilinear;
				// 回転の中心座標を画像の中心に設定
				g.TranslateTransform(img.Width / 2f, img.Height / 2f);
				// angle度回転するように設定
				g.RotateTransform(angle);
				// 回転の中心座標を元に戻す
				g.TranslateTransform(-img.Width / 2f,
				-img.Height / 2f);
				// imgを座点0, 0に描画
				g.DrawImage(img, 0, 0);
			}
			return dest;
		}

		private void L45ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			UndoSet();

			// The cursor position is 1-based, so cursor (1, 1) selects the cell at pixel (0, 0).
			int x = (cursorPositionX - 1) * workSize_Width;
			int y = (cursorPositionY - 1) * workSize_Height;

			Rectangle selectRect = new Rectangle(x, y, workSize_Width, workSize_Height);
			Bitmap orgBMP = new Bitmap(workSize_Width, workSize_Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			selectBMP = new Bitmap(selectPictureBox.Image);
			Graphics orgGraph = Graphics.FromImage(orgBMP);
			orgGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
			orgGraph.DrawImage(selectBMP, 0, 0, selectRect, GraphicsUnit.Pixel);
			scrollPictureBox.Image = orgBMP;
			ClearDotArea();
			// selectBMP is taken again after ClearDotArea, so the rotated cell is drawn onto the
			// image in its current state.
			selectBMP = new Bitmap(selectPictureBox.Image);
			// Index 0 gives 10 degrees and index 7 gives 45. The angle is negated for a left turn.
			float deg = (angleToolStripComboBox.SelectedIndex + 1) * 5 + 5;
			Bitmap bmpAfter = RotateImage(orgBMP, -deg);
			Graphics selectGraph = Graphics.FromImage(selectBMP);
			selectGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
			selectGraph.DrawImage(bmpAfter, x, y, workSize_Width, workSize_Height);
			selectPictureBox.Image = selectBMP;
			orgBMP.Dispose();
			orgGraph.Dispose();
			selectGraph.Dispose();
			SelectToDraw();
		}

		private void R45ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			UndoSet();

			int x = (cursorPositionX - 1) * workSize_Width;
			int y = (cursorPositionY - 1) * workSize_Height;

			Rectangle selectRect = new Rectangle(x, y, workSize_Width, workSize_Height);
			Bitmap orgBMP = new Bitmap(workSize_Width, workSize_Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
			selectBMP = new Bitmap(selectPictureBox.Image);
			Graphics orgGraph = Graphics.FromImage(orgBMP);
			orgGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
			orgGraph.DrawImage(selectBMP, 0, 0, selectRect, GraphicsUnit.Pixel);
			scrollPictureBox.Image = orgBMP;
			ClearDotArea();
			selectBMP = new Bitmap(selectPictureBox.Image);
			float deg = (angleToolStripComboBox.SelectedIndex + 1) * 5 + 5;
			// The positive angle turns the cell clockwise, mirroring the left-turn handler.
			Bitmap bmpAfter = RotateImage(orgBMP, deg);
			Graphics selectGraph = Graphics.FromImage(selectBMP);
			selectGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
			selectGraph.DrawImage(bmpAfter, x, y, workSize_Width, workSize_Height);
			selectPictureBox.Image = selectBMP;
			orgBMP.Dispose();
			orgGraph.Dispose();
			selectGraph.Dispose();
			SelectToDraw();
		}

		private void L90PButton_Click(object sender, System.EventArgs e)
		{
			UndoSet();
			Bitmap bmp = new Bitmap(polygonPictureBox.BackgroundImage);
			selectBMP = new Bitmap(polygonPictureBox.BackgroundImage.Width, polygonPictureBox.BackgroundImage.Height);
			Graphics graphics = Graphics.FromImage(selectBMP);
			// The three points are where the source's top-left, top-right and bottom-left corners
			// land. Sending top-left to the bottom-left and top-right to the top-left turns the
			// image 90 degrees counterclockwise.
			graphics.DrawImage(bmp, new Point[] { new Point(0, bmp.Height), new Point(0, 0), new Point(bmp.Width, bmp.Height) });
			polygonPictureBox.BackgroundImage = selectBMP;
			graphics.Dispose();
			bmp.Dispose();
			SelectToDraw();
		}

		private void R90PButton_Click(object sender, System.EventArgs e)
		{
			UndoSet();
			Bitmap bmp = new Bitmap(polygonPictureBox.BackgroundImage);
			selectBMP = new Bitmap(polygonPictureBox.BackgroundImage.Width, polygonPictureBox.BackgroundImage.Height);
			Graphics graphics = Graphics.FromImage(selectBMP);
			// Top-left goes to the top-right and top-right to the bottom-right, which turns the
			// image 90 degrees clockwise.
			graphics.DrawImage(bmp, new Point[] { new Point(bmp.Width, 0), new Point(bmp.Width, bmp.Height), new Point(0, 0) });
			polygonPictureBox.BackgroundImage = selectBMP;
			graphics.Dispose();
			bmp.Dispose();
			SelectToDraw();
		}

		private void cornerPNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			int n = (int)cornerPNumericUpDown.Value;
			// n is capped at 8 for the image index only, so counts above 8 reuse the 8-corner
			// images.
			if(n > 8)
			{
				n = 8;
			}

			timberRadioButton.ImageIndex = n - 3;
			cornRadioButton.ImageIndex = n + 3;
		}

		private void textBox_Click(object sender, System.EventArgs e)
		{
			// Empty text leaves the current preview unchanged.
			if(textBox.Text == "")
			{
				return;
			}
			Brush brush = new SolidBrush(foreColorPanel.BackColor);
			Pen pen = new Pen(Color.Thistle); // 枠の色
			Bitmap bitmap = new Bitmap(workSize_Width, workSize_Height);

			Graphics g = Graphics.FromImage(bitmap);
			// Width - 1 and Height - 1 keep the one-pixel outline inside the bitmap.
			g.DrawRectangle(pen, 0, 0, workSize_Width - 1, workSize_Height - 1);
			string drawString = textBox.Text;
			System.Drawing.Font drawFont = fontDialog.Font; //描く文字のフォント
			float drawX = 0.0f; float drawY = 0.0f; //文字を描く位置
			g.DrawString(drawString, drawFont, brush, drawX, drawY);
			g.Dispose();
			strPictureBox.BackgroundImage = bitmap;
			
		}

		protected override void Dispose(bool disposing)
		{
			// Designer-created components are released only on an explicit dispose, before the
			// base form cleans up.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
