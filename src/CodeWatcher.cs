/*
 * A Windows Forms main window that, on load, reads the options file line by line into
 * RefreshOptions' statics and then copies them into its own statics, multiplying the time by 1000.
 * Its one button opens RefreshOptions as a modal dialog, and the click handler returns only after
 * that dialog closes.
 */
namespace CodeWatcher1._0
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// The main window. RefreshOptions hands its choices to these statics when it closes, and they
    /// are read back from the options file when the window loads.
    /// </summary>
    public class CodeWatcher : Form
    {
        public static bool usecolor;
        public static decimal timertime;
        public static bool olow;
        public static bool omedium;
        public static bool ohigh;
        private System.Windows.Forms.Button refreshoptions;

        public CodeWatcher()
        {
            this.InitializeComponent();
        }

        private void refreshoptions_Click(object sender, EventArgs e)
        {
            new RefreshOptions().ShowDialog();
        }

        private void CodeWatcher_Load(object sender, EventArgs e)
        {
            //Read the data back in the order RefreshOptions.savefolder writes it.
            if (File.Exists(@"C:\CodeWatcher\CodeWatcher") != true)
            {
                // With no options file, this window's statics are left as they were and are not
                // copied from RefreshOptions.
                return;
            }

            try
            {
                StreamReader SR = new StreamReader(@"C:\CodeWatcher\CodeWatcher");

                RefreshOptions.usecolor = SR.ReadLine() == "Color";

                if (SR.ReadLine() == "auto")
                {
                    RefreshOptions.usetime = true;
                    // A time line follows only after "auto"; otherwise the next line read is
                    // already the mode.
                    RefreshOptions.timertime = decimal.Parse(SR.ReadLine());
                }
                else
                {
                    RefreshOptions.usetime = false;
                }

                // Past the end of the file ReadLine returns null, so all three mode flags end up
                // false.
                string mode = SR.ReadLine();
                RefreshOptions.high = mode == "high";
                RefreshOptions.medium = mode == "medium";
                RefreshOptions.low = mode == "low";

                SR.Close();
            }
            catch (Exception t)
            {
                // A failed read, such as decimal.Parse on a missing or non-numeric time line, only
                // shows the exception, and the copy below still runs with whatever values were
                // set.
                MessageBox.Show(t.ToString());
            }

            usecolor = RefreshOptions.usecolor;
            // For example, 45 in the file becomes 45000; when the mode is not "auto", the earlier
            // RefreshOptions.timertime is scaled all the same.
            timertime = RefreshOptions.timertime * 1000;
            olow = RefreshOptions.low;
            omedium = RefreshOptions.medium;
            ohigh = RefreshOptions.high;
        }

        private void InitializeComponent()
        {
            this.refreshoptions = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // refreshoptions
            // 
            this.refreshoptions.Location = new System.Drawing.Point(12, 12);
            this.refreshoptions.Name = "refreshoptions";
            this.refreshoptions.Size = new System.Drawing.Size(100, 23);
            this.refreshoptions.TabIndex = 0;
            this.refreshoptions.Text = "Refresh Options";
            this.refreshoptions.UseVisualStyleBackColor = true;
            this.refreshoptions.Click += new System.EventHandler(this.refreshoptions_Click);
            // 
            // CodeWatcher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 323);
            this.Controls.Add(this.refreshoptions);
            this.Name = "CodeWatcher";
            this.Text = "CodeWatcher";
            this.Load += new System.EventHandler(this.CodeWatcher_Load);
            this.ResumeLayout(false);
        }
    }
}
