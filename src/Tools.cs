using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ELNOBEX.Client
{
  public static class Tools
  {
    // One colour a direction, in the core's order: East, North East, North, North West, West,
    // South West, South, South East.
    private static readonly Color[] DirectionColours =
    {
      Color.Red, Color.Orange, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Magenta, Color.White
    };

    private const int MaxEdgeMetric = 361;

    public static void PopulateDirectionList(ComboBox cmb)
    {
      string[] names = { "East", "North East", "North", "North West", "West", "South West", "South", "South East" };

      cmb.DisplayMember = "Key";
      // -1 shows every direction.
      cmb.Items.Add(new KeyValuePair<string, int>("All", -1));
      for (int i = 0; i < names.Length; i++)
        cmb.Items.Add(new KeyValuePair<string, int>(names[i], i));

      cmb.SelectedIndex = 0;
    }

    // The pixels as B, G, R, A bytes, whatever the image's own format; 32 bits a pixel leave no
    // row padding, so the stride is width * 4.
    public static byte[] GetBytes(Bitmap bmp)
    {
      Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
      BitmapData data = bmp.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
      byte[] array = new byte[bmp.Width * bmp.Height * 4];
      Marshal.Copy(data.Scan0, array, 0, array.Length);
      bmp.UnlockBits(data);
      return array;
    }

    public static Bitmap GetBitmap(byte[] array, int stride, int width, int height)
    {
      Bitmap bmp = new Bitmap(width, height, PixelFormat.Format32bppArgb);
      BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
      for (int y = 0; y < height; y++)
        Marshal.Copy(array, y * stride, data.Scan0 + y * data.Stride, width * 4);
      bmp.UnlockBits(data);
      return bmp;
    }

    public static unsafe byte[] OutlineFeatures(int* indices, int* directions, int length, int count, int directionToDisplay)
    {
      byte[] array = BlackPixels(length);
      for (int i = 0; i < count; i++)
      {
        if (directionToDisplay == -1 || directions[i] == directionToDisplay)
          SetPixel(array, indices[i], DirectionColours[directions[i]]);
      }
      return array;
    }

    // Each feature point's edge metric at its byte index, 0 elsewhere.
    public static unsafe int[] GetEdgeMetrics(int* indices, int* edgeMetrics, int width, int height, int bytesPerPixel, int count)
    {
      int[] metrics = new int[width * height * bytesPerPixel];
      for (int i = 0; i < count; i++)
        metrics[indices[i]] = edgeMetrics[i];
      return metrics;
    }

    // Edge metrics from 0 to 361 on a blue-to-red scale.
    public static unsafe byte[] GetEdgeMetricsForDisplay(int* indices, int* edgeMetrics, int length, int count)
    {
      byte[] array = BlackPixels(length);
      for (int i = 0; i < count; i++)
      {
        int red = edgeMetrics[i] * 255 / MaxEdgeMetric;
        SetPixel(array, indices[i], Color.FromArgb(red, 0, 255 - red));
      }
      return array;
    }

    private static byte[] BlackPixels(int length)
    {
      byte[] array = new byte[length];
      for (int i = 3; i < length; i += 4)
        array[i] = 255;
      return array;
    }

    private static void SetPixel(byte[] array, int index, Color colour)
    {
      array[index] = colour.B;
      array[index + 1] = colour.G;
      array[index + 2] = colour.R;
      array[index + 3] = 255;
    }
  }
}
