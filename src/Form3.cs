/*
 * Modal save prompt whose buttons close it with Yes, No or Cancel results.
 */
using System.Windows.Forms;

namespace dotPicDraw
{
    /// <summary>
    /// 保存されていない画像を保存するか確認する画面
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }
    }
}
