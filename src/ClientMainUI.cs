/*
 * Runs an external feature-detection core on the image in the preview box and shows its results in
 * three views: a feature outline map, a polyline drawing and an edge-metrics map that reports the
 * metric under a mouse click. Loading an image, moving the brightness trackbar or changing the
 * angle tolerance clear isInitialised, so the next Execute calls Wrapper.InitialiseCore again
 * before GetFeaturedList. Execute keeps the core's index and metric pointers and the decoded
 * metrics in static fields for the click handler and DrawSegments to read later. Images replaced
 * in the picture boxes are disposed as they are swapped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ELNOBEX.Interop;

namespace ELNOBEX.Client
{
  public partial class ClientMainUI : Form
  {
    /// <summary>
    /// Bytes per image row, set by Execute as width times BytesPerPixel; rows are taken to have no
    /// padding.
    /// </summary>
    private int Stride = 0;
    private int BytesPerPixel = 0;

    /// <summary>
    /// Static, so it is shared by every instance of the form; while true, Execute skips
    /// InitialiseCore and reuses the earlier settings.
    /// </summary>
    private static bool isInitialised = false;
    /// <summary>
    /// Direction passed to Tools.OutlineFeatures; stays -1 until a direction is picked from the
    /// list.
    /// </summary>
    private static int DirectionToDisplay = -1;

    private static unsafe int* Indices;
    private static unsafe int* EdgeMetrics;
    /// <summary>
    /// Holds BytesPerPixel entries per pixel, indexed the same way as the pixel bytes, so the click
    /// handler can read it by pixel position.
    /// </summary>
    private static int[] EdgeMetricsDecoded;
    private static byte[] EdgeMetricsArray;
    private ToolTip toolTip = new ToolTip();

    public ClientMainUI()
    {
      InitializeComponent();
      lblColorKey.Visible = false;
      picBoxColorKey.Visible = false;

      trkBarMinBrightnessDiffTolerance.Value = 177;
      lblMinBrightnessDiffTolerance.Text = trkBarMinBrightnessDiffTolerance.Value.ToString();
      picBoxPreview.SizeMode = PictureBoxSizeMode.Zoom;
      picBoxOutput.SizeMode = PictureBoxSizeMode.Zoom;
      picBoxEdgeMetrics.SizeMode = PictureBoxSizeMode.Zoom;

      Tools.PopulateDirectionList(cmbDirections);

      // The splash path is built from the startup path's folders up to a "bin" folder in any case:
      // "C:\proj\bin\Debug" gives "C:\proj\Splash.jpg". With no such folder, every folder but the
      // last is used.
      string curdir = Application.StartupPath;
      string[] pathElements = curdir.Split('\\');
      string splashPath = string.Empty;

      for (int i = 0; i < pathElements.Length - 1; i++)
      {
        if (pathElements[i].ToUpper() == "BIN")
          break;
        splashPath += pathElements[i] + "\\";
      }
      splashPath += @"Splash.jpg";

      if (System.IO.File.Exists(splashPath))
      {
        picBoxPreview.Image = Image.FromFile(splashPath);
        lblWidth.Text = picBoxPreview.Image.Width.ToString() + " px";
        lblHeight.Text = picBoxPreview.Image.Height.ToString() + " px";
      }
    }

    private void btnProcess_Click(object sender, EventArgs e)
    {
      // The preview is shown in the output box first so the feature map has an image even if
      // Execute returns early; an earlier feature map is freed, never the preview itself.
      if (picBoxOutput.Image != picBoxPreview.Image)
        picBoxOutput.Image?.Dispose();
      picBoxOutput.Image = picBoxPreview.Image;
      Execute();
    }

    private void btnLoadImage_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();

      openFileDialog.Filter = "JPEG Files (*.jpg)|*.jpg|PNG Files (*.png)|*.png";
      openFileDialog.Title = "Select an image to open";
      if (openFileDialog.ShowDialog() == DialogResult.OK)
      {
        // The earlier picture is freed, which also releases its file.
        Image previous = picBoxPreview.Image;
        picBoxPreview.Image = Image.FromFile(openFileDialog.FileName);
        previous?.Dispose();

        lblWidth.Text = picBoxPreview.Image.Width.ToString() + " px";
        lblHeight.Text = picBoxPreview.Image.Height.ToString() + " px";
      }

      isInitialised = false;

    }

    private void cmbDirections_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Each list item is a name paired with its direction number.
      KeyValuePair<string, int> pair = (KeyValuePair<string, int>)cmbDirections.SelectedItem;

      DirectionToDisplay = pair.Value;

      // The core is not reinitialised here, so a new direction only changes which features are
      // outlined.
      Execute();
    }
    private void cmbEdgeAngleTolerance_SelectedIndexChanged(object sender, EventArgs e)
    {
      isInitialised = false;
      Execute();

    }
    private void trkBarMinBrightnessDiffTolerance_Scroll(object sender, EventArgs e)
    {
      // Only marks the core for reinitialising; the new tolerance takes effect on the next
      // Execute, not while dragging.
      isInitialised = false;
      lblMinBrightnessDiffTolerance.Text = trkBarMinBrightnessDiffTolerance.Value.ToString();
    }

    private void tabCntrlOutput_SelectedIndexChanged(object sender, EventArgs e)
    {
      lblColorKey.Visible = false;
      picBoxColorKey.Visible = false;

      TabControl tabCntrl = (TabControl)sender;
      TabPage tp = tabCntrl.SelectedTab;

      if (tp.Text == "Polylines")
      {
        // The polylines are redrawn from whatever segments the core produced on its last run.
        DrawSegments();
      }
      if (tp.Text == "Edge Metrics")
      {
        lblColorKey.Visible = true;
        picBoxColorKey.Visible = true;
      }
    }

    private void picBoxEdgeMetrics_MouseDown(object sender, MouseEventArgs e)
    {
      Image img = picBoxEdgeMetrics.Image;
      if (null != img)
      {
        Point Pt = picBoxEdgeMetrics.MousePositionOnImage;
        int x = Pt.X;
        int y = Pt.Y;

        // Byte offset of the clicked pixel in the 4-byte layout: with a width of 100, x = 3 and y
        // = 2 gives (200 + 3) * 4 = 812.
        int i = y * img.Width * BytesPerPixel + x * BytesPerPixel;
        int value = EdgeMetricsDecoded[i];
        string str = value.ToString();
        str += " (" + x.ToString() + ", " + y.ToString() + ")";

        toolTip.Show(str, picBoxEdgeMetrics, new Point(10, 10));
      }


    }


    private unsafe void Execute()
    {
      // Stride and the offsets built from it assume four bytes for each pixel.
      BytesPerPixel = 4;

      Bitmap bmp = (Bitmap)picBoxPreview.Image;
      if (bmp == null)
        return;

      byte[] _pixelArray = Tools.GetBytes(bmp);

      Stride = bmp.Width * BytesPerPixel;

      int ImageWidth = bmp.Width;
      int ImageHeight = bmp.Height;

      if (!isInitialised)
      {
        // With no angle tolerance picked from the list (SelectedIndex is -1 once the box's text is
        // typed), the number the box shows is passed; text that is no number gives 1.
        if (cmbEdgeAngleTolerance.SelectedIndex < 0)
          Wrapper.InitialiseCore(ImageWidth, ImageHeight, Stride, trkBarMinBrightnessDiffTolerance.Value, int.TryParse(cmbEdgeAngleTolerance.Text, out int typedTolerance) ? typedTolerance : 1);
        else
          Wrapper.InitialiseCore(ImageWidth, ImageHeight, Stride, trkBarMinBrightnessDiffTolerance.Value, Convert.ToInt32(cmbEdgeAngleTolerance.SelectedItem));

        isInitialised = true;
      }

      Stopwatch sw = new Stopwatch();

      sw.Start();

      // The timed span covers only this call and reading its results, not building the display
      // bitmaps.
      Wrapper.GetFeaturedList(_pixelArray);

      int* Directions = Wrapper.Directions;
      Indices = Wrapper.DirectionIndices;
      EdgeMetrics = Wrapper.EdgeMetrics;

      int FeaturePointCount = Wrapper.FeaturePointCount;

      sw.Stop();

      lblElapsedtime.Text = sw.ElapsedMilliseconds.ToString();
      lblFeatures.Text = FeaturePointCount.ToString();

      // Uses the pointers read just above, so it must follow GetFeaturedList.
      byte[] array = Tools.OutlineFeatures(Indices, Directions, _pixelArray.Length, FeaturePointCount, DirectionToDisplay);

      Bitmap newBitmap = Tools.GetBitmap(array, Stride, ImageWidth, ImageHeight);
      // The preview image may be sitting in the output box after btnProcess_Click, so it is left
      // undisposed.
      if (picBoxOutput.Image != picBoxPreview.Image)
        picBoxOutput.Image?.Dispose();
      picBoxOutput.Image = newBitmap;

      // Kept in a static field so picBoxEdgeMetrics_MouseDown can look up the value at a clicked
      // pixel.
      EdgeMetricsDecoded = Tools.GetEdgeMetrics(Indices, EdgeMetrics, ImageWidth, ImageHeight, BytesPerPixel, FeaturePointCount);

      EdgeMetricsArray = Tools.GetEdgeMetricsForDisplay(Indices, EdgeMetrics, _pixelArray.Length, FeaturePointCount);
      Bitmap EdgeMetricsBitmap = Tools.GetBitmap(EdgeMetricsArray, Stride, ImageWidth, ImageHeight);
      picBoxEdgeMetrics.Image?.Dispose();
      picBoxEdgeMetrics.Image = EdgeMetricsBitmap;


    }

    private unsafe void DrawSegments()
    {

      // Native segment data is copied into a managed array before drawing.
      int count = Wrapper.SegmentPropertyCount;
      int[] _segmentProperties = new int[count];

      int* p = Wrapper.SegmentProperties;
      for (int i = 0; i < count; i++)
      {
        _segmentProperties[i] = p[i];
      }

      if (count > 0)
      {
        // The drawing is sized to the feature map image, so that image must be present.
        Bitmap BluePrintBitmap = new Bitmap(picBoxOutput.Image.Size.Width, picBoxOutput.Image.Size.Height);
        using (Graphics g = Graphics.FromImage(BluePrintBitmap))
        {
          bool fillColour = false;

          g.FillRectangle(Brushes.Black, new Rectangle(0, 0, BluePrintBitmap.Width, BluePrintBitmap.Height));

          Pen pen = new Pen(Color.Transparent, 2);

          System.Drawing.Point Pt1 = new System.Drawing.Point();
          System.Drawing.Point Pt2 = new System.Drawing.Point();

          // Each segment takes ten ints; entries 1 to 4 of a record are the start x and y and end
          // x and y, and the rest are not drawn.
          for (int i = 0; i < count; )
          {
            Pt1.X = _segmentProperties[i + 1];
            Pt1.Y = _segmentProperties[i + 2];
            Pt2.X = _segmentProperties[i + 3];
            Pt2.Y = _segmentProperties[i + 4];

            if (fillColour)
              pen.Color = Color.Orange;
            else
              pen.Color = Color.Cyan;

            g.DrawLine(pen, Pt1, Pt2);
            // Alternating cyan and orange keeps neighbouring segments apart on the black
            // background.
            fillColour = !fillColour;

            i = i + 10;
          }
          pen.Dispose();

        }

        picBoxPolyline.Image?.Dispose();
        picBoxPolyline.Image = BluePrintBitmap;
        picBoxPolyline.Size = picBoxOutput.Size;
        picBoxPolyline.SizeMode = PictureBoxSizeMode.Zoom; 
      
      }

    }
  }
}
