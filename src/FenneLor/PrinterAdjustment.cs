/*
 * Takes the numbers typed into the form's position boxes and the state of Rotate_ChkBox and stores
 * them in Properties.Settings.Default under a key prefix chosen by comboBox1's selected index,
 * then saves the settings. A click runs three steps in order. First, a loop parses every box in
 * Offset_Boxes as an Int32 and returns with an information message at the first failure. Second,
 * one of 25 index branches (0 through 24) writes a ..._ACPayee_Rotate Boolean and eighteen ..._X
 * and ..._Y integers for its prefix. Third, Save runs and a confirmation box appears. Every branch
 * also copies the check box state into the Rotate field, so that field holds the value from the
 * latest save attempt whichever prefix it was for.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using WinFormAnimation;
namespace FenneLor
{
    public partial class PrinterAdjustment : Form
    {
        /// <summary>
        /// Runs the parse loop first, so a branch below is reached only when every box in
        /// Offset_Boxes holds an Int32. The branches form one else-if chain on
        /// comboBox1.SelectedIndex, so at most one of them runs per click. Each has the same shape:
        /// set Rotate and the prefix's ACPayee_Rotate key, convert and assign eighteen position
        /// keys, call Save once, then confirm. Nothing is read back from the settings here; the
        /// handler only writes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Every position box must hold a whole number before any key is written, so a bad
            // box changes nothing, in memory or on disk.
            int position;
            // TryParse with no style argument uses the current culture and integer rules: one
            // leading sign is allowed and leading zeros are dropped, so "+8" gives 8, "-15" gives
            // -15 and "007" gives 7. Only ASCII digits count, so full-width digits or a lone "-"
            // with no digits fail. The parsed number in position is discarded; the branches
            // convert each Text again.
            foreach (TextBox box in Offset_Boxes)
            {
                // The loop stops at the first box that fails, so with three bad boxes the user
                // sees one message and has to retry to discover the next. The message does not say
                // which box failed.
                if (!int.TryParse(box.Text, out position))
                {
                    // The message box is modal, so the handler waits here until OK is pressed.
                    // This code gives the failing box no focus or highlight.
                    MessageBox.Show("Please enter only whole numbers.", "Input Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning here leaves the Rotate field, every settings key in memory and the
                    // stored settings exactly as they were before the click.
                    return;
                }
            }

            // The index-to-prefix mapping is fixed by position: item 0 of comboBox1 stores under
            // MZ_, item 1 under BAHL_, and so on up to item 24 under TTG_. Reordering or inserting
            // items in the combo box therefore shifts which prefix a layout is stored under. With
            // no item selected SelectedIndex is -1, no branch matches, and the click writes
            // nothing, saves nothing and shows no message.
            if (comboBox1.SelectedIndex == 0)
            {
                // MZ
                if (Rotate_ChkBox.Checked == true)
                {
                    // Rotate is a field of the form, not a local, so its value outlives this
                    // click. Each of the two blocks below sets it, so it ends equal to
                    // Rotate_ChkBox.Checked.
                    Rotate = true;
                    // Setting a value through the string indexer of Properties.Settings.Default
                    // needs the key to name a setting defined for the project, and the value to be
                    // of that setting's type. Otherwise the indexer throws
                    // SettingsPropertyNotFoundException or SettingsPropertyWrongTypeException, and
                    // nothing after it in the branch runs, including Save and the message.
                    Properties.Settings.Default["MZ_ACPayee_Rotate"] = Rotate;
                }

                // Checked is a plain bool, so exactly one of this test and the one above is true.
                // Between them, MZ_ACPayee_Rotate is written on every save of this prefix, set to
                // either true or false.
                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["MZ_ACPayee_Rotate"] = Rotate;
                }

                // Each of the eighteen keys below joins the prefix, a field name and an axis
                // letter, as in MZ_ + Payee + X. This branch writes MZ_PayeeX through MZ_SignY and
                // touches no other prefix's keys.
                Properties.Settings.Default["MZ_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                // An empty box, "12.5", "1,000", "0x1F" or "3000000000" (above 2147483647) is
                // refused by the check at the top, before any key is written.
                Properties.Settings.Default["MZ_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                // Each key is assigned one at a time. The check at the top has parsed every box,
                // so no conversion here stops the handler part way through.
                Properties.Settings.Default["MZ_WordsX"] = Convert.ToInt32(WordsX.Text);
                // Save persists every changed user setting, not only this bank's.
                Properties.Settings.Default["MZ_WordsY"] = Convert.ToInt32(WordsY.Text);
                // No range is enforced: "-20" is stored as -20 and "0" as 0. The X and Y of a pair
                // are stored independently, so Date boxes holding 450 and 30 give MZ_DateX = 450
                // and MZ_DateY = 30, with no check against each other or against any page size.
                Properties.Settings.Default["MZ_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["MZ_DateY"] = Convert.ToInt32(DateY.Text);
                // The boxes are named FigureX and FigureY while the keys say Figures. The settings
                // store looks up the key string, so the key text, not the box name, decides which
                // setting changes.
                Properties.Settings.Default["MZ_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["MZ_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["MZ_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["MZ_CrossY"] = Convert.ToInt32(CrossY.Text);
                // Convert.ToInt32(string) reads with the current culture, the same rules TryParse
                // applied above, so text that passed the check converts to the same number. Where
                // conversion fails it throws FormatException or OverflowException instead of
                // returning false.
                Properties.Settings.Default["MZ_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["MZ_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["MZ_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["MZ_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                // Storing a value equal to the one a key already holds leaves that key unchanged,
                // so clicking twice with the same boxes gives the same stored layout.
                Properties.Settings.Default["MZ_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["MZ_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["MZ_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["MZ_SignY"] = Convert.ToInt32(SignY.Text);
                // Save runs only after all nineteen MZ_ keys are assigned, so in storage they
                // change together in one call. If Save throws, the exception leaves the handler
                // before the message box, but the new values remain in Properties.Settings.Default
                // for the rest of the run. Save does its file work on the calling thread, so the
                // form waits until it finishes.
                Properties.Settings.Default.Save();
                // The confirmation is reached only when Save returns normally. Asterisk is the
                // same icon value as Information. The values are already live in
                // Properties.Settings.Default, so any later read of these keys in this process
                // sees them without a reload.
                MessageBox.Show("Settings Saved and Applied Successfully!. ", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 1)
            {
                // BAHL
                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 1 follows the pattern of index 0 with the BAHL_ prefix. The Rotate
                    // field is overwritten here too, so after several saves it keeps no record of
                    // which prefix last set it.
                    Rotate = true;
                    Properties.Settings.Default["BAHL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["BAHL_ACPayee_Rotate"] = Rotate;
                }

                // For example, with PayeeX holding "120" and PayeeY holding "45", BAHL_PayeeX
                // becomes 120 and BAHL_PayeeY becomes 45, while MZ_PayeeX keeps whatever it held
                // before.
                Properties.Settings.Default["BAHL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["BAHL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["BAHL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["BAHL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["BAHL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["BAHL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["BAHL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["BAHL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                // Each key is written once per click and no two lines share a key, so the order of
                // these lines does not change the stored result. Order only decides which line
                // would throw first if a conversion or key lookup failed.
                Properties.Settings.Default["BAHL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["BAHL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["BAHL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["BAHL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["BAHL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["BAHL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["BAHL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["BAHL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["BAHL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["BAHL_SignY"] = Convert.ToInt32(SignY.Text);
                // The check at the top has refused a bad box before any BAHL_ key was assigned.
                Properties.Settings.Default.Save();
                // A click saves only the prefix that is selected at that moment. To store values
                // for another prefix, the user changes comboBox1 and clicks again, and the boxes
                // are read as they stand at the time of that click.
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 2)
            {
                // HMB

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 2 writes under HMB_. Prefixes in this chain differ by as little as one
                    // letter, such as HBL_ at index 6 and HBLF_ at index 15. When a branch is
                    // edited, all nineteen of its key strings must carry the same prefix, or a
                    // value lands under another layout's key or under an undefined key that
                    // throws.
                    Rotate = true;
                    Properties.Settings.Default["HMB_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["HMB_ACPayee_Rotate"] = Rotate;
                }

                // Leading zeros and a plus sign are dropped by the conversion: "007" and "+7" both
                // store 7 under HMB_PayeeX.
                Properties.Settings.Default["HMB_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["HMB_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["HMB_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["HMB_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["HMB_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["HMB_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["HMB_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["HMB_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["HMB_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["HMB_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["HMB_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["HMB_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["HMB_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["HMB_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["HMB_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["HMB_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["HMB_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["HMB_SignY"] = Convert.ToInt32(SignY.Text);
                // Save is called once, after the last key, so storage is written once per click.
                // If Save were called between keys and a later key then threw, only part of a
                // layout would be written.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 3)
            {
                // AKBL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 3 writes under AKBL_. The ACPayee_Rotate value is a Boolean, unlike
                    // the eighteen Int32 keys that follow, so the setting behind this key has to
                    // be of bool type for the indexer to accept it.
                    Rotate = true;
                    Properties.Settings.Default["AKBL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["AKBL_ACPayee_Rotate"] = Rotate;
                }

                // Int32 bounds apply: "2147483647" and "-2147483648" are both accepted and stored
                // unchanged under AKBL_PayeeX.
                Properties.Settings.Default["AKBL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["AKBL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["AKBL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["AKBL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["AKBL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["AKBL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["AKBL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["AKBL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["AKBL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["AKBL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["AKBL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["AKBL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["AKBL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["AKBL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["AKBL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["AKBL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["AKBL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["AKBL_SignY"] = Convert.ToInt32(SignY.Text);
                // As in every branch, Save follows the ACPayee_Rotate key and all eighteen AKBL_
                // positions, never a subset of them.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 4)
            {
                // UBL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 4 writes under UBL_. The check box is read here, at click time, so
                    // toggling Rotate_ChkBox without clicking changes neither the field nor any
                    // setting.
                    Rotate = true;
                    Properties.Settings.Default["UBL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["UBL_ACPayee_Rotate"] = Rotate;
                }

                // The same eighteen boxes feed all 25 prefixes. In this handler the boxes are not
                // tied to any prefix: whatever they hold when the button is clicked is stored
                // under the selected one.
                Properties.Settings.Default["UBL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["UBL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["UBL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["UBL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["UBL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["UBL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["UBL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["UBL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["UBL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["UBL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["UBL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["UBL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["UBL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["UBL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["UBL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["UBL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["UBL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["UBL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                // Reached only after Save has returned for the UBL_ keys. A failure in any
                // conversion or in Save skips this box.
                MessageBox.Show("Settings Saved and Applied Successfully!. ", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 5)
            {
                // FBL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 5 writes under FBL_. Index 12 writes under FBLSOL_, a separate set of
                    // nineteen keys, so saving one leaves the other unchanged.
                    Rotate = true;
                    Properties.Settings.Default["FBL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["FBL_ACPayee_Rotate"] = Rotate;
                }

                // A box holding only a sign, such as "-" or "+", has no digits and is stopped by
                // the parse loop, so a FBL_ key never receives a partial number.
                Properties.Settings.Default["FBL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["FBL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["FBL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["FBL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["FBL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["FBL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["FBL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["FBL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["FBL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["FBL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["FBL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["FBL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["FBL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["FBL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["FBL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["FBL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["FBL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["FBL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 6)
            {
                // HBL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 6 writes under HBL_. The pair of ifs has the same effect as Rotate =
                    // Rotate_ChkBox.Checked followed by one key write, which is the form the TTG_
                    // branch at index 24 uses. Both give the same stored value.
                    Rotate = true;
                    Properties.Settings.Default["HBL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["HBL_ACPayee_Rotate"] = Rotate;
                }

                // For example, with SignX at "600" and SignY at "-10", the two Sign lines below
                // store HBL_SignX = 600 and HBL_SignY = -10. Negative positions pass both the
                // parse loop and the conversion.
                Properties.Settings.Default["HBL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["HBL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["HBL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["HBL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["HBL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["HBL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["HBL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["HBL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["HBL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["HBL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["HBL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["HBL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["HBL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["HBL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["HBL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["HBL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["HBL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["HBL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 7)
            {
                // SCB

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 7 writes under SCB_. Rotate and SCB_ACPayee_Rotate are set before any
                    // position is converted. If a conversion below threw, the field and that key
                    // would already be changed, the position keys before the failing line would
                    // hold new values in memory, and those after it would keep old ones.
                    Rotate = true;
                    Properties.Settings.Default["SCB_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["SCB_ACPayee_Rotate"] = Rotate;
                }

                // Every value here is an Int32 from the conversion, so the settings behind these
                // keys have to be of Int32 type for the indexer to accept them.
                Properties.Settings.Default["SCB_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["SCB_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["SCB_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["SCB_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["SCB_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["SCB_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["SCB_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["SCB_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["SCB_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["SCB_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["SCB_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["SCB_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["SCB_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["SCB_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["SCB_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["SCB_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["SCB_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["SCB_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


            else if (comboBox1.SelectedIndex == 8)
            {
                // MCB

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 8 writes under MCB_. Only comboBox1's index decides the prefix. The
                    // item's displayed text is never read, so renaming an item keeps it saving
                    // under MCB_.
                    Rotate = true;
                    Properties.Settings.Default["MCB_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["MCB_ACPayee_Rotate"] = Rotate;
                }

                // Spaces around a number are accepted, but a space inside it, as in "1 20", is
                // refused by the check at the top.
                Properties.Settings.Default["MCB_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["MCB_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["MCB_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["MCB_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["MCB_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["MCB_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["MCB_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["MCB_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["MCB_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["MCB_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["MCB_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["MCB_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["MCB_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["MCB_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["MCB_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["MCB_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["MCB_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["MCB_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 9)
            {
                // SBL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 9 writes under SBL_. The check box value is stored for this prefix
                    // only, and every other prefix keeps its own ACPayee_Rotate value, so each
                    // layout's rotation is saved separately.
                    Rotate = true;
                    Properties.Settings.Default["SBL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["SBL_ACPayee_Rotate"] = Rotate;
                }

                // Each key reads one fixed box. With CrossX at "30" and CrossY at "12", SBL_CrossX
                // becomes 30 and SBL_CrossY becomes 12; swapping the text of the two boxes swaps
                // the stored values.
                Properties.Settings.Default["SBL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["SBL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["SBL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["SBL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["SBL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["SBL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["SBL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["SBL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["SBL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["SBL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["SBL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["SBL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["SBL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["SBL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["SBL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["SBL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["SBL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["SBL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 10)
            {
                // SONERI

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 10 writes under SONERI_. Assigning a key raises the settings object's
                    // SettingChanging event before storing. A handler that sets Cancel leaves the
                    // key's old value without an exception, and this branch still saves and
                    // confirms.
                    Rotate = true;
                    Properties.Settings.Default["SONERI_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["SONERI_ACPayee_Rotate"] = Rotate;
                }

                // The SONERI_ positions are parsed in the same X-then-Y order as the other banks.
                Properties.Settings.Default["SONERI_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["SONERI_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["SONERI_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["SONERI_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["SONERI_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["SONERI_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["SONERI_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["SONERI_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["SONERI_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["SONERI_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["SONERI_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["SONERI_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["SONERI_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["SONERI_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["SONERI_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["SONERI_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["SONERI_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["SONERI_SignY"] = Convert.ToInt32(SignY.Text);
                // Save persists values the settings store holds, so a SettingChanging cancellation
                // above means the old SONERI_ value is what gets saved for that key.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 11)
            {
                // BI

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 11 writes under BI_. A key such as BI_APX is a different setting from
                    // ABL_APX or ABPL_APX even though the tails match, so each prefix's AP pair is
                    // kept apart.
                    Rotate = true;
                    Properties.Settings.Default["BI_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["BI_ACPayee_Rotate"] = Rotate;
                }

                // A value above 2147483647 is refused by the check at the top, and BI is not saved.
                Properties.Settings.Default["BI_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["BI_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["BI_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["BI_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["BI_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["BI_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["BI_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["BI_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["BI_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["BI_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["BI_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["BI_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["BI_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["BI_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["BI_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["BI_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["BI_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["BI_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 12)
            {
                // FBLSOL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 12 writes under FBLSOL_. Nothing in this handler records which prefix
                    // was saved last. Only the stored keys and the shared Rotate field change.
                    Rotate = true;
                    Properties.Settings.Default["FBLSOL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["FBLSOL_ACPayee_Rotate"] = Rotate;
                }

                // Because the parse loop has already run, PayeeX here holds text TryParse
                // accepted. Convert.ToInt32 reads it again and produces the same Int32, so
                // FBLSOL_PayeeX gets the number the user saw accepted.
                Properties.Settings.Default["FBLSOL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["FBLSOL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["FBLSOL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["FBLSOL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["FBLSOL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["FBLSOL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["FBLSOL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["FBLSOL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["FBLSOL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["FBLSOL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["FBLSOL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["FBLSOL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["FBLSOL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["FBLSOL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["FBLSOL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["FBLSOL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["FBLSOL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["FBLSOL_SignY"] = Convert.ToInt32(SignY.Text);
                // A save of FBLSOL_ overwrites its previous values with no copy kept, so the
                // earlier layout for this prefix cannot be restored from this handler.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 13)
            {
                // BAFL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 13 writes under BAFL_. It uses the same two-if form for the rotate
                    // flag, so BAFL_ACPayee_Rotate is written whichever state the check box is in.
                    Rotate = true;
                    Properties.Settings.Default["BAFL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["BAFL_ACPayee_Rotate"] = Rotate;
                }

                // An empty text box is refused by the check at the top, so every position box
                // needs a number before BAFL can be saved.
                Properties.Settings.Default["BAFL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["BAFL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["BAFL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["BAFL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["BAFL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["BAFL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["BAFL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["BAFL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["BAFL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["BAFL_CrossY"] = Convert.ToInt32(CrossY.Text);
                // The AP pair is read from the APX and APY boxes and stored as BAFL_APX and
                // BAFL_APY, following the same prefix-plus-name rule as the other sixteen position
                // keys.
                Properties.Settings.Default["BAFL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["BAFL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["BAFL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["BAFL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["BAFL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["BAFL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["BAFL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["BAFL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 14)
            {
                // DIB

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 14 writes under DIB_. As with every prefix, unchecking the box stores
                    // false explicitly rather than leaving the key untouched, so a previously true
                    // DIB_ACPayee_Rotate is turned off.
                    Rotate = true;
                    Properties.Settings.Default["DIB_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["DIB_ACPayee_Rotate"] = Rotate;
                }

                // Decimal input such as "10.0" is refused by the check at the top, because only
                // whole numbers parse.
                Properties.Settings.Default["DIB_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                // Y values are stored in the same units as the X values typed, with no scaling or
                // offset, so "85" in PayeeY stores 85 under DIB_PayeeY.
                Properties.Settings.Default["DIB_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["DIB_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["DIB_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["DIB_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["DIB_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["DIB_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["DIB_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["DIB_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["DIB_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["DIB_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["DIB_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["DIB_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["DIB_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["DIB_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["DIB_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["DIB_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["DIB_SignY"] = Convert.ToInt32(SignY.Text);
                // The DIB_ keys reach storage only through this call. Until it returns, a failure
                // would leave them changed in memory but not saved.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }


            else if (comboBox1.SelectedIndex == 15)
            {
                // HBLF

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 15 writes under HBLF_. It differs from HBL_ at index 6 by one letter;
                    // a slip in either prefix puts values in the other's keys or in an undefined
                    // key that throws.
                    Rotate = true;
                    Properties.Settings.Default["HBLF_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["HBLF_ACPayee_Rotate"] = Rotate;
                }

                // For example, with PayeeX holding "0" and PayeeY holding "0", HBLF_PayeeX and
                // HBLF_PayeeY are both stored as 0. Zero passes the parse loop like any other
                // whole number.
                Properties.Settings.Default["HBLF_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["HBLF_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["HBLF_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["HBLF_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["HBLF_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["HBLF_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["HBLF_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["HBLF_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["HBLF_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["HBLF_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["HBLF_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["HBLF_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["HBLF_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["HBLF_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["HBLF_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["HBLF_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["HBLF_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["HBLF_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox1.SelectedIndex == 16)
            {
                // ABL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 16 writes under ABL_. As elsewhere, Rotate is set twice over only in
                    // the sense that one of these two blocks runs; the field ends as the check
                    // box's value.
                    Rotate = true;
                    Properties.Settings.Default["ABL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["ABL_ACPayee_Rotate"] = Rotate;
                }

                // ABL_ shares its tail names with ABPL_ at index 22, but the two prefixes are
                // separate keys, so each keeps its own eighteen positions.
                Properties.Settings.Default["ABL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["ABL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["ABL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["ABL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["ABL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["ABL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["ABL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["ABL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["ABL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["ABL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["ABL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["ABL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["ABL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["ABL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["ABL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["ABL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["ABL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["ABL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 17)
            {
                // JS

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 17 writes under JS_. Because the confirmation shows only after Save,
                    // an exception from any of the nineteen JS_ writes means no success message
                    // for this click.
                    Rotate = true;
                    Properties.Settings.Default["JS_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["JS_ACPayee_Rotate"] = Rotate;
                }

                // "  300" with spaces before it converts to 300 here, matching what the parse loop
                // accepted for the same box.
                Properties.Settings.Default["JS_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["JS_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["JS_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["JS_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["JS_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["JS_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["JS_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["JS_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["JS_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["JS_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["JS_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["JS_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["JS_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["JS_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["JS_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["JS_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["JS_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["JS_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 18)
            {
                // Silk

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 18 writes its keys with the prefix in capitals, SILK_, and all
                    // nineteen keys in this branch use that same spelling.
                    Rotate = true;
                    Properties.Settings.Default["SILK_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["SILK_ACPayee_Rotate"] = Rotate;
                }

                // With the Payee boxes at "150" and "60", SILK_PayeeX becomes 150 and SILK_PayeeY
                // becomes 60. No other prefix's Payee keys change.
                Properties.Settings.Default["SILK_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["SILK_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["SILK_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["SILK_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["SILK_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["SILK_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["SILK_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["SILK_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["SILK_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["SILK_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["SILK_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["SILK_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["SILK_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["SILK_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["SILK_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["SILK_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["SILK_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["SILK_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 19)
            {
                // BOP

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 19 writes under BOP_. The rotate flag is a separate Boolean per
                    // prefix, so BOP_ACPayee_Rotate is unaffected by saves made under any other
                    // index.
                    Rotate = true;
                    Properties.Settings.Default["BOP_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["BOP_ACPayee_Rotate"] = Rotate;
                }

                // A thousands separator such as "1,200" is not accepted by the check at the top.
                Properties.Settings.Default["BOP_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                // BOP_PayeeY is written second, after BOP_PayeeX, but since the keys are distinct
                // their order has no effect on what is stored.
                Properties.Settings.Default["BOP_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["BOP_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["BOP_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["BOP_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["BOP_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["BOP_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["BOP_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["BOP_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["BOP_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["BOP_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["BOP_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["BOP_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["BOP_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["BOP_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["BOP_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["BOP_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["BOP_SignY"] = Convert.ToInt32(SignY.Text);
                // This call also writes the BOP_ values set just above, in the same single write
                // as the rest.
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox1.SelectedIndex == 20)
            {
                // Sindh

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 20 writes keys with the prefix in mixed case, Sindh_, unlike the
                    // all-capitals prefixes elsewhere. All nineteen keys in this branch use that
                    // same spelling.
                    Rotate = true;
                    Properties.Settings.Default["Sindh_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["Sindh_ACPayee_Rotate"] = Rotate;
                }

                // Each Sindh_ key takes the text of its box at click time, so editing a box after
                // the save changes nothing until the next click.
                Properties.Settings.Default["Sindh_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["Sindh_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["Sindh_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["Sindh_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["Sindh_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["Sindh_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["Sindh_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["Sindh_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["Sindh_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["Sindh_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["Sindh_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["Sindh_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["Sindh_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["Sindh_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["Sindh_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["Sindh_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["Sindh_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["Sindh_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox1.SelectedIndex == 21)
            {
                // NBP

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 21 writes under NBP_. The check box state goes both into the shared
                    // Rotate field and into NBP_ACPayee_Rotate, and only the key is saved with the
                    // settings.
                    Rotate = true;
                    Properties.Settings.Default["NBP_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["NBP_ACPayee_Rotate"] = Rotate;
                }

                // For example, with Stamp boxes at "520" and "300", the lines below store
                // NBP_StampX = 520 and NBP_StampY = 300 alongside these Payee values.
                Properties.Settings.Default["NBP_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["NBP_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["NBP_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["NBP_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["NBP_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["NBP_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["NBP_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["NBP_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["NBP_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["NBP_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["NBP_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["NBP_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["NBP_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["NBP_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["NBP_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["NBP_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["NBP_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["NBP_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox1.SelectedIndex == 22)
            {
                // ABPL

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 22 writes under ABPL_. This is a different key set from ABL_ at index
                    // 16 even though the names share letters.
                    Rotate = true;
                    Properties.Settings.Default["ABPL_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["ABPL_ACPayee_Rotate"] = Rotate;
                }


                // As in every branch, these eighteen conversions run only after the rotate key is
                // written, so a throw here still leaves ABPL_ACPayee_Rotate changed in memory.
                Properties.Settings.Default["ABPL_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["ABPL_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["ABPL_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["ABPL_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["ABPL_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["ABPL_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["ABPL_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["ABPL_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["ABPL_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["ABPL_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["ABPL_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["ABPL_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["ABPL_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["ABPL_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["ABPL_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["ABPL_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["ABPL_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["ABPL_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (comboBox1.SelectedIndex == 23)
            {
                // TMB

                if (Rotate_ChkBox.Checked == true)
                {
                    // Index 23 writes under TMB_. It is the last branch using the two-if form;
                    // index 24 reaches the same result with a single assignment.
                    Rotate = true;
                    Properties.Settings.Default["TMB_ACPayee_Rotate"] = Rotate;
                }

                if (Rotate_ChkBox.Checked == false)
                {
                    Rotate = false;
                    Properties.Settings.Default["TMB_ACPayee_Rotate"] = Rotate;
                }

                // Cash clearing, stamp and sign positions below follow the same rule as Payee: the
                // text of one fixed box per key, converted to Int32 and stored under TMB_.
                Properties.Settings.Default["TMB_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["TMB_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["TMB_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["TMB_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["TMB_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["TMB_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["TMB_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["TMB_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["TMB_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["TMB_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["TMB_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["TMB_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["TMB_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["TMB_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["TMB_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["TMB_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["TMB_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["TMB_SignY"] = Convert.ToInt32(SignY.Text);
                Properties.Settings.Default.Save();
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            else if (comboBox1.SelectedIndex == 24)
            {
                //TTG Bank
                Rotate = Rotate_ChkBox.Checked;
                // Index 24 copies the check box state into Rotate with one assignment and writes
                // TTG_ACPayee_Rotate once. The stored value is the same as what the two-if form in
                // the other branches produces.
                Properties.Settings.Default["TTG_ACPayee_Rotate"] = Rotate;
                // The eighteen TTG_ keys are converted and assigned one at a time, in the same
                // order as the other branches, each from the same box they use.
                Properties.Settings.Default["TTG_PayeeX"] = Convert.ToInt32(PayeeX.Text);
                Properties.Settings.Default["TTG_PayeeY"] = Convert.ToInt32(PayeeY.Text);
                Properties.Settings.Default["TTG_WordsX"] = Convert.ToInt32(WordsX.Text);
                Properties.Settings.Default["TTG_WordsY"] = Convert.ToInt32(WordsY.Text);
                Properties.Settings.Default["TTG_DateX"] = Convert.ToInt32(DateX.Text);
                Properties.Settings.Default["TTG_DateY"] = Convert.ToInt32(DateY.Text);
                Properties.Settings.Default["TTG_FiguresX"] = Convert.ToInt32(FigureX.Text);
                Properties.Settings.Default["TTG_FiguresY"] = Convert.ToInt32(FigureY.Text);
                Properties.Settings.Default["TTG_CrossX"] = Convert.ToInt32(CrossX.Text);
                Properties.Settings.Default["TTG_CrossY"] = Convert.ToInt32(CrossY.Text);
                Properties.Settings.Default["TTG_APX"] = Convert.ToInt32(APX.Text);
                Properties.Settings.Default["TTG_APY"] = Convert.ToInt32(APY.Text);
                Properties.Settings.Default["TTG_CashClearingX"] = Convert.ToInt32(CashClearingX.Text);
                Properties.Settings.Default["TTG_CashClearingY"] = Convert.ToInt32(CashClearingY.Text);
                Properties.Settings.Default["TTG_StampX"] = Convert.ToInt32(StampX.Text);
                Properties.Settings.Default["TTG_StampY"] = Convert.ToInt32(StampY.Text);
                Properties.Settings.Default["TTG_SignX"] = Convert.ToInt32(SignX.Text);
                Properties.Settings.Default["TTG_SignY"] = Convert.ToInt32(SignY.Text);
                // Save persists every changed user setting, not only this bank's.
                Properties.Settings.Default.Save();
                // This is the last branch in the chain. An index of 25 or more falls through every
                // test, as -1 does, with no write, no save and no message.
                MessageBox.Show("Settings Saved and Applied Successfully.", "Settings Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
