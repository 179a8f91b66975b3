/*
 * Drives the main window as a user would, through real WinForms controls found by name, and
 * reaches private members by reflection where no public path exists. Each test opens its own form
 * with Open, usually gives it a picture with Load and runs it with Process, then reads labels and
 * the pixels of the output images. The pictures come from Pictures, so feature counts and colours
 * follow from the core's rules on known shapes. xUnit builds one instance per test and calls
 * Dispose after it, which closes that test's form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ELNOBEX.Client.Tests
{
  // The jobs of the window, through its controls and the handlers the Designer wires to them.
  public class ClientMainUITests : IDisposable
  {
    /// <summary>
    /// Covers private instance and static members alike, including protected On... methods, which
    /// count as non-public.
    /// </summary>
    private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    private ClientMainUI form;

    public void Dispose()
    {
      // form stays null if a test fails before Open returns.
      form?.Dispose();
    }

    private void Open()
    {
      form = new ClientMainUI();
      // Show, not just the constructor, so window handles exist before any control is read or
      // clicked.
      form.Show();
    }

    private T Find<T>(string name) where T : Control
    {
      // Searches all nested containers; a wrong name fails with an index error rather than giving
      // null.
      return (T)form.Controls.Find(name, true)[0];
    }

    // Raises a control's event as a user's action does.
    private static void Raise(Control control, string onEvent, EventArgs e)
    {
      control.GetType().GetMethod(onEvent, Hidden).Invoke(control, new object[] { e });
    }

    // What Load Image does once its dialog returns a picture.
    private void Load(Image picture)
    {
      Find<PictureBox>("picBoxPreview").Image = picture;
      // The field is static, so the target is null; clearing it makes the next Process set the
      // core up again for the new picture.
      typeof(ClientMainUI).GetField("isInitialised", Hidden).SetValue(null, false);
    }

    private string Process()
    {
      Find<Button>("btnProcess").PerformClick();
      // lblFeatures holds the feature point count of the last run.
      return Find<Label>("lblFeatures").Text;
    }

    private static int Painted(Image image)
    {
      Bitmap bmp = (Bitmap)image;
      int painted = 0;
      for (int y = 0; y < bmp.Height; y++)
        for (int x = 0; x < bmp.Width; x++)
          painted += bmp.GetPixel(x, y).ToArgb() == Color.Black.ToArgb() ? 0 : 1;
      return painted;
    }

    private static void AssertColour(Color expected, Image image, int x, int y)
    {
      Assert.Equal(expected.ToArgb(), ((Bitmap)image).GetPixel(x, y).ToArgb());
    }

    [Fact]
    public void StartFillsTheDirectionsAndTolerancesAndShowsTheSplash()
    {
      // The window loads Splash.jpg from the working directory at start, so a 20 x 16 picture is
      // written there and deleted even if Open throws.
      Pictures.Rectangle().Save("Splash.jpg", ImageFormat.Jpeg);
      try
      {
        Open();
      }
      finally
      {
        File.Delete("Splash.jpg");
      }

      ComboBox directions = Find<ComboBox>("cmbDirections");
      Assert.Equal(new[] { "All", "East", "North East", "North", "North West", "West", "South West", "South", "South East" },
        directions.Items.Cast<object>().Select(directions.GetItemText));
      Assert.Equal(0, directions.SelectedIndex);
      Assert.Equal(177, Find<TrackBar>("trkBarMinBrightnessDiffTolerance").Value);
      Assert.Equal("177", Find<Label>("lblMinBrightnessDiffTolerance").Text);
      Assert.Equal("8", Find<ComboBox>("cmbEdgeAngleTolerance").Text);
      // These are the splash picture's sizes.
      Assert.Equal("20 px", Find<Label>("lblWidth").Text);
      Assert.Equal("16 px", Find<Label>("lblHeight").Text);
    }

    [Fact]
    public void CancelledLoadImageKeepsThePictureAndSetsTheCoreUpAgain()
    {
      Open();
      Image picture = Pictures.Rectangle();
      Load(picture);
      Assert.Equal("68", Process());

      // Without a scroll the core keeps the tolerance it was set up with.
      Find<TrackBar>("trkBarMinBrightnessDiffTolerance").Value = 300;
      Assert.Equal("68", Process());

      // The dialog Load Image opens is modal, and PerformClick blocks in its loop; this timer
      // ticks there and closes whichever open form is not the main one, as Cancel would.
      Timer closer = new Timer { Interval = 300 };
      closer.Tick += (sender, e) =>
      {
        closer.Stop();
        Application.OpenForms.Cast<Form>().First(f => f != form).Close();
      };
      closer.Start();
      Find<Button>("btnLoadImage").PerformClick();

      Assert.Same(picture, Find<PictureBox>("picBoxPreview").Image);
      // Only the four corners, with an edge metric of 361, pass a tolerance of 300.
      Assert.Equal("4", Process());
    }

    [Fact]
    public void ProcessShowsTheFeatureMapTheirCountAndTheTime()
    {
      Open();
      Assert.Equal("0", Process());
      // Before any Load the run finds nothing and leaves the output empty.
      Assert.Null(Find<PictureBox>("picBoxOutput").Image);

      Load(Pictures.Rectangle());
      Assert.Equal("68", Process());
      Assert.True(int.Parse(Find<Label>("lblElapsedtime").Text) >= 0);

      Image map = Find<PictureBox>("picBoxOutput").Image;
      Assert.Equal(68, Painted(map));
      // Each point takes its direction's colour: just left of the rectangle the brightness rises
      // East, so (4, 7) is Red; (15, 7) in Cyan is West, (9, 3) in Magenta South, (9, 12) in
      // Yellow North.
      AssertColour(Color.Red, map, 4, 7);
      AssertColour(Color.Cyan, map, 15, 7);
      AssertColour(Color.Magenta, map, 9, 3);
      AssertColour(Color.Yellow, map, 9, 12);
    }

    [Fact]
    public void ADirectionShowsOnlyItsFeaturePoints()
    {
      Open();
      Load(Pictures.Rectangle());
      Process();

      ComboBox directions = Find<ComboBox>("cmbDirections");
      // Item 5 is West (value 4); a new selection redraws the map from the last run without
      // calling Process.
      directions.SelectedIndex = 5;
      Image map = Find<PictureBox>("picBoxOutput").Image;
      Assert.Equal(14, Painted(map));
      AssertColour(Color.Cyan, map, 15, 7);
      AssertColour(Color.Black, map, 4, 7);

      directions.SelectedIndex = 0;
      Assert.Equal(68, Painted(Find<PictureBox>("picBoxOutput").Image));
    }

    [Fact]
    public void TolerancesSetTheCoreUp()
    {
      Open();
      Load(Pictures.Ramp());
      ComboBox angles = Find<ComboBox>("cmbEdgeAngleTolerance");

      // Edge metrics of 69 at 15.5 degrees from North East.
      angles.SelectedIndex = 15;
      // Changing a tolerance shows a count of 0 until the next Process.
      Assert.Equal("0", Find<Label>("lblFeatures").Text);

      TrackBar brightness = Find<TrackBar>("trkBarMinBrightnessDiffTolerance");
      brightness.Value = 50;
      // Setting Value alone raises no Scroll, so OnScroll is called as a drag would.
      Raise(brightness, "OnScroll", EventArgs.Empty);
      Assert.Equal("50", Find<Label>("lblMinBrightnessDiffTolerance").Text);
      Assert.Equal("0", Find<Label>("lblFeatures").Text);
      Assert.Equal("16", Process());

      angles.SelectedIndex = 14;
      Assert.Equal("0", Find<Label>("lblFeatures").Text);

      // A typed tolerance leaves no item selected; the next run takes the number the box shows.
      angles.SelectedIndex = -1;
      ((Control)typeof(ComboBox).GetField("textbox_ctrl", Hidden).GetValue(angles)).Text = "16";
      // Loading again clears isInitialised, so this run sets the core up with the typed 16 rather
      // than the last selection.
      Load(Pictures.Ramp());
      Assert.Equal("16", Process());
    }

    [Fact]
    public void PolylinesDrawTheSegmentsOfTheLastRun()
    {
      Open();
      Load(Pictures.Rectangle());
      Process();

      // Tab 1 draws the segments of the last run; the test looks for the West and North East
      // colours.
      Find<TabControl>("tabCntrlOutput").SelectedIndex = 1;

      Bitmap lines = (Bitmap)Find<PictureBox>("picBoxPolyline").Image;
      Assert.Equal(new Size(20, 16), lines.Size);
      AssertColour(Color.Black, lines, 0, 0);
      Color[] colours = Enumerable.Range(0, 20 * 16).Select(i => lines.GetPixel(i % 20, i / 20)).ToArray();
      Assert.Contains(colours, c => c.ToArgb() == Color.Cyan.ToArgb());
      Assert.Contains(colours, c => c.ToArgb() == Color.Orange.ToArgb());
    }

    [Fact]
    public void EdgeMetricsTabShowsTheMetricsAndTheColourKey()
    {
      Open();
      Load(Pictures.Rectangle());
      Process();
      TabControl tabs = Find<TabControl>("tabCntrlOutput");

      tabs.SelectedIndex = 2;
      Assert.True(Find<PictureBox>("picBoxColorKey").Visible);
      Assert.True(Find<Label>("lblColorKey").Visible);
      Image metrics = Find<PictureBox>("picBoxEdgeMetrics").Image;
      // Colours scale by metric * 255 / 361: 255 gives red 180 and blue 75, and a corner's 361
      // gives pure red.
      AssertColour(Color.FromArgb(180, 0, 75), metrics, 4, 7);
      AssertColour(Color.FromArgb(255, 0, 0), metrics, 5, 4);
      AssertColour(Color.Black, metrics, 0, 0);

      tabs.SelectedIndex = 0;
      Assert.False(Find<PictureBox>("picBoxColorKey").Visible);
      Assert.False(Find<Label>("lblColorKey").Visible);
    }

    [Fact]
    public void AClickOnTheEdgeMetricsShowsTheValueUnderThePointer()
    {
      Open();
      Load(Pictures.Rectangle());
      Process();
      Find<TabControl>("tabCntrlOutput").SelectedIndex = 2;
      PictureBoxExtended box = Find<PictureBoxExtended>("picBoxEdgeMetrics");
      // Lets layout finish so ClientSize is the box's final size before the zoom is worked out.
      Application.DoEvents();

      // The middle of pixel (4, 7) of the 20 x 16 picture, zoomed and centred in the box.
      Size client = box.ClientSize;
      float scale = Math.Min(client.Width / 20f, client.Height / 16f);
      // The image centre (10, 8) falls on the client centre; pixel (4, 7) has its middle at (4.5,
      // 7.5), so 5.5 and 0.5 scaled pixels left and up.
      Assert.Equal("255 (4, 7)", Click(box, new Point((int)(client.Width / 2f - 5.5f * scale), (int)(client.Height / 2f - 0.5f * scale))));
      // The margin above the picture comes to its top row.
      Assert.Equal("0 (19, 0)", Click(box, new Point(client.Width - 1, 0)));
    }

    private string Click(Control box, Point client)
    {
      // MousePositionOnImage reads the screen pointer, not the event's coordinates, so the cursor
      // is moved there first.
      Cursor.Position = box.PointToScreen(client);
      Raise(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, client.X, client.Y, 0));

      object toolTip = typeof(ClientMainUI).GetField("toolTip", Hidden).GetValue(form);
      // The tooltip's shown text is read from its private window control.
      return ((Control)typeof(ToolTip).GetField("tooltip_window", Hidden).GetValue(toolTip)).Text;
    }
  }
}
