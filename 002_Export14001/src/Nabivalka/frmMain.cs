/*
 * The main window keeps one open Jet database connection and runs its three commands against it.
 * Opening a database closes any earlier connection, points the OKSM dictionary's loader at the new
 * one and remembers the file; export and KLADR loading refuse to start until that has happened.
 * Export has the user pick a stored document, an application code and a folder. It then finds the
 * code's generated Файл type by reflection, lets that type fill itself from the document read from
 * the database, and writes it as XML in code page 1251. KLADR loading hands the remembered file to
 * a KLADR loader and shows its progress in the status label.
 */
namespace Nabivalka
{
    using System;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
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
        /// <summary>
        /// Shows the open database's path, or KLADR loading progress while a load runs.
        /// </summary>
        private Label lblStatus;
        /// <summary>
        /// The program's open database: its file and a connection on it, set by «Открыть базу данных…».
        /// </summary>
        private string dbFile;
        /// <summary>
        /// Null until a database has been opened; btnExport_Click checks it before anything else.
        /// </summary>
        private OleDbConnection dbConnection;

        public frmMain()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The Fill of an Export folder's Файл.
        /// </summary>
        private delegate void FillFile(string filename, string versprog, ref CSRObjectGVxod csrObj, ref string errMes);

        /// <summary>
        /// Each step can be cancelled; a cancel returns silently without showing a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (this.dbConnection == null)
            {
                MessageBox.Show(this, "Сначала откройте базу данных", this.Text);
                return;
            }
            string document = this.ChooseDocument();
            if (document == null)
            {
                return;
            }
            // An empty string from GetForm means no form was chosen.
            string code = new frmSelectForm().GetForm();
            // Under Mono a dialog ended by Hide, as frmSelectForm's is, leaves this window disabled.
            this.Enabled = true;
            if (code == "")
            {
                return;
            }
            var dlg = new FolderBrowserDialog { Description = "Папка для файла заявления" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            MessageBox.Show(this, Export(this.dbConnection, document, code, dlg.SelectedPath), this.Text);
        }

        /// <summary>
        /// Exports the stored document as the application of the kind the code names: the Файл of
        /// the code's Export folder fills itself from the document and is written into the folder
        /// as XML, named by its ИдФайл. Returns what the user is told; the outcome is logged.
        /// </summary>
        public static string Export(OleDbConnection con, string document, string code, string folder)
        {
            // The code's first character is dropped, so a code whose remainder is "21002" resolves
            // to Export21002.Файл; a remainder with no such namespace gives null. The code must
            // have at least one character.
            Type type = typeof(frmMain).Assembly.GetType("Export" + code.Substring(1) + ".Файл");
            string result;
            if (type == null)
            {
                result = "Заявление " + code + " не выгружается";
            }
            else
            {
                CSRObjectGVxod csrObj = MDBFunction.GetDocumentFromDB(document, con);
                object file = Activator.CreateInstance(type);
                // Used both as the name passed to Fill and as the output file name, e.g. a code
                // and document "7" give code + "_7.xml".
                string fileId = code + "_" + document;
                string errMes = "";
                ((FillFile)Delegate.CreateDelegate(typeof(FillFile), file, "Fill"))(fileId, "Nabivalka " + typeof(frmMain).Assembly.GetName().Version, ref csrObj, ref errMes);
                // Fill methods add one line per missing or bad section, so any text at all blocks
                // writing the file.
                if (errMes != "")
                {
                    result = "Заявление " + code + " не выгружено:" + Environment.NewLine + errMes;
                }
                else
                {
                    string path = Path.Combine(folder, fileId + ".xml");
                    // An existing file of the same name is overwritten rather than appended to.
                    using (var w = new StreamWriter(path, false, Encoding.GetEncoding(1251)))
                    {
                        new XmlSerializer(type).Serialize(w, file);
                    }
                    result = "Заявление " + code + " выгружено в файл " + path;
                }
            }
            // Every outcome is logged, including codes that have no Export type.
            belraRix.Log.Add("Документ " + document + ". " + result);
            return result;
        }

