/*
 * Holds one tag record as five private strings; the class gives no way to read them back.
 */
namespace MobileClient_v2
{
  public class Assignment
  {
    private string HWaddress = string.Empty;
    private string Date = string.Empty;
    private string Time = string.Empty;
    private string UserID = string.Empty;
    private string AssignmentID = string.Empty;

    /// <summary>
    /// Overwrites every field, so calling it again replaces the earlier record.
    /// </summary>
    public void AddCompletedAssignment(string HWaddress, string Date, string Time, string UserID, string AssignmentID)
    {
      this.HWaddress = HWaddress;
      this.Date = Date;
      this.Time = Time;
      this.UserID = UserID;
      this.AssignmentID = AssignmentID;
    }

  }
}
