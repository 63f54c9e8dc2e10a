namespace Nabivalka
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Main window: its commands start the program's jobs.
    /// </summary>
    public class frmMain : Form
    {
        private Button btnExport;

        public frmMain()
        {
            this.InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            string code = new frmSelectForm().GetForm();
            if (code == "")
            {
                return;
            }
            MessageBox.Show(this, "Выбран вид заявления " + code, this.Text);
        }

        private void InitializeComponent()
        {
            this.btnExport = new Button();
            base.SuspendLayout();
            this.btnExport.Location = new Point(12, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(200, 28);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Выгрузить…";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(224, 52);
            base.Controls.Add(this.btnExport);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Набивалка";
            base.ResumeLayout(false);
        }
    }
}
