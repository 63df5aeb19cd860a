/*
 * Edits the display and refresh settings through a dialog backed by static fields. On load, the
 * statics are copied into the controls. On closing, the controls are read back into the statics,
 * written to a text file and pushed to the static fields on CodeWatcher. The statics outlive any
 * one form instance, so the next dialog opens showing the last choices.
 */
namespace CodeWatcher1._0
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class RefreshOptions : Form
    {
        /// <summary>
        /// These statics are the single shared copy of the settings: RefreshOptions_Load reads them
        /// and RefreshOptions_FormClosing overwrites them.
        /// </summary>
        public static bool usecolor;
        public static decimal timertime;
        public static bool usetime;
        public static bool low;
        public static bool medium;
        public static bool high;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radiohigh;
        private System.Windows.Forms.RadioButton radiolow;
        private System.Windows.Forms.RadioButton radiomedium;
        private System.Windows.Forms.CheckBox checkauto;
        private NumericUpDown timerseconds;
        private Label label2;
        private Label label3;
        private CheckBox checkcolor;
        private System.ComponentModel.IContainer components = null;

        public RefreshOptions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies control state into the statics. If no radio button is checked, high, medium and
        /// low keep their earlier values instead of being cleared.
        /// </summary>
        private void asvariables()
        {
            if (checkcolor.Checked == false)
            {
                usecolor = false;
            }
            else
            {
                usecolor = true;
            }

            if (checkauto.Checked != true)
            {
                usetime = false;
            }
            else {
                usetime = true;
            }

            if (radiohigh.Checked == true)
            {
                high = true;
                medium = false;
                low = false;
            }
            else if (radiomedium.Checked == true)
            {
                high = false;
                medium = true;
                low = false;
            }
            else if (radiolow.Checked == true)
            {
                high = false;
                medium = false;
                low = true;
            }

            // Kept in seconds here; the conversion to milliseconds happens only when the value is
            // handed to CodeWatcher.
            timertime = timerseconds.Value;

        }

        /// <summary>
        /// Writes one setting per line: "Color" or "!Color", then "auto" followed by the seconds on
        /// its own line, or "!auto", then the resolution word. For example, color off with
        /// auto-refresh at 60 and medium gives !Color, auto, 60, medium. The resolution line is
        /// omitted when no flag is set. The directory is created outside the try, so failures there
        /// are not caught here.
        /// </summary>
        private void savefolder()
        {
            //Save data to file.
            DirectoryInfo DirInfo = new DirectoryInfo(@"C:\CodeWatcher");

            if (DirInfo.Exists != true)
            {
                DirInfo.Create();
            }

            try
            {
                StreamWriter SW = new StreamWriter(@"C:\CodeWatcher\CodeWatcher");

                if (usecolor == true)
                {
                    SW.WriteLine("Color");
                }
                else
                {
                    SW.WriteLine("!Color");
                }

                if (usetime == true)
                {
                    SW.WriteLine("auto");
                    SW.WriteLine(timertime.ToString());
                }
                else
                {
                    SW.WriteLine("!auto");
                }


                if (high == true)
                {
                    SW.WriteLine("high");
                }
                else if (medium == true)
                {
                    SW.WriteLine("medium");
                }
                else if (low == true)
                {
                    SW.WriteLine("low");
                }

                SW.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }

        private void RefreshOptions_FormClosing(object sender, FormClosingEventArgs e)
        {

            // This must run first, since savefolder and the assignments below read the statics it
            // fills.
            asvariables();
            CodeWatcher.usecolor = usecolor;
            savefolder();
            // Converts seconds to milliseconds, e.g. 60 becomes 60000.
            CodeWatcher.timertime = timertime * 1000;
            CodeWatcher.olow = low;
            CodeWatcher.omedium = medium;
            CodeWatcher.ohigh = high;


            MessageBox.Show("Reload the program and the changes will take effect");
        }

        private void RefreshOptions_Load(object sender, EventArgs e)
        {

            if (usecolor == true)
            {
                checkcolor.Checked = true;
            }
            else
            {
                checkcolor.Checked = false;
            }

            if (usetime == true)
            {
                // Assigning a Value outside the spinner's 30 to 1800 range throws. It is caught
                // and shown, leaving the checkbox checked and the spinner at its previous value.
                try
                {
                    checkauto.Checked = true;
                    timerseconds.Value = timertime;
                }
                catch (Exception t)
                {
                    MessageBox.Show(t.ToString());
                }

            }
            else
            {
                checkauto.Checked = false;
            }

            // When none of the three flags is set, the radio buttons keep their designer state,
            // which leaves none checked.
            if (high == true)
            {
                radiohigh.Checked = true;
                radiomedium.Checked = false;
                radiolow.Checked = false;
            }
            else if (medium == true)
            {
                radiohigh.Checked = false;
                radiomedium.Checked = true;
                radiolow.Checked = false;
            }
            else if (low == true)
            {
                radiohigh.Checked = false;
                radiomedium.Checked = false;
                radiolow.Checked = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner limits the auto-refresh interval to 30 through 1800 seconds and starts at
        /// 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.radiohigh = new System.Windows.Forms.RadioButton();
            this.radiolow = new System.Windows.Forms.RadioButton();
            this.radiomedium = new System.Windows.Forms.RadioButton();
            this.checkauto = new System.Windows.Forms.CheckBox();
            this.timerseconds = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkcolor = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.timerseconds)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Resolution Mode";
            // 
            // radiohigh
            // 
            this.radiohigh.AutoSize = true;
            this.radiohigh.Location = new System.Drawing.Point(15, 116);
            this.radiohigh.Name = "radiohigh";
            this.radiohigh.Size = new System.Drawing.Size(47, 17);
            this.radiohigh.TabIndex = 1;
            this.radiohigh.TabStop = true;
            this.radiohigh.Text = "High";
            this.radiohigh.UseVisualStyleBackColor = true;
            // 
            // radiolow
            // 
            this.radiolow.AutoSize = true;
            this.radiolow.Location = new System.Drawing.Point(289, 116);
            this.radiolow.Name = "radiolow";
            this.radiolow.Size = new System.Drawing.Size(45, 17);
            this.radiolow.TabIndex = 2;
            this.radiolow.TabStop = true;
            this.radiolow.Text = "Low";
            this.radiolow.UseVisualStyleBackColor = true;
            // 
            // radiomedium
            // 
            this.radiomedium.AutoSize = true;
            this.radiomedium.Location = new System.Drawing.Point(159, 116);
            this.radiomedium.Name = "radiomedium";
            this.radiomedium.Size = new System.Drawing.Size(62, 17);
            this.radiomedium.TabIndex = 3;
            this.radiomedium.TabStop = true;
            this.radiomedium.Text = "Medium";
            this.radiomedium.UseVisualStyleBackColor = true;
            // 
            // checkauto
            // 
            this.checkauto.AutoSize = true;
            this.checkauto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkauto.Location = new System.Drawing.Point(15, 222);
            this.checkauto.Name = "checkauto";
            this.checkauto.Size = new System.Drawing.Size(88, 17);
            this.checkauto.TabIndex = 5;
            this.checkauto.Text = "Auto-Refresh";
            this.checkauto.UseVisualStyleBackColor = true;
            // 
            // timerseconds
            // 
            this.timerseconds.Location = new System.Drawing.Point(105, 254);
            this.timerseconds.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.timerseconds.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.timerseconds.Name = "timerseconds";
            this.timerseconds.Size = new System.Drawing.Size(53, 20);
            this.timerseconds.TabIndex = 6;
            this.timerseconds.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 256);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Each";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(164, 256);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Seconds";
            // 
            // checkcolor
            // 
            this.checkcolor.AutoSize = true;
            this.checkcolor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkcolor.Location = new System.Drawing.Point(15, 12);
            this.checkcolor.Name = "checkcolor";
            this.checkcolor.Size = new System.Drawing.Size(50, 17);
            this.checkcolor.TabIndex = 9;
            this.checkcolor.Text = "Color";
            this.checkcolor.UseVisualStyleBackColor = true;
            // 
            // RefreshOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 323);
            this.Controls.Add(this.checkcolor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.timerseconds);
            this.Controls.Add(this.checkauto);
            this.Controls.Add(this.radiomedium);
            this.Controls.Add(this.radiolow);
            this.Controls.Add(this.radiohigh);
            this.Controls.Add(this.label1);
            this.Name = "RefreshOptions";
            this.Text = "RefreshOptions";
            this.Load += new System.EventHandler(this.RefreshOptions_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RefreshOptions_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.timerseconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
