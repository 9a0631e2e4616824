// Placeholder resources: the original art for these images is missing. Each property
// returns a new blank (transparent) 256×256 bitmap, as a resource property returns a new
// object on every access.
namespace dotPicDraw.Properties
{
    internal class Resources
    {
        internal static System.Drawing.Bitmap oldselect
        {
            get { return new System.Drawing.Bitmap(256, 256); }
        }

        internal static System.Drawing.Bitmap old2025_09_18_18_28_04
        {
            get { return new System.Drawing.Bitmap(256, 256); }
        }
    }
}
