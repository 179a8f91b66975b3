using System.Drawing;
using System.Drawing.Imaging;
using Xunit;

namespace ELNOBEX.Client.Tests
{
  public class ToolsTests
  {
    [Fact]
    public void GetBytesGivesFourBytesAPixelWithoutRowPadding()
    {
      // 24-bit rows of 3 pixels are padded to 12 bytes; a loaded JPEG comes in this format.
      Bitmap bmp = new Bitmap(3, 2, PixelFormat.Format24bppRgb);
      bmp.SetPixel(2, 0, Color.FromArgb(10, 20, 30));
      bmp.SetPixel(0, 1, Color.FromArgb(40, 50, 60));

      byte[] bytes = Tools.GetBytes(bmp);

      Assert.Equal(24, bytes.Length);
      Assert.Equal(new byte[] { 30, 20, 10, 255, 60, 50, 40, 255 }, new[] { bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15] });
    }
  }
}
