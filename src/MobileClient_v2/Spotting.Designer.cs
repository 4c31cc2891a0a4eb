namespace MobileClient_v2
{
  partial class Spotting
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.Windows.Forms.MainMenu mainMenu1;
    private System.Windows.Forms.MenuItem Quit;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TabControl AssignmentTab;
    private System.Windows.Forms.TabPage TagTab;
    private System.Windows.Forms.TabPage AssignTab;
    private System.Windows.Forms.TextBox StatusBox;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Button tagButton;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox UiD;
    private System.Windows.Forms.ListBox ListAssign;
    private System.Windows.Forms.Button CurrentAssign;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.Quit = new System.Windows.Forms.MenuItem();
      this.AssignmentTab = new System.Windows.Forms.TabControl();
      this.TagTab = new System.Windows.Forms.TabPage();
      this.StatusBox = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.tagButton = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.UiD = new System.Windows.Forms.TextBox();
      this.AssignTab = new System.Windows.Forms.TabPage();
      this.ListAssign = new System.Windows.Forms.ListBox();
      this.CurrentAssign = new System.Windows.Forms.Button();
      this.AssignmentTab.SuspendLayout();
      this.TagTab.SuspendLayout();
      this.AssignTab.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainMenu1
      // 
      this.mainMenu1.MenuItems.Add(this.Quit);
      // 
      // Quit
      // 
      this.Quit.Text = "Quit";
      this.Quit.Click += new System.EventHandler(this.Quit_Click);
      // 
      // AssignmentTab
      // 
      this.AssignmentTab.Controls.Add(this.TagTab);
      this.AssignmentTab.Controls.Add(this.AssignTab);
      this.AssignmentTab.Location = new System.Drawing.Point(0, 0);
      this.AssignmentTab.Name = "AssignmentTab";
      this.AssignmentTab.SelectedIndex = 0;
      this.AssignmentTab.Size = new System.Drawing.Size(240, 268);
      this.AssignmentTab.TabIndex = 8;
      // 
      // TagTab
      // 
      this.TagTab.Controls.Add(this.StatusBox);
      this.TagTab.Controls.Add(this.label1);
      this.TagTab.Controls.Add(this.progressBar1);
      this.TagTab.Controls.Add(this.tagButton);
      this.TagTab.Controls.Add(this.label2);
      this.TagTab.Controls.Add(this.UiD);
      this.TagTab.Location = new System.Drawing.Point(0, 0);
      this.TagTab.Name = "TagTab";
      this.TagTab.Size = new System.Drawing.Size(240, 245);
      this.TagTab.Text = "Tag";
      // 
      // StatusBox
      // 
      this.StatusBox.Location = new System.Drawing.Point(39, 118);
      this.StatusBox.Name = "StatusBox";
      this.StatusBox.Size = new System.Drawing.Size(164, 21);
      this.StatusBox.TabIndex = 10;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(39, 75);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(163, 19);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(39, 97);
      this.progressBar1.Maximum = 4;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(164, 15);
      // 
      // tagButton
      // 
      this.tagButton.Location = new System.Drawing.Point(38, 181);
      this.tagButton.Name = "tagButton";
      this.tagButton.Size = new System.Drawing.Size(164, 53);
      this.tagButton.TabIndex = 9;
      this.tagButton.Text = "Tag Spot";
      this.tagButton.Click += new System.EventHandler(this.tagButton_Click_1);
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(38, 11);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(47, 21);
      this.label2.Text = "UserID:";
      // 
      // UiD
      // 
      this.UiD.Location = new System.Drawing.Point(91, 11);
      this.UiD.Name = "UiD";
      this.UiD.Size = new System.Drawing.Size(111, 21);
      this.UiD.TabIndex = 8;
      this.UiD.TextChanged += new System.EventHandler(this.UiD_TextChanged);
      // 
      // AssignTab
      // 
      this.AssignTab.Controls.Add(this.CurrentAssign);
      this.AssignTab.Controls.Add(this.ListAssign);
      this.AssignTab.Location = new System.Drawing.Point(0, 0);
      this.AssignTab.Name = "AssignTab";
      this.AssignTab.Size = new System.Drawing.Size(240, 245);
      this.AssignTab.Text = "Assignment";
      // 
      // ListAssign
      // 
      this.ListAssign.Location = new System.Drawing.Point(0, 0);
      this.ListAssign.Name = "ListAssign";
      this.ListAssign.Size = new System.Drawing.Size(240, 212);
      this.ListAssign.TabIndex = 0;
      // 
      // CurrentAssign
      // 
      this.CurrentAssign.Location = new System.Drawing.Point(74, 214);
      this.CurrentAssign.Name = "CurrentAssign";
      this.CurrentAssign.Size = new System.Drawing.Size(79, 29);
      this.CurrentAssign.TabIndex = 1;
      this.CurrentAssign.Text = "Update";
      this.CurrentAssign.Click += new System.EventHandler(this.CurrentAssign_Click);
      // 
      // Spotting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.AssignmentTab);
      this.KeyPreview = true;
      this.Menu = this.mainMenu1;
      this.Name = "Spotting";
      this.Text = "BCMSpotter";
      this.AssignmentTab.ResumeLayout(false);
      this.TagTab.ResumeLayout(false);
      this.AssignTab.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
