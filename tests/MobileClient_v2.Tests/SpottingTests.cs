using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InTheHand.Net.Bluetooth;
using Xunit;

namespace MobileClient_v2.Tests
{
  public class SpottingTests : IDisposable
  {
    /// <summary>
    /// A random name under the temp path gives each test instance a separate folder.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public SpottingTests()
    {
      Directory.CreateDirectory(dir);
      // The relative names devices.txt and BCMSpot.log resolve inside this folder.
      Directory.SetCurrentDirectory(dir);
    }

    public void Dispose()
    {
      // The recursive delete also removes the devices file and any log.
      Directory.Delete(dir, true);
    }

    private static Spotting show(params string[] devices)
    {
      File.WriteAllLines("devices.txt", devices);
      // The variable is process-wide, so discovery reads whichever file the latest show call
      // wrote.
      Environment.SetEnvironmentVariable("BLUETOOTH_DEVICES", Path.GetFullPath("devices.txt"));
      Spotting window = new Spotting();
      window.Show();
      return window;
    }

    private static T find<T>(Spotting window, string name) where T : Control
    {
      return (T)window.Controls.Find(name, true)[0];
    }

    // clicks a button and closes the message box that the click shows
    private static void click(Spotting window, string button)
    {
      // PerformClick blocks while the message box runs its own loop, and that loop still fires
      // these ticks.
      Timer timer = new Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != window).ToList())
          box.Close();
      };
      timer.Start();
      find<Button>(window, button).PerformClick();
      timer.Stop();
    }

    private static string[] log()
    {
      // A missing log means no tag was written and counts as empty.
      return File.Exists("BCMSpot.log") ? File.ReadAllLines("BCMSpot.log") : new string[0];
    }

    [Fact]
    public void Main_opens_BCMSpotter_and_Quit_ends_it()
    {
      string title = null;
      string[] tabs = null;
      string menu = null;
      int ticks = 0;
      Timer timer = new Timer { Interval = 200 };
      timer.Tick += (s, e) =>
      {
        Spotting window = Application.OpenForms.OfType<Spotting>().Single();
        if (ticks++ > 0)
        {
          window.Close();  // Quit did not end the program
          return;
        }
        title = window.Text;
        tabs = find<TabControl>(window, "AssignmentTab").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
        menu = window.Menu.MenuItems[0].Text;
        window.Menu.MenuItems[0].PerformClick();
      };
      timer.Start();
      // Invoking Main blocks until the program ends. The first tick records the title, tabs and
      // menu text, then clicks Quit. A second tick means Quit left the window open, so it is
      // closed and ticks ends at 2.
      typeof(Spotting).Assembly.EntryPoint.Invoke(null, null);
      timer.Stop();

      Assert.Equal("BCMSpotter", title);
      Assert.Equal(new[] { "Tag", "Assignment" }, tabs);
      Assert.Equal("Quit", menu);
      Assert.Equal(1, ticks);
    }

    [Fact]
    public void Tag_Spot_tags_the_BCMSpot_in_range_and_turns_the_radio_off()
    {
      using (Spotting window = show("AA:BB:CC:DD:EE:FF Office Printer", "00:11:22:33:44:55 BCMSpot"))
      {
        find<TextBox>(window, "UiD").Text = "u7";
        click(window, "tagButton");

        // With the printer listed first, field 0 still holds the BCMSpot address.
        string[] fields = log().Single().Split(',');
        Assert.Equal("00:11:22:33:44:55", fields[0]);
        Assert.Equal("u7", fields[3]);
        Assert.Equal("Done", find<TextBox>(window, "StatusBox").Text);
        Assert.Equal(RadioMode.PowerOff, BluetoothRadio.PrimaryRadio.Mode);
      }
    }

    [Theory]
    [InlineData("AA:BB:CC:DD:EE:FF Office Printer", "u7")]  // no BCMSpot in range
    [InlineData("00:11:22:33:44:55 BCMSpot", "")]           // no UserID
    public void Tag_Spot_writes_no_tag_without_a_BCMSpot_or_a_UserID(string device, string user)
    {
      using (Spotting window = show(device))
      {
        find<TextBox>(window, "UiD").Text = user;
        click(window, "tagButton");

        Assert.Empty(log());
      }
    }

    [Fact]
    public void Update_lists_each_assignment_once()
    {
      using (Spotting window = show("00:11:22:33:44:55 BCMSpot"))
      {
        ListBox list = find<ListBox>(window, "ListAssign");
        TabControl tabs = find<TabControl>(window, "AssignmentTab");
        tabs.SelectedIndex = 1;
        click(window, "CurrentAssign");
        Assert.Empty(list.Items);

        tabs.SelectedIndex = 0;
        find<TextBox>(window, "UiD").Text = "u7";
        click(window, "tagButton");
        click(window, "tagButton");
        // Field 4 numbers the tags in order, 1 then 2.
        Assert.Equal(new[] { "1", "2" }, log().Select(line => line.Split(',')[4]));

        tabs.SelectedIndex = 1;
        click(window, "CurrentAssign");
        // A repeated Update must show two items, not four.
        click(window, "CurrentAssign");
        Assert.Equal(new[] { "Item 1", "Item 2" }, list.Items.Cast<string>());
      }
    }
  }
}
