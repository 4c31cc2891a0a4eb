/*
 * Runs the tagging flow of a phone form. The Tag button checks that a user id was typed, makes the
 * Bluetooth radio connectable, discovers nearby devices and looks for one named BCMSpot. On a
 * match it stores a record in memory and appends a comma-separated line to a log file, then powers
 * the radio off. The Update button lists one entry per stored record.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using InTheHand.Net.Sockets;
using InTheHand.Net.Bluetooth;

namespace MobileClient_v2
{
  public partial class Spotting : Form
  {
    //used to store in memory each assignment (whether completed or not)
    List<Assignment> CurrentAssignment = new List<Assignment>(); 
    List<Assignment> CompletedAssignments = new List<Assignment>();

    private BluetoothClient btclient = null;
    private BluetoothDeviceInfo[] devices = new BluetoothDeviceInfo[0];
    private string HWaddress = string.Empty;
    private string BCMDevice = string.Empty;

    private int step = 1;

    public Spotting()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Adds 1 to a bar whose Maximum is 4; each Tag click resets it to 0 and calls this four times
    /// on success, three on failure.
    /// </summary>
    private void progStep()
    {
      progressBar1.Value += step;
    }

      private void add_tag()
  {
    DateTime NowTime = System.DateTime.Now;
 
    string strLogFile = "BCMSpot.log";
    // The fifth value is the record count plus one, so the first tag gets ID 1 and the second gets
    // 2. The log line is these five values joined by commas.
    string[] values = { HWaddress, NowTime.ToShortDateString(), NowTime.ToLongTimeString(), UiD.Text, (CurrentAssignment.Count + 1).ToString() };

    Assignment tag = new Assignment();
    tag.AddCompletedAssignment(values[0], values[1], values[2], values[3], values[4]);
    CurrentAssignment.Add(tag);
    // The same object goes into both lists, so they hold identical records.
    CompletedAssignments.Add(tag);
    System.IO.File.AppendAllText(strLogFile, string.Join(",", values) + Environment.NewLine);
  }

  private void turn_on_bluetooth()
  {
    if (BluetoothRadio.PrimaryRadio.Mode != RadioMode.Connectable)
      BluetoothRadio.PrimaryRadio.Mode = RadioMode.Connectable;

  }
 
  private void turn_off_bluetooth()
  {
    if (BluetoothRadio.PrimaryRadio.Mode != RadioMode.PowerOff)
    {
      BluetoothRadio.PrimaryRadio.Mode = RadioMode.PowerOff;
    }
  }

  private void do_sdp()
  {
    btclient = new BluetoothClient();

    // find_BCMspot searches this array, so discovery must run before it.
    devices  = btclient.DiscoverDevices();
  }
  private bool find_BCMspot()
  {
    // Cleared first so that a failed search keeps no address from an earlier one.
    BCMDevice = string.Empty;
    HWaddress = string.Empty;
    
    foreach(BluetoothDeviceInfo btd in devices)
    {
      if( btd.DeviceName.Equals( "BCMSpot" ) )
      {
        BCMDevice = btd.DeviceName;
        HWaddress = btd.DeviceAddress.ToString();
        break;
      }

    }
    if (BCMDevice.Equals(""))
    {
      MessageBox.Show("No Tag available");
      // True means no device matched, and the caller then skips tagging.
      return true;
    }
    else StatusBox.Text = "Found BCMSpot";
    return false;
  }
  private void Quit_Click(object sender, EventArgs e)
  {
    Application.Exit();
  }
  private void Assignment_Click(object sender, EventArgs e)
  {

  }
  private void tagButton_Click_1(object sender, EventArgs e)
  {
    bool break_loop=true;

    progressBar1.Value = 0;
    StatusBox.Text = "";


    if     (UiD.Text.Equals(""))
    {
      MessageBox.Show("You need to add a unique user id number");
      return;
    }
    turn_on_bluetooth();
    StatusBox.Text = "Searching";
    progStep();
    do_sdp();
    progStep();
    //find a spotter tag and if none returns true
    break_loop = find_BCMspot();
    if (!break_loop)
    {
      StatusBox.Text = "Adding Tag";
      add_tag();
      progStep();
      StatusBox.Text = "Done";

    }
    // Runs on both outcomes, so the radio is powered off even when nothing was found.
    turn_off_bluetooth();
    progStep();
    if (!break_loop)
      MessageBox.Show("A BCMSpot has been located and tagged");
  }
  private void CurrentAssign_Click(object sender, EventArgs e)
  {
    ListAssign.Items.Clear();
    ListAssign.BeginUpdate();
    //the assignment ID is its running number
    for (int i = 1; i <= CurrentAssignment.Count; i++)
      ListAssign.Items.Add("Item " + i.ToString());
    ListAssign.EndUpdate();
  }
  private void CompletedAssign_Click(object sender, EventArgs e)
  {
   }
  private void UiD_TextChanged(object sender, EventArgs e)
  {

  }

  }
}
