/*
 * Builds a fixed, control-box-less wait dialog holding a label and progress bar.
 */
using System.Windows.Forms;

namespace dotPicDraw
{
    /// <summary>
    /// 色の範囲処理中に表示する進行状況画面
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