        /// <summary>
        /// Lists the documents of the open database by their legal entity or entrepreneur; returns
        /// the chosen one's key, null when none is chosen.
        /// </summary>
        private string ChooseDocument()
        {
            var list = new ListView { Location = new Point(0, 0), Size = new Size(599, 331), View = View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false };
            list.Columns.Add("ИНН", 100);
            list.Columns.Add("Наименование", 480);
            // The left joins keep every CSRObjectGVxod row, leaving the legal-entity or
            // entrepreneur columns null when that holder is absent.
            var comm = new OleDbCommand { Connection = this.dbConnection, CommandText = "select g.Id, u.INN, u.NameP, i.INN, f.FamFL, f.NameFL, f.OtchFL from ((CSRObjectGVxod g left join CSRObjectUL u on u.IdHolder = g.Id) left join CSRObjectIP i on i.IdHolder = g.Id) left join IPFL f on f.IdHolder = i.Id" };
            OleDbDataReader dr = comm.ExecuteReader();
            while (dr.Read())
            {
                // DBNull fails the string casts, so the entrepreneur's INN and joined full name
                // stand in when there is no legal entity. The Id in Tag must be text for the cast
                // in the return statement.
                list.Items.Add(new ListViewItem(new[] { (dr[1] as string) ?? (dr[3] as string), (dr[2] as string) ?? string.Join(" ", dr[4], dr[5], dr[6]) }) { Tag = dr[0] });
            }
            // Closed before the dialog opens so the connection is free for later commands.
            dr.Close();
            var ok = new Button { Text = "Выбрать", DialogResult = DialogResult.OK, Location = new Point(449, 336), Size = new Size(75, 28) };
            var cancel = new Button { Text = "Отмена", DialogResult = DialogResult.Cancel, Location = new Point(530, 336), Size = new Size(66, 28) };
            var frm = new Form { Text = "Выберите документ", ClientSize = new Size(602, 369), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok, CancelButton = cancel };
            frm.Controls.AddRange(new Control[] { list, ok, cancel });
            // Pressing OK with no row selected also returns null.
            return frm.ShowDialog(this) == DialogResult.OK && list.SelectedItems.Count > 0 ? (string)list.SelectedItems[0].Tag : null;
        }

        private void btnOpenDb_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog { Filter = "База данных (*.mdb)|*.mdb|Все файлы (*.*)|*.*" };
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            // The Jet 4.0 OLE DB provider opens .mdb files; the path is inserted into the string
            // without quotes.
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
            // The old connection is closed only after the new one opens, so a failed open leaves
            // the previous database in use.
            if (this.dbConnection != null)
            {
                this.dbConnection.Close();
            }
            this.dbConnection = con;
            // After this, the OKSM dictionary loads its entries from the newly opened database.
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
            // Null only when the prompt is closed without OK; an empty string asks for all
            // regions.
            string regions = AskText("Регионы через точку с запятой (пусто - все):");
            if (regions == null)
            {
                return;
            }
            string error;
            var loader = new LoadKLADR();
            loader.OnLoad += (s, a) => { this.lblStatus.Text = string.Format("{0}: {1} из {2}", a.Processname, a.Currec, a.Reccount); this.lblStatus.Refresh(); };
            // Load runs only if OpenConnection succeeded, and error holds whichever call failed;
            // CloseConnection is called in both cases.
            bool done = loader.OpenConnection(this.dbFile, out error) && loader.Load(dlg.SelectedPath, out error, true, regions);
            loader.CloseConnection();
            // Puts the database path back in place of the last progress text.
            this.lblStatus.Text = this.dbFile;
            MessageBox.Show(this, done ? "КЛАДР загружен" : "Ошибка загрузки КЛАДР: " + error, this.Text);
        }

        private string AskText(string caption)
        {
            var box = new TextBox { Location = new Point(12, 30), Width = 260 };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(197, 58) };
            var frm = new Form { Text = this.Text, ClientSize = new Size(284, 92), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok };
            frm.Controls.AddRange(new Control[] { new Label { Text = caption, Location = new Point(12, 9), AutoSize = true }, box, ok });
            // Closing the window without OK gives null, which callers treat as a cancel.
            return frm.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
        }

        /// <summary>
        /// Lays out three buttons stacked 34 pixels apart, with the status label below them in a
        /// fixed-size window.
        /// </summary>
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
