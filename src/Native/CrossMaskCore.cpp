// The native cross-mask detection core that ELNOBEX.Interop.Wrapper reaches by DllImport.
// Pixels come as 4 bytes a pixel (B, G, R, A); results stay in the static buffers below until the
// next call.
#include <algorithm>
#include <cmath>
#include <vector>

static int Width = 0;
static int Height = 0;
static int Stride = 0;
static int MinBrightnessDiffTolerance = 0;
static int EdgeAngleTolerance = 0;

static std::vector<int> Directions;
static std::vector<int> DirectionIndices;
static std::vector<int> EdgeMetrics;
static std::vector<int> SegmentProperties;
static int FeaturePointCount = 0;
static int SegmentPropertyCount = 0;

// Feature list place of each pixel, -1 where the pixel is no feature point.
static std::vector<int> FeatureAt;

// Step along the edge for each direction (x right, y down): 0 East, 1 North East, ... 7 South East.
static const int StepX[8] = { 0, 1, 1, 1, 0, 1, 1, 1 };
static const int StepY[8] = { 1, 1, 0, -1, 1, 1, 0, -1 };

static int Brightness(const unsigned char* pixels, int x, int y)
{
  const unsigned char* p = pixels + y * Stride + x * 4;
  return (p[0] + p[1] + p[2]) / 3;
}

// Feature list place of the point at (x, y) when it is a feature point of direction dir, else -1.
static int FeatureOfDirection(int x, int y, int dir)
{
  if (x < 0 || y < 0 || x >= Width || y >= Height)
    return -1;
  int f = FeatureAt[y * Width + x];
  return (f >= 0 && Directions[f] == dir) ? f : -1;
}

static void FindSegments()
{
  SegmentPropertyCount = 0;
  for (int f = 0; f < FeaturePointCount; f++)
  {
    int dir = Directions[f];
    int x = DirectionIndices[f] % Stride / 4;
    int y = DirectionIndices[f] / Stride;

    // A run starts only where no point of its direction lies one step before it.
    if (FeatureOfDirection(x - StepX[dir], y - StepY[dir], dir) >= 0)
      continue;

    int n = 0, sum = 0, lowest = EdgeMetrics[f], highest = EdgeMetrics[f];
    int lastX = x - StepX[dir], lastY = y - StepY[dir];
    for (int g = f; g >= 0; g = FeatureOfDirection(lastX + StepX[dir], lastY + StepY[dir], dir))
    {
      lastX += StepX[dir];
      lastY += StepY[dir];
      lowest = std::min(lowest, EdgeMetrics[g]);
      highest = std::max(highest, EdgeMetrics[g]);
      sum += EdgeMetrics[g];
      n++;
    }
    if (n < 2)
      continue;

    int* s = &SegmentProperties[SegmentPropertyCount];
    s[0] = dir;
    s[1] = x;
    s[2] = y;
    s[3] = lastX;
    s[4] = lastY;
    s[5] = n;
    s[6] = sum / n;
    s[7] = lowest;
    s[8] = highest;
    s[9] = f;
    SegmentPropertyCount += 10;
  }
}

extern "C"
{
  void InitialiseCore(int width, int height, int stride, int minBrightnessDiffTolerance, int edgeAngleTolerance)
  {
    Width = width;
    Height = height;
    Stride = stride;
    MinBrightnessDiffTolerance = minBrightnessDiffTolerance;
    EdgeAngleTolerance = edgeAngleTolerance;

    Directions.assign(width * height, 0);
    DirectionIndices.assign(width * height, 0);
    EdgeMetrics.assign(width * height, 0);
    FeatureAt.assign(width * height, -1);
    // A segment holds at least two points, so there are never more than half as many as points.
    SegmentProperties.assign(width * height / 2 * 10 + 10, 0);
    FeaturePointCount = 0;
    SegmentPropertyCount = 0;
  }

  void GetFeaturedList(const unsigned char* pixels)
  {
    const double PI = 3.14159265358979323846;
    FeaturePointCount = 0;

    for (int y = 0; y < Height; y++)
    {
      for (int x = 0; x < Width; x++)
      {
        FeatureAt[y * Width + x] = -1;
        // Border pixels lack a cross neighbour and are never features.
        if (x == 0 || y == 0 || x == Width - 1 || y == Height - 1)
          continue;

        int dx = Brightness(pixels, x + 1, y) - Brightness(pixels, x - 1, y);
        int dy = Brightness(pixels, x, y - 1) - Brightness(pixels, x, y + 1);
        int metric = (int)std::lround(std::sqrt((double)(dx * dx + dy * dy)));
        if (metric <= MinBrightnessDiffTolerance)
          continue;

        double angle = std::atan2((double)dy, (double)dx) * 180.0 / PI;
        if (angle < 0)
          angle += 360.0;
        int nearest = (int)std::lround(angle / 45.0);
        if (std::fabs(angle - nearest * 45.0) > EdgeAngleTolerance)
          continue;

        Directions[FeaturePointCount] = nearest % 8;
        DirectionIndices[FeaturePointCount] = y * Stride + x * 4;
        EdgeMetrics[FeaturePointCount] = metric;
        FeatureAt[y * Width + x] = FeaturePointCount;
        FeaturePointCount++;
      }
    }

    FindSegments();
  }

  int* GetDirections() { return Directions.data(); }
  int* GetDirectionIndices() { return DirectionIndices.data(); }
  int* GetEdgeMetrics() { return EdgeMetrics.data(); }
  int GetFeaturePointCount() { return FeaturePointCount; }
  int* GetSegmentProperties() { return SegmentProperties.data(); }
  int GetSegmentPropertyCount() { return SegmentPropertyCount; }
}
