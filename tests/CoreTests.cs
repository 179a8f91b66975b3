using System.Drawing;
using ELNOBEX.Interop;
using Xunit;

namespace ELNOBEX.Client.Tests
{
  // The cross-mask rules of the native core, through Wrapper.
  public unsafe class CoreTests
  {
    private static void Run(Bitmap bmp, int minBrightnessDiffTolerance, int edgeAngleTolerance)
    {
      Wrapper.InitialiseCore(bmp.Width, bmp.Height, bmp.Width * 4, minBrightnessDiffTolerance, edgeAngleTolerance);
      Wrapper.GetFeaturedList(Tools.GetBytes(bmp));
    }

    private static int[] Segments()
    {
      int[] segments = new int[Wrapper.SegmentPropertyCount];
      for (int i = 0; i < segments.Length; i++)
        segments[i] = Wrapper.SegmentProperties[i];
      return segments;
    }

    [Fact]
    public void StepEdgeGivesInnerFeaturePointsInRasterOrder()
    {
      // Black left half, white right half, 8 x 6: columns 3 and 4 see dx 255, rows 0 and 5 are border.
      Run(Pictures.Draw(8, 6, (x, y) => x < 4 ? Color.Black : Color.White), 177, 1);

      Assert.Equal(8, Wrapper.FeaturePointCount);
      for (int i = 0; i < 8; i++)
      {
        Assert.Equal(0, Wrapper.Directions[i]);
        Assert.Equal(255, Wrapper.EdgeMetrics[i]);
        Assert.Equal((1 + i / 2) * 32 + (3 + i % 2) * 4, Wrapper.DirectionIndices[i]);
      }
    }

    [Fact]
    public void BrightnessIsTheChannelMeanAndTheToleranceIsExclusive()
    {
      // Pure red has brightness 85.
      Bitmap bmp = Pictures.Draw(8, 6, (x, y) => x < 4 ? Color.Black : Color.Red);

      Run(bmp, 84, 1);
      Assert.Equal(8, Wrapper.FeaturePointCount);
      Assert.Equal(85, Wrapper.EdgeMetrics[0]);

      Run(bmp, 85, 1);
      Assert.Equal(0, Wrapper.FeaturePointCount);
      Assert.Equal(0, Wrapper.SegmentPropertyCount);
    }

    [Fact]
    public void SegmentsFollowTheEdgeOfTheirDirection()
    {
      // All 16 inner pixels are North East; runs step (1, 1) and single points are no segment.
      Run(Pictures.Ramp(), 50, 16);
      Assert.Equal(16, Wrapper.FeaturePointCount);
      Assert.Equal(new[]
      {
        1, 1, 1, 4, 4, 4, 69, 69, 69, 0,
        1, 2, 1, 4, 3, 3, 69, 69, 69, 1,
        1, 3, 1, 4, 2, 2, 69, 69, 69, 2,
        1, 1, 2, 3, 4, 3, 69, 69, 69, 4,
        1, 1, 3, 2, 4, 2, 69, 69, 69, 8
      }, Segments());

      // A vertical East edge whose right side brightens row by row: column 3 holds metrics 120
      // to 180; column 4 leans too far from East for a tolerance of 10, and steps of 40 down the
      // right side stay under the brightness tolerance.
      int[] rows = { 100, 120, 140, 160, 180, 200 };
      Run(Pictures.Draw(8, 6, (x, y) => x < 4 ? Color.Black : Pictures.Grey(rows[y])), 50, 10);
      Assert.Equal(new[] { 0, 3, 1, 3, 4, 4, 150, 120, 180, 0 }, Segments());
    }
  }
}
