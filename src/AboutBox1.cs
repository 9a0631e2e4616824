/*
 * Fills the about dialog's labels with the application's product name and the running assembly's
 * version when the dialog is constructed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace dotPicDraw
{
    /// <summary>
    /// バージョン情報画面
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            // This must run first, because it creates the labels that the next lines write to.
            InitializeComponent();
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = String.Format("バージョン {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
