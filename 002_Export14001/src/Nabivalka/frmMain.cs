namespace Nabivalka
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using Gnivc.Ais3.Csr.CsrObjects;
    using Nabivalka.Import.KLADR;

    /// <summary>
    /// Main window: its commands start the program's jobs.
    /// </summary>
    public class frmMain : Form
    {
        private Button btnExport;
        private Button btnOpenDb;
        private Button btnKladr;
        private Label lblStatus;
        /// <summary>
        /// The program's open database: its file and a connection on it, set by «Открыть базу данных…».
        /// </summary>
        private string dbFile;
        private OleDbConnection dbConnection;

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

        private void btnOpenDb_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog { Filter = "База данных (*.mdb)|*.mdb|Все файлы (*.*)|*.*" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            var con = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dlg.FileName));
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Не удалось открыть базу данных: " + ex.Message, this.Text);
                return;
            }
            if (this.dbConnection != null)
            {
                this.dbConnection.Close();
            }
            this.dbConnection = con;
            CSRDict.SpOKSM.Loader = new CSRDictAccessLoader(CSRDict.SpOKSM, con);
            this.dbFile = dlg.FileName;
            this.lblStatus.Text = this.dbFile;
        }

        private void btnKladr_Click(object sender, EventArgs e)
        {
            if (this.dbFile == null)
            {
                MessageBox.Show(this, "Сначала откройте базу данных", this.Text);
                return;
            }
            var dlg = new FolderBrowserDialog { Description = "Папка с файлами КЛАДР (socrbase.dbf, kladr.dbf, street.dbf)" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string regions = AskText("Регионы через точку с запятой (пусто - все):");
            if (regions == null)
            {
                return;
            }
            string error;
            var loader = new LoadKLADR();
            loader.OnLoad += (s, a) => { this.lblStatus.Text = string.Format("{0}: {1} из {2}", a.Processname, a.Currec, a.Reccount); this.lblStatus.Refresh(); };
            bool done = loader.OpenConnection(this.dbFile, out error) && loader.Load(dlg.SelectedPath, out error, true, regions);
            loader.CloseConnection();
            this.lblStatus.Text = this.dbFile;
            MessageBox.Show(this, done ? "КЛАДР загружен" : "Ошибка загрузки КЛАДР: " + error, this.Text);
        }

        private string AskText(string caption)
        {
            var box = new TextBox { Location = new Point(12, 30), Width = 260 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(197, 58) };
            var frm = new Form { Text = this.Text, ClientSize = new Size(284, 92), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok };
            frm.Controls.AddRange(new Control[] { new Label { Text = caption, Location = new Point(12, 9), AutoSize = true }, box, ok });
            return frm.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
        }

        private void InitializeComponent()
        {
            this.btnExport = new Button();
            this.btnOpenDb = new Button();
            this.btnKladr = new Button();
            this.lblStatus = new Label();
            base.SuspendLayout();
            this.btnExport.Location = new Point(12, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(200, 28);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Выгрузить…";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnOpenDb.Location = new Point(12, 46);
            this.btnOpenDb.Name = "btnOpenDb";
            this.btnOpenDb.Size = new Size(200, 28);
            this.btnOpenDb.TabIndex = 1;
            this.btnOpenDb.Text = "Открыть базу данных…";
            this.btnOpenDb.UseVisualStyleBackColor = true;
            this.btnOpenDb.Click += new EventHandler(this.btnOpenDb_Click);
            this.btnKladr.Location = new Point(12, 80);
            this.btnKladr.Name = "btnKladr";
            this.btnKladr.Size = new Size(200, 28);
            this.btnKladr.TabIndex = 2;
            this.btnKladr.Text = "Загрузить КЛАДР…";
            this.btnKladr.UseVisualStyleBackColor = true;
            this.btnKladr.Click += new EventHandler(this.btnKladr_Click);
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Location = new Point(12, 114);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(200, 16);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(224, 138);
            base.Controls.Add(this.btnExport);
            base.Controls.Add(this.btnOpenDb);
            base.Controls.Add(this.btnKladr);
            base.Controls.Add(this.lblStatus);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.Name = "frmMain";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Набивалка";
            base.ResumeLayout(false);
        }
    }
}
