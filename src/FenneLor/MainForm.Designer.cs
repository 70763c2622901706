using System.Drawing;
using System.Windows.Forms;
using GroupedDropDownList;

namespace FenneLor
{
    partial class MainForm
    {
        private ToolStripMenuItem recordsToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.batchPrintToolStripMenuItem = new ToolStripMenuItem();
            this.toolsToolStripMenuItem = new ToolStripMenuItem();
            this.printerAdjustmentToolStripMenuItem = new ToolStripMenuItem();
            this.setFontToolStripMenuItem = new ToolStripMenuItem();
            this.localeToolStripMenuItem = new ToolStripMenuItem();
            this.companyStampToolStripMenuItem = new ToolStripMenuItem();
            this.signatureSetupToolStripMenuItem = new ToolStripMenuItem();
            this.accountsSetupToolStripMenuItem = new ToolStripMenuItem();
            this.chequeBookSetupToolStripMenuItem = new ToolStripMenuItem();
            this.payeeToolStripMenuItem = new ToolStripMenuItem();
            this.addressBookToolStripMenuItem = new ToolStripMenuItem();
            this.recordsToolStripMenuItem = new ToolStripMenuItem();
            this.incomingChequesToolStripMenuItem = new ToolStripMenuItem();
            this.outgoingChequesToolStripMenuItem = new ToolStripMenuItem();
            this.transactionRecordsToolStripMenuItem = new ToolStripMenuItem();
            this.newUpdateAvailableToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.BankListGroupedComboBox = new DropDownControls.GroupedComboBox();
            this.AccountsComboBox2 = new ComboBox();
            this.BalLabel = new Label();
            this.ChequeBookscomboBox3 = new ComboBox();
            this.GeneratedChequesCombo = new ComboBox();
            this.dateTimePicker1 = new DateTimePicker();
            this.comboBox2 = new ComboBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.ACPayeeCheckBox = new CheckBox();
            this.BearersCrossCheckBox = new CheckBox();
            this.CashOnlyCheckBox = new CheckBox();
            this.ClearingCheckBox = new CheckBox();
            this.StampCheckBox = new CheckBox();
            this.SignCheckBox = new CheckBox();
            this.PaisasCheckBox = new CheckBox();
            this.SaveAlwayscheckBox = new CheckBox();
            this.openAmountCheckBox = new CheckBox();
            this.print_button1 = new Button();
            this.print_preview_button2 = new Button();
            this.saveRecordButton = new Button();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.flipComboBox = new ComboBox();
            this.LineOne_TxtBox = new TextBox();
            this.LineTwo_TxtBox = new TextBox();
            this.LineThree_TxtBox = new TextBox();
            this.LineFour_TxtBox = new TextBox();
            this.FlipPrint_Btn = new Button();
            this.FlipPrev_Btn = new Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printPreviewDialog2 = new PrintPreviewDialog();
            this.transcationRecordsDataSet = new TranscationRecordsDataSet();
            this.outgoingChequeRecordsTableAdapter = new FenneLor.TranscationRecordsDataSetTableAdapters.OutgoingChequeRecordsTableAdapter();
            this.payeeListDataSet = new PayeeListDataSet();
            this.payeeListBindingSource = new BindingSource(this.components);
            this.payeeListTableAdapter = new FenneLor.PayeeListDataSetTableAdapters.PayeeListTableAdapter();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // The controls are on the form before the bank list is bound, so that its items are
            // there when the constructor selects the saved bank.
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.toolsToolStripMenuItem, this.recordsToolStripMenuItem, this.newUpdateAvailableToolStripMenuItem });
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownItems.Add(this.batchPrintToolStripMenuItem);
            this.batchPrintToolStripMenuItem.Text = "Batch Print";
            this.batchPrintToolStripMenuItem.Click += new System.EventHandler(this.batchPrintToolStripMenuItem_Click);
            this.toolsToolStripMenuItem.Text = "&Tools";
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.printerAdjustmentToolStripMenuItem, this.setFontToolStripMenuItem, this.localeToolStripMenuItem, this.companyStampToolStripMenuItem, this.signatureSetupToolStripMenuItem, this.accountsSetupToolStripMenuItem, this.chequeBookSetupToolStripMenuItem, this.payeeToolStripMenuItem, this.addressBookToolStripMenuItem });
            this.printerAdjustmentToolStripMenuItem.Text = "Printer Adjustment";
            this.printerAdjustmentToolStripMenuItem.Click += new System.EventHandler(this.printerAdjustmentToolStripMenuItem_Click);
            this.setFontToolStripMenuItem.Text = "Set Font";
            this.setFontToolStripMenuItem.Click += new System.EventHandler(this.setFontToolStripMenuItem_Click);
            this.localeToolStripMenuItem.Text = "Locale";
            this.localeToolStripMenuItem.Click += new System.EventHandler(this.localeToolStripMenuItem_Click);
            this.companyStampToolStripMenuItem.Text = "Company Stamp";
            this.companyStampToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+M";
            this.companyStampToolStripMenuItem.Click += new System.EventHandler(this.companyStampToolStripMenuItem_Click);
            this.signatureSetupToolStripMenuItem.Text = "Signature Setup";
            this.signatureSetupToolStripMenuItem.Click += new System.EventHandler(this.signatureSetupToolStripMenuItem_Click);
            this.accountsSetupToolStripMenuItem.Text = "Accounts Setup";
            this.accountsSetupToolStripMenuItem.Click += new System.EventHandler(this.accountsSetupToolStripMenuItem_Click);
            this.chequeBookSetupToolStripMenuItem.Text = "Cheque Book Setup";
            this.chequeBookSetupToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+B";
            this.chequeBookSetupToolStripMenuItem.Click += new System.EventHandler(this.chequeBookSetupToolStripMenuItem_Click);
            this.payeeToolStripMenuItem.Text = "Payee List";
            this.payeeToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
            this.payeeToolStripMenuItem.Click += new System.EventHandler(this.payeeToolStripMenuItem_Click);
            this.addressBookToolStripMenuItem.Text = "Address Book";
            this.addressBookToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.addressBookToolStripMenuItem.Click += new System.EventHandler(this.addressBookToolStripMenuItem_Click);
            this.recordsToolStripMenuItem.Text = "&Records";
            this.recordsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.incomingChequesToolStripMenuItem, this.outgoingChequesToolStripMenuItem, this.transactionRecordsToolStripMenuItem });
            this.incomingChequesToolStripMenuItem.Text = "Incoming Cheques";
            this.incomingChequesToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+I";
            this.incomingChequesToolStripMenuItem.Click += new System.EventHandler(this.incomingChequesToolStripMenuItem_Click);
            this.outgoingChequesToolStripMenuItem.Text = "Outgoing Cheques";
            this.outgoingChequesToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+O";
            this.outgoingChequesToolStripMenuItem.Click += new System.EventHandler(this.outgoingChequesToolStripMenuItem_Click);
            this.transactionRecordsToolStripMenuItem.Text = "Transaction Records";
            this.transactionRecordsToolStripMenuItem.ShortcutKeyDisplayString = "F2";
            this.transactionRecordsToolStripMenuItem.Click += new System.EventHandler(this.outgoingChequesToolStripMenuItem_Click);
            this.newUpdateAvailableToolStripMenuItem.Text = "New Update Available!";
            this.newUpdateAvailableToolStripMenuItem.Visible = false;
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2 });
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(8, 30);
            this.tabControl1.Size = new Size(600, 400);
            this.tabPage1.Text = "Cheque";
            this.tabPage2.Text = "Flip Side";
            //
            // tabPage1
            //
            this.tabPage1.Controls.AddRange(new Control[] {
                this.label1, this.BankListGroupedComboBox, this.label2, this.AccountsComboBox2, this.label3, this.BalLabel,
                this.label4, this.ChequeBookscomboBox3, this.label5, this.GeneratedChequesCombo, this.label6, this.dateTimePicker1,
                this.label7, this.comboBox2, this.label8, this.textBox2, this.label9, this.textBox3,
                this.ACPayeeCheckBox, this.BearersCrossCheckBox, this.CashOnlyCheckBox, this.ClearingCheckBox, this.StampCheckBox,
                this.SignCheckBox, this.PaisasCheckBox, this.SaveAlwayscheckBox, this.openAmountCheckBox,
                this.print_button1, this.print_preview_button2, this.saveRecordButton });
            this.label1.Text = "Bank:";
            this.label1.Location = new Point(12, 18);
            this.label1.AutoSize = true;
            this.BankListGroupedComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.BankListGroupedComboBox.DataSource = clsBanksList.mGenBanksList();
            this.BankListGroupedComboBox.DisplayMember = "myValue";
            this.BankListGroupedComboBox.ValueMember = "myID";
            this.BankListGroupedComboBox.GroupMember = "Group";
            this.BankListGroupedComboBox.Location = new Point(110, 15);
            this.BankListGroupedComboBox.Size = new Size(320, 21);
            this.BankListGroupedComboBox.SelectedIndexChanged += new System.EventHandler(this.BankListGroupedComboBox_SelectedIndexChanged);
            this.BankListGroupedComboBox.KeyDown += new KeyEventHandler(this.BankList_KeyDown);
            this.label2.Text = "Account:";
            this.label2.Location = new Point(12, 48);
            this.label2.AutoSize = true;
            this.AccountsComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AccountsComboBox2.Location = new Point(110, 45);
            this.AccountsComboBox2.Size = new Size(200, 21);
            this.AccountsComboBox2.SelectedIndexChanged += new System.EventHandler(this.AccountsComboBox2_SelectedIndexChanged);
            this.AccountsComboBox2.KeyDown += new KeyEventHandler(this.AccountsComboBox2_KeyDown);
            this.label3.Text = "Balance:";
            this.label3.Location = new Point(330, 48);
            this.label3.AutoSize = true;
            this.BalLabel.Text = "Not Set.";
            this.BalLabel.Location = new Point(400, 48);
            this.BalLabel.AutoSize = true;
            this.label4.Text = "Cheque Book:";
            this.label4.Location = new Point(12, 78);
            this.label4.AutoSize = true;
            this.ChequeBookscomboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ChequeBookscomboBox3.Location = new Point(110, 75);
            this.ChequeBookscomboBox3.Size = new Size(200, 21);
            this.ChequeBookscomboBox3.SelectedIndexChanged += new System.EventHandler(this.ChequeBookscomboBox3_SelectedIndexChanged);
            this.ChequeBookscomboBox3.KeyDown += new KeyEventHandler(this.ChequeBookscomboBox3_KeyDown);
            this.label5.Text = "Cheque No:";
            this.label5.Location = new Point(330, 78);
            this.label5.AutoSize = true;
            this.GeneratedChequesCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GeneratedChequesCombo.Location = new Point(410, 75);
            this.GeneratedChequesCombo.Size = new Size(120, 21);
            this.GeneratedChequesCombo.KeyDown += new KeyEventHandler(this.GeneratedChequesCombo_KeyDown);
            this.label6.Text = "Date:";
            this.label6.Location = new Point(12, 108);
            this.label6.AutoSize = true;
            this.dateTimePicker1.Location = new Point(110, 105);
            this.dateTimePicker1.Size = new Size(240, 20);
            this.dateTimePicker1.KeyDown += new KeyEventHandler(this.dateTimePicker1_KeyDown);
            this.label7.Text = "Payee:";
            this.label7.Location = new Point(12, 138);
            this.label7.AutoSize = true;
            this.payeeListBindingSource.DataSource = this.payeeListDataSet;
            this.payeeListBindingSource.DataMember = "PayeeList";
            this.comboBox2.DataSource = this.payeeListBindingSource;
            this.comboBox2.DisplayMember = "Payee";
            this.comboBox2.Location = new Point(110, 135);
            this.comboBox2.Size = new Size(420, 21);
            this.comboBox2.KeyDown += new KeyEventHandler(this.comboBox2_KeyDown);
            this.label8.Text = "Amount:";
            this.label8.Location = new Point(12, 168);
            this.label8.AutoSize = true;
            this.textBox2.Location = new Point(110, 165);
            this.textBox2.Size = new Size(200, 20);
            this.textBox2.KeyDown += new KeyEventHandler(this.textBox2_KeyDown);
            this.textBox2.KeyPress += new KeyPressEventHandler(this.textBox2_KeyPress);
            this.label9.Text = "Remarks:";
            this.label9.Location = new Point(12, 198);
            this.label9.AutoSize = true;
            this.textBox3.Location = new Point(110, 195);
            this.textBox3.Size = new Size(420, 20);
            this.textBox3.KeyDown += new KeyEventHandler(this.textBox3_KeyDown);
            this.ACPayeeCheckBox.Text = "A/C Payee";
            this.ACPayeeCheckBox.Location = new Point(12, 230);
            this.BearersCrossCheckBox.Text = "Cross Bearer";
            this.BearersCrossCheckBox.Location = new Point(150, 230);
            this.CashOnlyCheckBox.Text = "Cash";
            this.CashOnlyCheckBox.Location = new Point(290, 230);
            this.ClearingCheckBox.Text = "Clearing";
            this.ClearingCheckBox.Location = new Point(430, 230);
            this.StampCheckBox.Text = "Stamp";
            this.StampCheckBox.Location = new Point(12, 260);
            this.SignCheckBox.Text = "Signature";
            this.SignCheckBox.Location = new Point(150, 260);
            this.PaisasCheckBox.Text = "Paisas";
            this.PaisasCheckBox.Location = new Point(290, 260);
            this.PaisasCheckBox.CheckedChanged += new System.EventHandler(this.PaisasCheckBox_CheckedChanged);
            this.SaveAlwayscheckBox.Text = "Save Always";
            this.SaveAlwayscheckBox.Location = new Point(430, 260);
            this.SaveAlwayscheckBox.CheckedChanged += new System.EventHandler(this.SaveAlwayscheckBox_CheckedChanged);
            this.openAmountCheckBox.Text = "Open Amount";
            this.openAmountCheckBox.Location = new Point(12, 290);
            this.print_button1.Text = "Print";
            this.print_button1.Location = new Point(110, 330);
            this.print_button1.Click += new System.EventHandler(this.print_button1_Click);
            this.print_preview_button2.Text = "Preview";
            this.print_preview_button2.Location = new Point(230, 330);
            this.print_preview_button2.Click += new System.EventHandler(this.print_preview_button2_Click);
            this.saveRecordButton.Text = "Save";
            this.saveRecordButton.Location = new Point(350, 330);
            this.saveRecordButton.Click += new System.EventHandler(this.button4_Click);
            //
            // tabPage2
            //
            this.tabPage2.Controls.AddRange(new Control[] {
                this.label10, this.flipComboBox, this.label11, this.LineOne_TxtBox, this.label12, this.LineTwo_TxtBox,
                this.label13, this.LineThree_TxtBox, this.label14, this.LineFour_TxtBox, this.FlipPrint_Btn, this.FlipPrev_Btn });
            this.label10.Text = "Bank:";
            this.label10.Location = new Point(12, 18);
            this.label10.AutoSize = true;
            this.flipComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.flipComboBox.Location = new Point(110, 15);
            this.flipComboBox.Size = new Size(320, 21);
            foreach (System.Data.DataRow bank in clsBanksList.mGenBanksList().Rows)
            {
                this.flipComboBox.Items.Add(bank["myValue"]);
            }
            this.label11.Text = "Line One:";
            this.label11.Location = new Point(12, 48);
            this.label11.AutoSize = true;
            this.LineOne_TxtBox.Location = new Point(110, 45);
            this.LineOne_TxtBox.Size = new Size(320, 20);
            this.label12.Text = "Line Two:";
            this.label12.Location = new Point(12, 78);
            this.label12.AutoSize = true;
            this.LineTwo_TxtBox.Location = new Point(110, 75);
            this.LineTwo_TxtBox.Size = new Size(320, 20);
            this.label13.Text = "Line Three:";
            this.label13.Location = new Point(12, 108);
            this.label13.AutoSize = true;
            this.LineThree_TxtBox.Location = new Point(110, 105);
            this.LineThree_TxtBox.Size = new Size(320, 20);
            this.label14.Text = "Line Four:";
            this.label14.Location = new Point(12, 138);
            this.label14.AutoSize = true;
            this.LineFour_TxtBox.Location = new Point(110, 135);
            this.LineFour_TxtBox.Size = new Size(320, 20);
            this.FlipPrint_Btn.Text = "Print";
            this.FlipPrint_Btn.Location = new Point(110, 175);
            this.FlipPrint_Btn.Click += new System.EventHandler(this.FlipPrint_Btn_Click);
            this.FlipPrev_Btn.Text = "Preview";
            this.FlipPrev_Btn.Location = new Point(230, 175);
            this.FlipPrev_Btn.Click += new System.EventHandler(this.FlipPrev_Btn_Click);
            //
            // printing
            //
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog2.Document = this.printDocument2;
            //
            // MainForm
            //
            this.ClientSize = new Size(616, 460);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "FenneLor";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
