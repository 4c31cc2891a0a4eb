using System.Linq;
using System.Windows.Forms;
using MobileClient_v2;
using Xunit;

namespace MobileClient_v2.Tests
{
  public class SpottingTests
  {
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
        tabs = ((TabControl)window.Controls["AssignmentTab"]).TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
        menu = window.Menu.MenuItems[0].Text;
        window.Menu.MenuItems[0].PerformClick();
      };
      timer.Start();
      typeof(Spotting).Assembly.EntryPoint.Invoke(null, null);
      timer.Stop();

      Assert.Equal("BCMSpotter", title);
      Assert.Equal(new[] { "Tag", "Assignment" }, tabs);
      Assert.Equal("Quit", menu);
      Assert.Equal(1, ticks);
    }
  }
}
