/*
 * Shows a modal dialog that lets the user pick one form code from a fixed table and returns it.
 * The constructor fills the code and name table before the controls are built. The Load handler
 * then copies each row into the list view. GetForm blocks on ShowDialog until a button hides the
 * form and returns whatever formCode then holds. The Select button with no row chosen does
 * nothing, and Cancel or closing the window leaves the code untouched.
 */
namespace Nabivalka
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSelectForm : Form
    {
        /// <summary>
        /// The result of GetForm. It starts empty and is overwritten only by a confirmed selection,
        /// so cancelling a later call on the same instance returns the earlier choice.
        /// </summary>
        private string formCode;
        private string[,] FormList;
        private IContainer components;
        private Button button1;
        private Button button2;
        private ListView lstVidForm;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;

        private void frmSelectForm_Load(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate suppress repainting while all 19 rows are added, so the
            // list redraws once.
            this.lstVidForm.BeginUpdate();
            // GetUpperBound(0) is 18 for the 19-row table, which is why the loop uses <= to
            // include the last row.
            for (int i = 0; i <= this.FormList.GetUpperBound(0); i++)
            {
                // Column 0 becomes the item text (SubItems[0], shown under "Код") and column 1
                // becomes the second sub-item under "Наименование".
                ListViewItem lvi = new ListViewItem(new string[] { this.FormList[i, 0], this.FormList[i, 1] });
                this.lstVidForm.Items.Add(lvi);
            }
            this.lstVidForm.EndUpdate();
        }

        public frmSelectForm()
        {
            this.formCode = "";
            // 19 rows, indexed 0 to 18; each row holds a form code in column 0 and its
            // display name in column 1. Any row left unassigned would show as a blank item in the
            // list.
            this.FormList = new string[19, 2];
            this.FormList[0, 0] = "P11001";
            this.FormList[0, 1] = "Заявление о государственной регистрации ЮЛ при создании";
            this.FormList[1, 0] = "P12001";
            this.FormList[1, 1] = "Заявление о государственной регистрации ЮЛ, создаваемого при реорганизации";
            this.FormList[2, 0] = "P12003";
            this.FormList[2, 1] = "Уведомление о начале процедуры реорганизации";
            this.FormList[3, 0] = "P13001";
            this.FormList[3, 1] = "Заявление о государственной регистрации изменений, вносимых в учредительные документы ЮЛ";
            this.FormList[4, 0] = "P13002";
            this.FormList[4, 1] = "Уведомление о внесении изменений в учредительные документы ЮЛ";
            this.FormList[5, 0] = "P14001";
            this.FormList[5, 1] = "Заявление о внесении изменений в сведения о ЮЛ, содержащиеся в ЕГРЮЛ";
            this.FormList[6, 0] = "P14002";
            this.FormList[6, 1] = "Заявление о внесении в ЕГРЮЛ сведений о том, что АО находится в процессе уменьшения уставного капитала, а также о стоимости чистых активов АО";
            this.FormList[7, 0] = "P15001";
            this.FormList[7, 1] = "Уведомление о ликвидации ЮЛ";
            this.FormList[8, 0] = "P16001";
            this.FormList[8, 1] = "Заявление о государственной регистрации ЮЛ в связи с его ликвидацией";
            this.FormList[9, 0] = "P16002";
            this.FormList[9, 1] = "Заявление о внесении в ЕГРЮЛ записи о прекращении унитарного предприятия или учреждения";
            this.FormList[10, 0] = "P16003";
            this.FormList[10, 1] = "Заявление о внесении записи о прекращении деятельности присоединенного ЮЛ";
            this.FormList[11, 0] = "P17001";
            this.FormList[11, 1] = "Сообщение сведений о ЮЛ, зарегистрированном до 1 июля 2002 года";
            this.FormList[12, 0] = "P21001";
            this.FormList[12, 1] = "Заявление о государственной регистрации ФЛ в качестве индивидуального предпринимателя";
            this.FormList[13, 0] = "P21002";
            this.FormList[13, 1] = "Заявление о государственной регистрации КФХ";
            this.FormList[14, 0] = "P24001";
            this.FormList[14, 1] = "Заявление о внесении изменений в сведения об ИП, содержащиеся в ЕГРИП";
            this.FormList[15, 0] = "P24002";
            this.FormList[15, 1] = "Заявление о внесении изменений в сведения о КФХ, содержащиеся в ЕГРИП";
            this.FormList[16, 0] = "P26001";
            this.FormList[16, 1] = "Заявление о государственной регистрации прекращения ФЛ деятельности в качестве ИП";
            this.FormList[17, 0] = "P26002";
            this.FormList[17, 1] = "Заявление о государственной регистрации прекращения КФХ";
            this.FormList[18, 0] = "P27002";
            this.FormList[18, 1] = "Заявление о внесении в ЕГРИП сведений о КФХ, созданном до 1 января 1995 года";
            // Builds the controls and attaches the Load handler that reads FormList.
            this.InitializeComponent();
        }

        public string GetForm()
        {
            // ShowDialog returns once the form is hidden or closed. The form is not disposed here,
            // so the caller keeps ownership of it.
            this.ShowDialog();
            return this.formCode;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one index can be selected. With none, the click is
            // ignored and the dialog stays open.
            if (this.lstVidForm.SelectedIndices.Count == 0)
            {
                return;
            }
            // SubItems[0] is the item's own text, the code from column 0, not the display name.
            this.formCode = this.lstVidForm.Items[this.lstVidForm.SelectedIndices[0]].SubItems[0].Text;
            base.Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel hides the dialog without touching formCode.
            base.Hide();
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
        /// Wires both button handlers and the Load handler. The list view is anchored on all four
        /// sides, while the buttons keep fixed positions in a fixed-size dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.lstVidForm = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            base.SuspendLayout();
            this.button1.Location = new Point(449, 336);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 28);
            this.button1.TabIndex = 1;
            this.button1.Text = "Выбрать";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(530, 336);
            this.button2.Name = "button2";
            this.button2.Size = new Size(66, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Отмена";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.lstVidForm.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            this.lstVidForm.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.lstVidForm.FullRowSelect = true;
            this.lstVidForm.GridLines = true;
            this.lstVidForm.Location = new Point(0, 0);
            this.lstVidForm.MultiSelect = false;
            this.lstVidForm.Name = "lstVidForm";
            this.lstVidForm.Size = new Size(599, 331);
            this.lstVidForm.TabIndex = 3;
            this.lstVidForm.UseCompatibleStateImageBehavior = false;
            this.lstVidForm.View = View.Details;
            this.columnHeader1.Text = "Код";
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 535;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(602, 365);
            base.Controls.Add(this.lstVidForm);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Name = "frmSelectForm";
            this.Text = "Выберите вид заявления";
            base.Load += new EventHandler(this.frmSelectForm_Load);
            base.ResumeLayout(false);
        }
    }
}
