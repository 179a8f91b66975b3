using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELNOBEX.Client
{
  public class PictureBoxExtended : PictureBox
  {
    // The mouse pointer in pixels of the shown Image, taken back through the Zoom mapping (scaled
    // by the smaller ratio and centred); a point in the margin comes to the nearest image pixel.
    public Point MousePositionOnImage
    {
      get
      {
        Point client = PointToClient(Control.MousePosition);
        float scale = Math.Min((float)ClientSize.Width / Image.Width, (float)ClientSize.Height / Image.Height);
        float left = (ClientSize.Width - Image.Width * scale) / 2;
        float top = (ClientSize.Height - Image.Height * scale) / 2;
        int x = (int)Math.Floor((client.X - left) / scale);
        int y = (int)Math.Floor((client.Y - top) / scale);

        return new Point(Math.Max(0, Math.Min(Image.Width - 1, x)), Math.Max(0, Math.Min(Image.Height - 1, y)));
      }
    }
  }
}
