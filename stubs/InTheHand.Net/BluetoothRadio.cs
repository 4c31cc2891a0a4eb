// Stand-in for 32feet.NET's radio: this machine has no Bluetooth radio, so the mode is only held here.
// The radio starts powered off.
namespace InTheHand.Net.Bluetooth
{
  public enum RadioMode
  {
    PowerOff,
    Connectable
  }

  public class BluetoothRadio
  {
    /// <summary>
    /// Never null here; 32feet.NET gives null when no radio exists.
    /// </summary>
    public static BluetoothRadio PrimaryRadio { get; } = new BluetoothRadio();

    public RadioMode Mode { get; set; } = RadioMode.PowerOff;
  }
}
