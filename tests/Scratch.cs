using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static dotPicDraw.Tests.Ui;
namespace dotPicDraw.Tests {
public class Scratch {
  [Fact] public void S() { Run(f => {
    Fore(f, Color.Red);
    Console.WriteLine("fore " + Get<Panel>(f, "foreColorPanel").BackColor);
    Press(f, 2, 3);
    Console.WriteLine("after press " + Argb(f,2,3) + " img " + Get<PictureBox>(f,"selectPictureBox").Image.Size);
    Move(f, 4, 3, MouseButtons.Left);
    Console.WriteLine("after move " + Argb(f,2,3) + " " + Argb(f,4,3) + " pos " + Get<ToolStripTextBox>(f,"positionLabel").Text + " dot " + Get<RadioButton>(f,"dotRadioButton").Checked);
  }); }
}}
