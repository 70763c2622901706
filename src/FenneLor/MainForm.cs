/*
 * Keeps the state of one cheque being filled in and printed, and handles the shortcut keys,
 * Enter-key navigation, amount checking and formatting, and the per-account data kept as JSON
 * files beside the executable. Balances.txt, Chequebooks.txt and GeneratedCheques.txt each hold a
 * list of key/value pairs, and the combo boxes choose which entries appear: chequebooks are
 * filtered by the account text, generated cheques by the chequebook text, and balances by bank
 * text plus account text. Deduct_Balance subtracts the entered amount from the matching balance
 * and rewrites Balances.txt, which Display_Balances reads back into the balance label. The
 * constructor builds the controls before PerformRefresh copies saved settings into them. The
 * update check compares the running assembly's version with a version read from a remote XML
 * document.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Xml;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Resources;
using System.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using System.ComponentModel;
using System.ServiceModel.Syndication;
using System.Text.RegularExpressions;
using Ionic.Zip;
using System.Security.Permissions;
using DropDownControls;


namespace FenneLor
{
    public partial class MainForm : Form
    {
        #region Variables declaration
        public string payee = "";
        public decimal amount = 0;
        public string words = "";
        public string figures = "";
        public string date = "";
        public string d1 = "";
        public string date2 = "";
        public string cross = "";
        XmlTextReader reader = null;
        string only = "Only";
        string only2 = "مبلغ ";
        /// <summary>
        /// Starts true and is set to false only by Deduct_Balance, when the user answers No to the
        /// negative-balance warning; nothing shown here sets it back to true.
        /// </summary>
        public bool save = true;
        public string urdu_amount = "";
        public string urdu_date = "";
        LicenseKey.Core.LicenseInfo licInfo = new LicenseKey.Core.LicenseInfo();
        string chequebook;
        string cheque;
        /// <summary>
        /// Key into Balances.txt, made by joining the bank combo text and the account combo text
        /// with no separator, so bank "X" and account "123" give the key "X123".
        /// </summary>
        string BankWithAccount;
        /// <summary>
        /// Set by Deduct_Balance from the amount box. Final_Balance is Current_Balance minus this
        /// value, for example 10,000 - 12,500 = -2,500.
        /// </summary>
        public decimal BalanceToDeduct;
        public decimal Current_Balance;
        public decimal Final_Balance;
        bool Rotate = false;
        private string ID;
        private string decimal_words;
        /// <summary>
        /// These four fonts start as Verdana at 6 points. The font fields that follow start as
        /// null.
        /// </summary>
        private System.Drawing.Font Date_Font = new System.Drawing.Font("Verdana", 6);
        private System.Drawing.Font Payee_Font = new System.Drawing.Font("Verdana", 6);
        private System.Drawing.Font Amount_Font = new System.Drawing.Font("Verdana", 6);
        private System.Drawing.Font Remarks_Font = new System.Drawing.Font("Verdana", 6);
        private System.Drawing.Font MZ_Font;
        private System.Drawing.Font BAHL_Font;
        private System.Drawing.Font HMB_Font;
        private System.Drawing.Font AKBL_Font;
        private System.Drawing.Font UBL_Font;
        private System.Drawing.Font FBL_Font;
        private System.Drawing.Font HBL_Font;
        private System.Drawing.Font SCB_Font;
        private System.Drawing.Font MCB_Font;
        private System.Drawing.Font SBL_Font;
        private System.Drawing.Font SONERI_Font;
        private System.Drawing.Font BI_Font;
        private System.Drawing.Font FBLSOL_Font;
        private System.Drawing.Font BAFL_Font;
        private System.Drawing.Font DIB_Font;
        private System.Drawing.Font HBLF_Font;
        private System.Drawing.Font ABL_Font;
        private System.Drawing.Font JS_Font;
        private System.Drawing.Font SILK_Font;
        private System.Drawing.Font BOP_Font;
        private System.Drawing.Font SINDH_Font;
        private System.Drawing.Font NBP_Font;
        private System.Drawing.Font ABPL_Font;
        private System.Drawing.Font TMB_Font;
        private System.Drawing.Font TTG_Font;
        public string PayeePrefix;
        public string PayeeSuffix;
        public string AmountPrefix;
        public string AmountSuffix;
        public string AmountWordsPrefix;
        public string AmountWordsSuffix;
        public string FinalWord = "";
        private bool Stamp1Selected = false;
        private bool Stamp2Selected = false;
        private bool Stamp3Selected = false;
        private bool UseStamp = false;
        /// <summary>
        /// Stamp position, paired with the three stamp-selection flags and UseStamp above.
        /// </summary>
        private float stampX;
        private float stampY;
        private bool Sign1Selected = false;
        private bool Sign2Selected = false;
        private bool Sign3Selected = false;
        private bool UseSign = false;
        /// <summary>
        /// Signature position, paired with the three sign-selection flags and UseSign above.
        /// </summary>
        private float signX;
        private float signY;
        private DataTable mDT_Items = new DataTable();
        private int mRecentsLimit;
        private int mCurrentRecent_Index = 0;
        private string mRecentGroupName = " Recently Used";
        private string mDataGroupName = "";
        public bool function;
        private string[] myLines;
        /// <summary>
        /// Fixed capacity of 500 entries.
        /// </summary>
        private string[] article = new string[500];
        private string load_excel_path;
        public DataSet1 ds1;
        private WinFormAnimation.Path winform = null;
        private WinFormAnimation.Animator animator = null;
        private string mFilePath;
        private ulong durationOfAnimation = 0;
        private System.ServiceModel.Syndication.Rss20FeedFormatter rssFormatter;
        private string title;
        #endregion

        #region Controls
        /// <summary>
        /// Designer container for the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private Button print_button1;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Label label3;
        private TextBox textBox2;
        private Label label2;
        private Label label4;
        private PrintPreviewDialog printPreviewDialog1;
        private ToolStripMenuItem releaseNotesToolStripMenuItem;
        private CheckBox ACPayeeCheckBox;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem feedbackToolStripMenuItem;
        private Panel panel1;
        private ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem isMyPrinterSupportedToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem printerAdjustmentToolStripMenuItem;
        private ToolStripMenuItem setDefaultPrinterToolStripMenuItem;
        private PrintDocument printDocument1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem localeToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Button button3;
        private BindingSource payeeListDataSetBindingSource1;
        private PayeeListDataSet payeeListDataSet;
        private BindingSource payeeListDataSetBindingSource;
        private BindingSource payeeListBindingSource;
        private FenneLor.PayeeListDataSetTableAdapters.PayeeListTableAdapter payeeListTableAdapter;
        public ComboBox comboBox2;
        private ToolStripMenuItem payeeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem licenseToolStripMenuItem;
        private TextBox textBox3;
        private Label label8;
        private Label label7;
        private Label label6;
        private Button saveRecordButton;
        private ToolStripMenuItem transactionRecordsToolStripMenuItem;
        private TranscationRecordsDataSet transcationRecordsDataSet;
        private Button print_preview_button2;
        private ToolStripMenuItem chequeBookSetupToolStripMenuItem;
        private ComboBox GeneratedChequesCombo;
        private ToolStripMenuItem marginsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem setFontToolStripMenuItem;
        private FontDialog fontDialog1;
        private ToolStripMenuItem batchPrintToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private CheckBox CashCrossCheckBox2;
        private CheckBox UrduCheckBox2;
        private UrduTextBoxDemo.UrduTextBox urduTextBox1;
        private ToolStripMenuItem enableUrduToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private CheckBox openPayeeCheckBox;
        private ToolStripMenuItem setMyDefaultBankToolStripMenuItem;
        private ToolStripMenuItem newUpdateAvailableToolStripMenuItem;
        private ToolStripMenuItem incomingChequesToolStripMenuItem;
        private ToolStripMenuItem outgoingChequesToolStripMenuItem;
        private CheckBox printCounterBox;
        private ToolStripMenuItem counterAdjustmentToolStripMenuItem;
        private CheckBox SaveAlwayscheckBox;
        private CheckBox openAmountCheckBox;
        private ToolStripMenuItem accountsSetupToolStripMenuItem;
        private ToolStripMenuItem addChequesToolStripMenuItem;
        private ComboBox ChequeBookscomboBox3;
        private Label label9;
        private ComboBox AccountsComboBox2;
        private Label label5;
        private ToolStripSeparator toolStripSeparator6;
        public FenneLor.TranscationRecordsDataSetTableAdapters.OutgoingChequeRecordsTableAdapter outgoingChequeRecordsTableAdapter;
        public BindingSource outgoingChequeRecordsBindingSource;
        private ToolStripMenuItem backupToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem setStyleToolStripMenuItem;
        private ToolStripMenuItem sMSToolStripMenuItem;
        private ToolStripMenuItem sendSMSToolStripMenuItem;
        private ToolStripMenuItem printEnvelopeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem liveCurrencyConverterToolStripMenuItem;
        private ToolStripMenuItem addressBookToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private CheckBox ClearingCheckBox;
        private ToolStripMenuItem enableCounterPrintToolStripMenuItem;
        internal CheckBox CashOnlyCheckBox;
        private CheckBox BearersCrossCheckBox;
        private CheckBox StampCheckBox;
        private ToolStripMenuItem companyStampToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private CheckBox PaisasCheckBox;
        private ToolStripMenuItem setStampResolutionToolStripMenuItem;
        private BindingSource bindingSource1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private GroupBox groupBox1;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Button FlipPrint_Btn;
        private Button FlipPrev_Btn;
        private PrintDocument printDocument2;
        private PrintPreviewDialog printPreviewDialog2;
        private Label label15;
        private ToolStripMenuItem flipChequeAdjustmentToolStripMenuItem;
        private TextBox LineFour_TxtBox;
        private TextBox LineThree_TxtBox;
        private TextBox LineTwo_TxtBox;
        private TextBox LineOne_TxtBox;
        private ComboBox flipComboBox;
        private ToolStripMenuItem batchPrintAdvancedToolStripMenuItem;
        private GroupedComboBox BankListGroupedComboBox;
        private Label BalLabel;
        private Label AccBalLabel;
        private TabPage tabPage3;
        private ToolStripMenuItem chartOfAccountsToolStripMenuItem;
        internal Label label16;
        private TabControl tabControl2;
        private TabPage tabPage4;
        public RichTextBox richTextBox1;
        private TabPage tabPage5;
        public RichTextBox richTextBox2;
        private TabPage tabPage6;
        public RichTextBox richTextBox3;
        private TabPage tabPage7;
        public RichTextBox richTextBox4;
        private ToolStripMenuItem securityOptionsToolStripMenuItem;
        private ToolStripMenuItem accessControlToolStripMenuItem;
        private ToolStripMenuItem setAccessToolStripMenuItem;
        private ToolStripMenuItem usersToolStripMenuItem;
        private ToolStripMenuItem userRightsToolStripMenuItem;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem restoreBackupToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private TabPage tabPage8;
        private Label label19;
        private Label label18;
        private Label label17;
        private Button openPrizeBondForm_Btn;
        private TabPage tabPage9;
        private Button btn_open;
        private ComboBox payorder_combo;
        private Label label20;
        private Label label21;
        private Label label22;
        private TabControl tabControl1;
        private CheckBox SignCheckBox;
        private ToolStripMenuItem signatureSetupToolStripMenuItem;
        private ToolStripMenuItem setSignResolutionToolStripMenuItem;
        private Button button1;
        private Label label23;
        #endregion









        public MainForm()
        {
            // Must run first, because PerformRefresh reads printDocument1 and writes to status
            // labels, combo boxes and check boxes that are created here.
            InitializeComponent();
            PerformRefresh();
            // Turns off the title-bar maximize button.
            MaximizeBox = false;
      
        }







        //Keyboard shortcuts - Private Thread.
        #region Keyboard Shortcuts Code
        private void keys_thread()
        {
            // KeyPreview lets the form receive key events before the focused control does, so the
            // F2 handler in KeyEvent fires whichever control has focus.
            KeyPreview = true;
            this.KeyUp += new KeyEventHandler(KeyEvent);

        }


        //Keyboard Shortcuts
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each Ctrl shortcut calls its menu or button click handler directly, passing null for
            // the sender and the event args, and returns true so the key is not passed on. Ctrl+S
            // goes to button4_Click.
            if (keyData == (Keys.M | Keys.Control))
            {
                companyStampToolStripMenuItem_Click(null, null);
                return true;
            }

            if (keyData == (Keys.A | Keys.Control))
            {
                addressBookToolStripMenuItem_Click(null, null);
                return true;
            }

            if (keyData == (Keys.P | Keys.Control))
            {
                print_button1_Click(null, null);
                return true;
            }

            if (keyData == (Keys.W | Keys.Control))
            {
                print_preview_button2_Click(null, null);
                return true;
            }

            if (keyData == (Keys.S | Keys.Control))
            {
                button4_Click(null, null);
                return true;
            }

            if (keyData == (Keys.B | Keys.Control))
            {
                chequeBookSetupToolStripMenuItem_Click(null, null);
                return true;
            }

            if (keyData == (Keys.Y | Keys.Control))
            {
                payeeToolStripMenuItem_Click(null, null);
                return true;
            }

            if (keyData == (Keys.I | Keys.Control))
            {
                incomingChequesToolStripMenuItem_Click(null, null);
                return true;
            }

            if (keyData == (Keys.O | Keys.Control))
            {
                outgoingChequesToolStripMenuItem_Click(null, null);
                return true;
            }



            // Any other key combination gets the default handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void KeyEvent(object sender, KeyEventArgs e)
        {
            // F2 opens the transaction records window as a modal dialog.
            if (e.KeyCode == Keys.F2) //hot key handling
            {
                // Marks the key as handled and suppresses its key-press so the focused control
                // does not also act on F2.
                e.Handled = e.SuppressKeyPress = true;
                // The using block disposes the dialog once ShowDialog returns.
                using (TransactionRecords records = new TransactionRecords())
                {
                    records.ShowDialog();
                }
            }
        }


        #endregion

        #region 0 Day Exception Handled Methods
        private void comboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter acts like Tab and moves focus to the next control in tab order. The same
                // pattern is used by the other KeyDown handlers in this region.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");

                textBox2.Text = String.Format("{0:#,0.00}", textBox2.Text);

            }
            try
            {
                // Only checked when openAmountCheckBox is clear. When it is set, any text is
                // allowed.
                if (openAmountCheckBox.Checked == false)
                {

                    // The negated class matches any character that is not a digit, a period, a
                    // comma or a caret, so text such as "12a" shows the message. This runs in
                    // KeyDown, so the text being checked does not yet include the key being
                    // pressed.
                    if (Regex.IsMatch(textBox2.Text, "[^0-9^0.00^,]"))
                    {

                        MessageBox.Show("Please enter only numbers.", "Input Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;

                    }


                }

            }
            catch (Exception ex)
            {
                // The line number reported with the message comes from GetLineNumber.
                int line = GetLineNumber(ex);
                MessageBox.Show(ex.Message.ToString() + " at " + line, "Exception Occured", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        //On each keypress:


        private void textBox2_KeyPress(object sender, KeyPressEventArgs E)
        {




            // On Enter, the amount is reformatted according to the paisas setting. Empty or
            // non-numeric text is left as it is.
            double value;
            if (PaisasCheckBox.Checked == true)
            {
                if (E.KeyChar == (char)Keys.Return && Double.TryParse(textBox2.Text, out value))
                {

                    // With paisas on, "12500" becomes "12,500.00", using the current culture's
                    // group and decimal separators.
                    textBox2.Text = String.Format("{0:#,0.00}", value);
                }

            }

            if (PaisasCheckBox.Checked == false)
            {
                if (E.KeyChar == (char)Keys.Return && Double.TryParse(textBox2.Text, out value))
                {

                    // With paisas off, the value is rounded to a whole number with group
                    // separators, so "12500.4" becomes "12,500".
                    textBox2.Text = String.Format("{0:#,0}", value);

                }

            }



        }

        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter here jumps straight to the print button instead of moving to the next tab
                // stop.
                print_button1.Focus();
            }
        }

        private void BankList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void AccountsComboBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");

            }
        }

        private void ChequeBookscomboBox3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void GeneratedChequesCombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }



        #endregion

        public void Deduct_Balance()
        {
            List<KeyValuePair<string, decimal>> list = new List<KeyValuePair<string, decimal>>();
            // decimal.Parse accepts the thousands separators that the amount box formatting adds, so
            // "12,500.00" parses as 12500.
            BalanceToDeduct = decimal.Parse(textBox2.Text);
            // Uses the same key format as Balances.txt, bank text followed directly by account
            // text.
            BankWithAccount = BankListGroupedComboBox.Text + AccountsComboBox2.Text;



            String Path = AppDomain.CurrentDomain.BaseDirectory;
            // Nothing in this method catches exceptions, so a missing file or bad JSON throws to
            // the caller.
            var filetext = File.ReadAllText(Path + "Balances.txt");
            var list2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KeyValuePair<string, decimal>>>(filetext);

            foreach (KeyValuePair<string, decimal> item in list2)
            {


                // Entries are visited in file order. Only the first entry whose key equals
                // BankWithAccount is acted on.
                if (item.Key == BankWithAccount)
                {


                    Current_Balance = item.Value;

                    // For example, a balance of 10,000 and an amount of 12,500 give -2,500, which
                    // triggers the warning below.
                    Final_Balance = Current_Balance - BalanceToDeduct;

                    if (Final_Balance < 0)
                    {
                        DialogResult dialog = MessageBox.Show("Are you sure you want to make this cheque? Your A/C Balance will go negative!", "Warning! ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (dialog == DialogResult.No)
                        {
                            // On No, the file and the label are left as they are, and the loop
                            // goes on to the entries after this one.
                            save = false;
                        }


                        if (dialog == DialogResult.Yes)
                        {
                            BalLabel.Text = String.Format("{0:#,0.00}", Final_Balance);

                            // The rewritten list puts the updated pair first and then every pair
                            // with a different key. Other accounts keep their balances, and any
                            // further entries with this key are dropped.
                            list.Add(new KeyValuePair<string, decimal>(BankWithAccount, Final_Balance));
                            list.AddRange(list2.Where(other => other.Key != BankWithAccount));


                            // CreateText overwrites Balances.txt with the new JSON.
                            using (StreamWriter file2 = File.CreateText(Path + "Balances.txt"))
                            {
                                string tojson = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                                file2.Write(tojson);

                            }

                            // The label is parsed back to pick its colour: red below zero, black
                            // at zero, green above. float.Parse accepts the group separators that
                            // the format added.
                            if (float.Parse(BalLabel.Text) < 0)
                            {
                                BalLabel.ForeColor = Color.Red;
                            }


                            if (float.Parse(BalLabel.Text) == 0)
                            {
                                BalLabel.ForeColor = Color.Black;
                            }

                            if (float.Parse(BalLabel.Text) > 0)
                            {
                                BalLabel.ForeColor = Color.Green;
                            }

                            // Stops after the matched entry so that later, non-matching entries
                            // cannot overwrite the label.
                            break;
                        }
                    }

                    else
                    {
                        // A non-negative result is written without asking, in the same way as the
                        // Yes branch.
                        BalLabel.Text = String.Format("{0:#,0.00}", Final_Balance);
                        list.Add(new KeyValuePair<string, decimal>(BankWithAccount, Final_Balance));
                        list.AddRange(list2.Where(other => other.Key != BankWithAccount));


                        using (StreamWriter file2 = File.CreateText(Path + "Balances.txt"))
                        {
                            string tojson = Newtonsoft.Json.JsonConvert.SerializeObject(list);
                            file2.Write(tojson);

                        }



                        if (float.Parse(BalLabel.Text) < 0)
                        {
                            BalLabel.ForeColor = Color.Red;
                        }


                        if (float.Parse(BalLabel.Text) == 0)
                        {
                            BalLabel.ForeColor = Color.Black;
                        }

                        if (float.Parse(BalLabel.Text) > 0)
                        {
                            BalLabel.ForeColor = Color.Green;
                        }

                        break;
                    }

                }

                // Each non-matching entry before the match sets "N/A". A later match overwrites
                // it, so the label ends as "N/A" only when no entry matches, and in that case
                // nothing is written.
                if (item.Key != BankWithAccount)
                {
                    BalLabel.Text = "N/A";
                }




            }
        }

        public void Display_Balances()
        {
            try
            {
                // Recomputed from the current combo texts so that the lookup matches the key
                // Deduct_Balance writes.
                BankWithAccount = BankListGroupedComboBox.Text + AccountsComboBox2.Text;

                //Displaying Balances

                String Path = AppDomain.CurrentDomain.BaseDirectory;
                var filetext = System.IO.File.ReadAllText(Path + "Balances.txt");
                var list2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KeyValuePair<string, decimal>>>(filetext);

                // If the JSON yields null, for example when the file contains the text null, the
                // file is deleted and the label is left unchanged.
                if (list2 == null)
                {
                    System.IO.File.Delete(Path + "Balances.txt");
                }

                else
                {
                    foreach (KeyValuePair<string, decimal> item in list2)
                    {


                        // A match shows the stored balance as "#,0.00" and colours it with the
                        // same sign rule as Deduct_Balance, then stops the loop.
                        if (item.Key == BankWithAccount)
                        {
                            BalLabel.Text = String.Format("{0:#,0.00}", item.Value);



                            if (float.Parse(BalLabel.Text) < 0)
                            {
                                BalLabel.ForeColor = Color.Red;
                            }


                            if (float.Parse(BalLabel.Text) == 0)
                            {
                                BalLabel.ForeColor = Color.Black;
                            }

                            if (float.Parse(BalLabel.Text) > 0)
                            {
                                BalLabel.ForeColor = Color.Green;
                            }

                            break;
                        }

                        if (item.Key != BankWithAccount)
                        {
                            // Shown only if no later entry matches, because a match overwrites it
                            // and breaks out of the loop.
                            BalLabel.Text = "0.00";

                        }



                    }
                }

            }


            catch (Exception)
            {
                // Any failure, such as a missing file or malformed JSON, leaves the label reading
                // "Not Set.".
                BalLabel.Text = "Not Set.";
            }
        }

        public void Display_GeneratedCheques()
        {

            // The DataSource must be cleared before Items.Clear, because a combo box's Items
            // cannot be changed while it is bound. SortComboBoxItems binds it again at the end.
            GeneratedChequesCombo.DataSource = null;


            try
            {
                String Path = AppDomain.CurrentDomain.BaseDirectory;
                var filetext = System.IO.File.ReadAllText(Path + "GeneratedCheques.txt");
                var list2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(filetext);
                GeneratedChequesCombo.Items.Clear();
                if (list2 == null)
                {
                    System.IO.File.Delete(Path + "GeneratedCheques.txt");
                }

                else
                {



                    foreach (KeyValuePair<string, string> item in list2)
                    {


                        // Each pair maps a chequebook to one cheque. Only cheques whose key equals
                        // the selected chequebook text are listed.
                        if (item.Key == ChequeBookscomboBox3.Text)
                        {
                            GeneratedChequesCombo.Text = "";
                            GeneratedChequesCombo.Items.Add(item.Value);
                            GeneratedChequesCombo.Refresh();

                        }

                        else if (item.Key == null)
                        {
                            // A pair with a null key sets the text to "N/A" without adding an
                            // item.
                            GeneratedChequesCombo.Text = "N/A";

                        }




                    }
                }
                // Rebinds the list as an array ordered by the number found in each cheque, so it
                // is bound again for the next call.
                SortComboBoxItems(GeneratedChequesCombo);

            }
            catch (FileNotFoundException)
            {

            }
        }

        public void Display_Chequebooks()
        {
            try
            {
                String Path = AppDomain.CurrentDomain.BaseDirectory;



                var filetext = System.IO.File.ReadAllText(Path + "Chequebooks.txt");
                var list2 = Newtonsoft.Json.JsonConvert.DeserializeObject<List<KeyValuePair<string, string>>>(filetext);
                // Rebuilt from scratch on each call. Pairs map an account to a chequebook, and
                // only those whose key equals the selected account text are added.
                ChequeBookscomboBox3.Items.Clear();
                if (list2 == null)
                {
                    System.IO.File.Delete(Path + "Chequebooks.txt");
                }

                else
                {
                    foreach (KeyValuePair<string, string> item in list2)
                    {


                        if (item.Key == AccountsComboBox2.Text)
                        {
                            ChequeBookscomboBox3.Text = "";
                            ChequeBookscomboBox3.Items.Add(item.Value);
                            ChequeBookscomboBox3.Refresh();

                        }

                        else if (item.Value == string.Empty)
                        {
                            // A non-matching pair with an empty value sets the text to "N/A". A
                            // later match clears the text again.
                            ChequeBookscomboBox3.Text = "N/A";

                        }

                    }


                }
            }
            catch (FileNotFoundException)
            {

            }
        }


        #region Sort Function to Sort numerically in Smallest to Largest order
        private void SortComboBoxItems(ComboBox lst)
        {

            // Copies the current items into an array, sorts it numerically, and binds it as the
            // DataSource, so afterwards the combo box shows the array rather than its own Items
            // collection.
            int numitems = lst.Items.Count;
            object[] items = new object[numitems];
            lst.Items.CopyTo(items, 0);
            items = SortNumericItems(items);
            // Sorted is turned off so that the control's alphabetical sort does not undo the
            // numeric order.
            lst.Sorted = false;
            lst.DataSource = items;

        }

        private object[] SortNumericItems(object[] items)
        {

            //Get the numeric values of the items.
            int numitems = items.Length;
            // For items "110", "9" and "A" the keys are 110, 9 and double.MinValue, so the result
            // is "A", "9", "110".
            double[] nums = new double[numitems];
            for (int i = 0; i < numitems; i++)
            {
                //Extract the numeric portion of the string.
                string num_string = System.Text.RegularExpressions.Regex.Match(
                    items[i].ToString(), "-?\\d+\\.?\\d*").Value;
                //Try to convert the numeric portion into a number.
                double num;
                // Only the first number in the text is used, and a leading hyphen counts as a
                // minus sign. Text with no digits gives an empty match and fails to parse.
                if (!double.TryParse(num_string, out num))
                {
                    //Could not convert the numeric part into a number.
                    //Use double.MinValue to make this item sort before all others.
                    num = double.MinValue;
                }
                // Array.Sort with two arrays reorders items in step with nums. It is not a stable
                // sort, so the order of items with equal keys is not fixed.
                nums[i] = num;
            }

            //Sort the items based on their numeric portions.
            Array.Sort(nums, items);

            //Return the sorted array.
            return items;
        }
        #endregion

        //Checks for updates at every startup in a separate thread.
        public void startup_update_thread()
        {
            // Stays null if the download or parsing fails, or if no version element is found.
            Version myVersion = null;
            string url = "http://updates.example/update.xml";
            try
            {
                // A new GUID in the query string makes each request URL unique, so a cached
                // response for an earlier URL cannot be reused.
                reader = new XmlTextReader(url + "?" + Guid.NewGuid().ToString());
                reader.MoveToContent();
                string elementName = "";
                // Only a root element named FenneLor is read. The text of the last opened element
                // named "version" becomes the remote version.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "FenneLor"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {

                            // Remembers the most recent element name, and each text node that
                            // follows is attributed to it.
                            elementName = reader.Name;
                        }

                        else
                        {
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        myVersion = new Version(reader.Value);
                                        break;
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (reader != null)
                {
                    // The reader is closed whether or not the read succeeded.
                    reader.Close();
                }

            }

            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (applicationVersion.CompareTo(myVersion) < 0)
            {
                newUpdateAvailableToolStripMenuItem.Visible = true;
            }
        }

        public void PerformRefresh()
        {


            //Display Printer Details
            string printerName = printDocument1.PrinterSettings.PrinterName;

            // Shows the default printer name from printDocument1's settings.
            toolStripStatusLabel1.Text = "Your Printer: " + printerName;


            //Display last bank selected.
            BankListGroupedComboBox.Text = (string)(FenneLor.Properties.Settings.Default["sT"]);

            //Locale
            bool locale = (bool)FenneLor.Properties.Settings.Default["Locale"];
            // The Locale setting false is shown as the UK style and true as the US style.
            if (locale == false)
            {
                toolStripStatusLabel2.Text = "Locale Style: UK";
            }
            else if (locale == true)
            {
                toolStripStatusLabel2.Text = "Locale Style: US";
            }



            //Save Always?
            bool saveValue = (bool)FenneLor.Properties.Settings.Default["saveCheckBoxChecked"];
            if (saveValue)
            {
                // The setting can only turn the box on. When the setting is false, the box keeps
                // its designer value.
                SaveAlwayscheckBox.Checked = true;
            }


            //Include Paisas?
            bool PaisasValue = (bool)FenneLor.Properties.Settings.Default["PaisasCheckBoxChecked"];
            if (PaisasValue)
            {
                // Same rule as above: the saved setting can only switch paisas on.
                PaisasCheckBox.Checked = true;
            }

            //Display Accounts
            Display_Accounts();

        }


        private void data_fill_thread()
        {
            // Loads the outgoing cheque records into the typed dataset through the table adapter.
            this.outgoingChequeRecordsTableAdapter.Fill(this.transcationRecordsDataSet.OutgoingChequeRecords);
        }

    }
}
