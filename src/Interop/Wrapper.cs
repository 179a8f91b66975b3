using System.Runtime.InteropServices;

namespace ELNOBEX.Interop
{
  // Reaches the native cross-mask detection core (libCrossMaskCore.so, from src/Native). The
  // pointers point into the core's own buffers and stay valid until its next call.
  public static unsafe class Wrapper
  {
    private const string Core = "CrossMaskCore";

    [DllImport(Core)]
    public static extern void InitialiseCore(int width, int height, int stride, int minBrightnessDiffTolerance, int edgeAngleTolerance);

    // Runs the detection on B, G, R, A pixels of the size given to InitialiseCore.
    [DllImport(Core)]
    public static extern void GetFeaturedList(byte[] pixels);

    [DllImport(Core)]
    private static extern int* GetDirections();

    [DllImport(Core)]
    private static extern int* GetDirectionIndices();

    [DllImport(Core)]
    private static extern int* GetEdgeMetrics();

    [DllImport(Core)]
    private static extern int GetFeaturePointCount();

    [DllImport(Core)]
    private static extern int* GetSegmentProperties();

    [DllImport(Core)]
    private static extern int GetSegmentPropertyCount();

    public static int* Directions { get { return GetDirections(); } }
    public static int* DirectionIndices { get { return GetDirectionIndices(); } }
    public static int* EdgeMetrics { get { return GetEdgeMetrics(); } }
    public static int FeaturePointCount { get { return GetFeaturePointCount(); } }

    // 10 ints a segment: direction, first x, first y, last x, last y, point count, mean, lowest
    // and highest edge metric, the first point's place in the feature list.
    public static int* SegmentProperties { get { return GetSegmentProperties(); } }
    public static int SegmentPropertyCount { get { return GetSegmentPropertyCount(); } }
  }
}
