using System;
using System.Drawing;

namespace ELNOBEX.Client.Tests
{
  // Small pictures the tests draw.
  static class Pictures
  {
    public static Bitmap Draw(int width, int height, Func<int, int, Color> colourAt)
    {
      Bitmap bmp = new Bitmap(width, height);
      for (int y = 0; y < height; y++)
        for (int x = 0; x < width; x++)
          bmp.SetPixel(x, y, colourAt(x, y));
      return bmp;
    }

    public static Color Grey(int brightness)
    {
      return Color.FromArgb(brightness, brightness, brightness);
    }

    // A white 10 x 8 rectangle from (5, 4) to (14, 11) on black, 20 x 16.
    public static Bitmap Rectangle()
    {
      return Draw(20, 16, (x, y) => x >= 5 && x <= 14 && y >= 4 && y <= 11 ? Color.White : Color.Black);
    }

    // Brightness 30x + 17(5 - y): dx 60, dy 34 at every inner pixel, an edge metric of 69 at
    // 29.5 degrees, nearest North East.
    public static Bitmap Ramp()
    {
      return Draw(6, 6, (x, y) => Grey(30 * x + 17 * (5 - y)));
    }
  }
}
