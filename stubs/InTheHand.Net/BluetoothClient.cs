// Stand-in for 32feet.NET's discovery: the devices in range are read from the text file named by the
// environment variable BLUETOOTH_DEVICES, one a line: its address, a space, then its name.
// No variable, no file or a powered-off radio: no device is found.
using System;
using System.Collections.Generic;
using System.IO;
using InTheHand.Net.Bluetooth;

namespace InTheHand.Net.Sockets
{
  public class BluetoothDeviceInfo
  {
    public string DeviceAddress { get; private set; }
    public string DeviceName { get; private set; }

    public BluetoothDeviceInfo(string address, string name)
    {
      DeviceAddress = address;
      DeviceName = name;
    }
  }

  public class BluetoothClient
  {
    public BluetoothDeviceInfo[] DiscoverDevices()
    {
      List<BluetoothDeviceInfo> found = new List<BluetoothDeviceInfo>();
      string file = Environment.GetEnvironmentVariable("BLUETOOTH_DEVICES");
      if (BluetoothRadio.PrimaryRadio.Mode == RadioMode.PowerOff || string.IsNullOrEmpty(file) || !File.Exists(file))
        return found.ToArray();

      foreach (string line in File.ReadAllLines(file))
      {
        string[] parts = line.Trim().Split(new[] { ' ' }, 2);
        if (parts.Length == 2)
          found.Add(new BluetoothDeviceInfo(parts[0], parts[1]));
      }
      return found.ToArray();
    }
  }
}
