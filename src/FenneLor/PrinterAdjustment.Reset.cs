/*
 * Resets one group of stored X/Y positioning values and one rotation flag to fixed defaults, once
 * the user confirms. The group is chosen only by the selected index of comboBox1, from 0 to 24,
 * and each index has its own key prefix in Properties.Settings.Default. Every confirmed case
 * writes 21 entries: a base X and Y with numbers specific to that case, eighteen offsets set to 0,
 * and a flag set to true. The writes are then saved, and DisplaySettings runs last, after the
 * save. The form's Rotate member is shared state, and every confirmed reset leaves it true.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;

namespace FenneLor
{
    public partial class PrinterAdjustment: Form
    {
        /// <summary>
        /// Click handler that tests comboBox1.SelectedIndex against 0 to 24 in order and runs the
        /// matching branch. If the index is -1 (nothing selected) or above 24, no branch matches:
        /// no dialog appears and nothing changes. Every branch has the same four steps: confirm,
        /// write the keys, save, then call DisplaySettings. Only the key prefix and the two base
        /// numbers differ from one branch to the next.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Index 0 resets the keys prefixed "MZ_". The link between an index and a prefix comes
            // only from the order of these tests. Reordering or inserting items in comboBox1 would
            // make an index reset a different group from the one the user sees selected.
            if (comboBox1.SelectedIndex == 0)
            {
                // The confirmation comes before any setting is touched. The wording is the same in
                // every branch and does not name the selected group, so the selected combo item is
                // the only cue the user has.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes skips the whole block. Both the in-memory and the
                // saved settings stay as they were, and DisplaySettings is not called.
                if (dialogResult == DialogResult.Yes)
                {
                    // Base defaults for this group are X 122 and Y 62, the only non-zero numbers
                    // in the branch. Indices 20 to 24 reset to the same pair.
                    Properties.Settings.Default["MZ_X"] = 122;
                    Properties.Settings.Default["MZ_Y"] = 62;
                    // The nine pairs from Payee through Sign all go back to 0 on both axes,
                    // eighteen writes in all. Each write goes through the ApplicationSettingsBase
                    // string indexer, which changes only the in-memory value until Save runs. A
                    // name with no matching setting makes the indexer throw, which stops the reset
                    // partway with earlier keys already changed in memory.
                    Properties.Settings.Default["MZ_PayeeX"] = 0;
                    Properties.Settings.Default["MZ_PayeeY"] = 0;
                    Properties.Settings.Default["MZ_WordsX"] = 0;
                    Properties.Settings.Default["MZ_WordsY"] = 0;
                    Properties.Settings.Default["MZ_DateX"] = 0;
                    Properties.Settings.Default["MZ_DateY"] = 0;
                    Properties.Settings.Default["MZ_FiguresX"] = 0;
                    Properties.Settings.Default["MZ_FiguresY"] = 0;
                    // The indexer raises SettingChanging on every assignment. A subscriber that
                    // sets Cancel keeps the old value for that key, and the remaining assignments
                    // still run.
                    Properties.Settings.Default["MZ_CrossX"] = 0;
                    Properties.Settings.Default["MZ_CrossY"] = 0;
                    Properties.Settings.Default["MZ_APX"] = 0;
                    Properties.Settings.Default["MZ_APY"] = 0;
                    Properties.Settings.Default["MZ_CashClearingX"] = 0;
                    Properties.Settings.Default["MZ_CashClearingY"] = 0;
                    Properties.Settings.Default["MZ_StampX"] = 0;
                    Properties.Settings.Default["MZ_StampY"] = 0;
                    Properties.Settings.Default["MZ_SignX"] = 0;
                    Properties.Settings.Default["MZ_SignY"] = 0;
                    // Rotate is set first so that the form's member and the stored flag agree
                    // after the reset. It becomes true whatever it held before, and it is the same
                    // member in every branch.
                    Rotate = true;
                    // The flag is copied from Rotate, so what gets stored is the bool true, under
                    // a key made of the prefix plus "_ACPayee_Rotate".
                    Properties.Settings.Default["MZ_ACPayee_Rotate"] = Rotate;
                    // Save persists the 21 writes above in a single call. If it throws, the
                    // in-memory values stay reset, DisplaySettings is skipped and the exception
                    // leaves the handler.
                    Properties.Settings.Default.Save();
                    // Called only after Save, so anything it reads from
                    // Properties.Settings.Default already holds the reset values.
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                // Index 1 resets the "BAHL_" group. Its steps match index 0 one for one and differ
                // only in the prefix and the two base numbers.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // As in every branch, the choice is tested right away, and a No answer leaves this
                // click with no effect.
                if (dialogResult == DialogResult.Yes)
                {
                    // Defaults here are X 124 and Y 67, the same pair as indices 3, 4 and 14.
                    // Compared with index 0 this is 2 more on X (124 − 122) and 5 more on Y (67 −
                    // 62).
                    Properties.Settings.Default["BAHL_X"] = 124;
                    Properties.Settings.Default["BAHL_Y"] = 67;
                    // All eighteen offsets from Payee to Sign return to 0, so the base pair is the
                    // only non-zero number left for this group.
                    Properties.Settings.Default["BAHL_PayeeX"] = 0;
                    Properties.Settings.Default["BAHL_PayeeY"] = 0;
                    Properties.Settings.Default["BAHL_WordsX"] = 0;
                    Properties.Settings.Default["BAHL_WordsY"] = 0;
                    Properties.Settings.Default["BAHL_DateX"] = 0;
                    Properties.Settings.Default["BAHL_DateY"] = 0;
                    Properties.Settings.Default["BAHL_FiguresX"] = 0;
                    Properties.Settings.Default["BAHL_FiguresY"] = 0;
                    Properties.Settings.Default["BAHL_CrossX"] = 0;
                    Properties.Settings.Default["BAHL_CrossY"] = 0;
                    Properties.Settings.Default["BAHL_APX"] = 0;
                    Properties.Settings.Default["BAHL_APY"] = 0;
                    Properties.Settings.Default["BAHL_CashClearingX"] = 0;
                    Properties.Settings.Default["BAHL_CashClearingY"] = 0;
                    Properties.Settings.Default["BAHL_StampX"] = 0;
                    Properties.Settings.Default["BAHL_StampY"] = 0;
                    Properties.Settings.Default["BAHL_SignX"] = 0;
                    Properties.Settings.Default["BAHL_SignY"] = 0;
                    Rotate = true;
                    // Each prefix has its own flag key, so this reset leaves the flags of the
                    // other 24 groups as they are. Only the Rotate member is shared among them.
                    Properties.Settings.Default["BAHL_ACPayee_Rotate"] = Rotate;
                    // Save persists every changed setting, not only the "BAHL_" ones, so any
                    // unsaved change made elsewhere to Properties.Settings.Default is saved here
                    // too.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }

            }
            else if (comboBox1.SelectedIndex == 2)
            {
                // Index 2 handles the "HMB_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // A No answer returns without writing, saving or refreshing.
                if (dialogResult == DialogResult.Yes)
                {
                    // The pair X 126, Y 65 is used by this index alone. Y 65 also appears at
                    // indices 7 to 10, 13 and 19, but with other X values.
                    Properties.Settings.Default["HMB_X"] = 126;
                    Properties.Settings.Default["HMB_Y"] = 65;
                    Properties.Settings.Default["HMB_PayeeX"] = 0;
                    Properties.Settings.Default["HMB_PayeeY"] = 0;
                    Properties.Settings.Default["HMB_WordsX"] = 0;
                    Properties.Settings.Default["HMB_WordsY"] = 0;
                    Properties.Settings.Default["HMB_DateX"] = 0;
                    Properties.Settings.Default["HMB_DateY"] = 0;
                    Properties.Settings.Default["HMB_FiguresX"] = 0;
                    Properties.Settings.Default["HMB_FiguresY"] = 0;
                    Properties.Settings.Default["HMB_CrossX"] = 0;
                    Properties.Settings.Default["HMB_CrossY"] = 0;
                    Properties.Settings.Default["HMB_APX"] = 0;
                    Properties.Settings.Default["HMB_APY"] = 0;
                    Properties.Settings.Default["HMB_CashClearingX"] = 0;
                    Properties.Settings.Default["HMB_CashClearingY"] = 0;
                    Properties.Settings.Default["HMB_StampX"] = 0;
                    Properties.Settings.Default["HMB_StampY"] = 0;
                    Properties.Settings.Default["HMB_SignX"] = 0;
                    Properties.Settings.Default["HMB_SignY"] = 0;
                    // Rotate is forced to true here as well. Any code that later reads the member
                    // sees true until something else changes it.
                    Rotate = true;
                    Properties.Settings.Default["HMB_ACPayee_Rotate"] = Rotate;
                    // The save covers only this click's writes plus whatever was already pending,
                    // and the other groups' keys are left as they were.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }

            }
            else if (comboBox1.SelectedIndex == 3)
            {
                // Index 3 resets the "AKBL_" group to the same numbers as index 1.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 124 and Y 67 match indices 1, 4 and 14. Each branch keeps its own
                    // literals, so changing one of those defaults does not change the others.
                    Properties.Settings.Default["AKBL_X"] = 124;
                    Properties.Settings.Default["AKBL_Y"] = 67;
                    Properties.Settings.Default["AKBL_PayeeX"] = 0;
                    Properties.Settings.Default["AKBL_PayeeY"] = 0;
                    Properties.Settings.Default["AKBL_WordsX"] = 0;
                    Properties.Settings.Default["AKBL_WordsY"] = 0;
                    Properties.Settings.Default["AKBL_DateX"] = 0;
                    Properties.Settings.Default["AKBL_DateY"] = 0;
                    Properties.Settings.Default["AKBL_FiguresX"] = 0;
                    Properties.Settings.Default["AKBL_FiguresY"] = 0;
                    Properties.Settings.Default["AKBL_CrossX"] = 0;
                    Properties.Settings.Default["AKBL_CrossY"] = 0;
                    Properties.Settings.Default["AKBL_APX"] = 0;
                    Properties.Settings.Default["AKBL_APY"] = 0;
                    Properties.Settings.Default["AKBL_CashClearingX"] = 0;
                    Properties.Settings.Default["AKBL_CashClearingY"] = 0;
                    Properties.Settings.Default["AKBL_StampX"] = 0;
                    Properties.Settings.Default["AKBL_StampY"] = 0;
                    Properties.Settings.Default["AKBL_SignX"] = 0;
                    Properties.Settings.Default["AKBL_SignY"] = 0;
                    Rotate = true;
                    // The key follows the pattern prefix + "_ACPayee_Rotate", as it does in every
                    // branch.
                    Properties.Settings.Default["AKBL_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // As in the branches above, the refresh comes after the save, never before it.
                    DisplaySettings();
                }

            }
            else if (comboBox1.SelectedIndex == 4)
            {
                // Index 4 resets the "UBL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 124 and Y 67 again. Across the handler, only the base pair differs
                    // numerically. The eighteen offsets and the flag get the same values in all 25
                    // branches.
                    Properties.Settings.Default["UBL_X"] = 124;
                    Properties.Settings.Default["UBL_Y"] = 67;
                    Properties.Settings.Default["UBL_PayeeX"] = 0;
                    Properties.Settings.Default["UBL_PayeeY"] = 0;
                    Properties.Settings.Default["UBL_WordsX"] = 0;
                    Properties.Settings.Default["UBL_WordsY"] = 0;
                    Properties.Settings.Default["UBL_DateX"] = 0;
                    Properties.Settings.Default["UBL_DateY"] = 0;
                    Properties.Settings.Default["UBL_FiguresX"] = 0;
                    Properties.Settings.Default["UBL_FiguresY"] = 0;
                    Properties.Settings.Default["UBL_CrossX"] = 0;
                    Properties.Settings.Default["UBL_CrossY"] = 0;
                    Properties.Settings.Default["UBL_APX"] = 0;
                    Properties.Settings.Default["UBL_APY"] = 0;
                    Properties.Settings.Default["UBL_CashClearingX"] = 0;
                    Properties.Settings.Default["UBL_CashClearingY"] = 0;
                    Properties.Settings.Default["UBL_StampX"] = 0;
                    Properties.Settings.Default["UBL_StampY"] = 0;
                    Properties.Settings.Default["UBL_SignX"] = 0;
                    Properties.Settings.Default["UBL_SignY"] = 0;
                    // The member change comes before the stored flag, the same order used in every
                    // branch.
                    Rotate = true;
                    Properties.Settings.Default["UBL_ACPayee_Rotate"] = Rotate;
                    // The branch has no other exit: after Yes it always reaches Save unless one of
                    // the writes above throws.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }

            }
            else if (comboBox1.SelectedIndex == 5)
            {
                // Index 5 resets the "FBL_" group. Index 12 uses the longer prefix "FBLSOL_", and
                // each branch spells its keys in full, so the two groups never share a key.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 124, Y 61. Y 61 is the smallest Y in the handler and is shared only with
                    // index 11, which uses X 121.
                    Properties.Settings.Default["FBL_X"] = 124;
                    Properties.Settings.Default["FBL_Y"] = 61;
                    // Zeroing Payee to Sign here touches only "FBL_" keys, so none of the
                    // "FBLSOL_" offsets are reset.
                    Properties.Settings.Default["FBL_PayeeX"] = 0;
                    Properties.Settings.Default["FBL_PayeeY"] = 0;
                    Properties.Settings.Default["FBL_WordsX"] = 0;
                    Properties.Settings.Default["FBL_WordsY"] = 0;
                    Properties.Settings.Default["FBL_DateX"] = 0;
                    Properties.Settings.Default["FBL_DateY"] = 0;
                    Properties.Settings.Default["FBL_FiguresX"] = 0;
                    Properties.Settings.Default["FBL_FiguresY"] = 0;
                    Properties.Settings.Default["FBL_CrossX"] = 0;
                    Properties.Settings.Default["FBL_CrossY"] = 0;
                    Properties.Settings.Default["FBL_APX"] = 0;
                    Properties.Settings.Default["FBL_APY"] = 0;
                    Properties.Settings.Default["FBL_CashClearingX"] = 0;
                    Properties.Settings.Default["FBL_CashClearingY"] = 0;
                    Properties.Settings.Default["FBL_StampX"] = 0;
                    Properties.Settings.Default["FBL_StampY"] = 0;
                    Properties.Settings.Default["FBL_SignX"] = 0;
                    Properties.Settings.Default["FBL_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["FBL_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // Runs once, after this single save, just as in the other branches.
                    DisplaySettings();
                }

            }
            else if (comboBox1.SelectedIndex == 6)
            {
                // Index 6 resets the "HBL_" group. Index 15 uses the separate prefix "HBLF_".
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 128 is the largest X in the handler, shared only with index 15. Y 66
                    // appears nowhere else.
                    Properties.Settings.Default["HBL_X"] = 128;
                    Properties.Settings.Default["HBL_Y"] = 66;
                    Properties.Settings.Default["HBL_PayeeX"] = 0;
                    Properties.Settings.Default["HBL_PayeeY"] = 0;
                    Properties.Settings.Default["HBL_WordsX"] = 0;
                    Properties.Settings.Default["HBL_WordsY"] = 0;
                    Properties.Settings.Default["HBL_DateX"] = 0;
                    Properties.Settings.Default["HBL_DateY"] = 0;
                    Properties.Settings.Default["HBL_FiguresX"] = 0;
                    Properties.Settings.Default["HBL_FiguresY"] = 0;
                    Properties.Settings.Default["HBL_CrossX"] = 0;
                    Properties.Settings.Default["HBL_CrossY"] = 0;
                    Properties.Settings.Default["HBL_APX"] = 0;
                    Properties.Settings.Default["HBL_APY"] = 0;
                    Properties.Settings.Default["HBL_CashClearingX"] = 0;
                    Properties.Settings.Default["HBL_CashClearingY"] = 0;
                    Properties.Settings.Default["HBL_StampX"] = 0;
                    Properties.Settings.Default["HBL_StampY"] = 0;
                    Properties.Settings.Default["HBL_SignX"] = 0;
                    Properties.Settings.Default["HBL_SignY"] = 0;
                    Rotate = true;
                    // The flag is stored under "HBL_ACPayee_Rotate", apart from index 15's
                    // "HBLF_ACPayee_Rotate".
                    Properties.Settings.Default["HBL_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 7)
            {
                // Index 7 resets the "SCB_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 124 and Y 65 are the most common pair, written by indices 7, 8, 9, 10 and
                    // 13.
                    Properties.Settings.Default["SCB_X"] = 124;
                    Properties.Settings.Default["SCB_Y"] = 65;
                    Properties.Settings.Default["SCB_PayeeX"] = 0;
                    Properties.Settings.Default["SCB_PayeeY"] = 0;
                    Properties.Settings.Default["SCB_WordsX"] = 0;
                    Properties.Settings.Default["SCB_WordsY"] = 0;
                    Properties.Settings.Default["SCB_DateX"] = 0;
                    Properties.Settings.Default["SCB_DateY"] = 0;
                    Properties.Settings.Default["SCB_FiguresX"] = 0;
                    Properties.Settings.Default["SCB_FiguresY"] = 0;
                    Properties.Settings.Default["SCB_CrossX"] = 0;
                    Properties.Settings.Default["SCB_CrossY"] = 0;
                    Properties.Settings.Default["SCB_APX"] = 0;
                    Properties.Settings.Default["SCB_APY"] = 0;
                    Properties.Settings.Default["SCB_CashClearingX"] = 0;
                    Properties.Settings.Default["SCB_CashClearingY"] = 0;
                    Properties.Settings.Default["SCB_StampX"] = 0;
                    Properties.Settings.Default["SCB_StampY"] = 0;
                    Properties.Settings.Default["SCB_SignX"] = 0;
                    Properties.Settings.Default["SCB_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["SCB_ACPayee_Rotate"] = Rotate;
                    // After a confirmed reset, the saved "SCB_" values are 124, 65, eighteen zeros
                    // and true.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 8)
            {
                // Index 8 resets the "MCB_" group, with the same numbers as index 7.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Base pair 124 and 65, the same as indices 7, 9, 10 and 13.
                    Properties.Settings.Default["MCB_X"] = 124;
                    Properties.Settings.Default["MCB_Y"] = 65;
                    Properties.Settings.Default["MCB_PayeeX"] = 0;
                    Properties.Settings.Default["MCB_PayeeY"] = 0;
                    Properties.Settings.Default["MCB_WordsX"] = 0;
                    Properties.Settings.Default["MCB_WordsY"] = 0;
                    Properties.Settings.Default["MCB_DateX"] = 0;
                    Properties.Settings.Default["MCB_DateY"] = 0;
                    Properties.Settings.Default["MCB_FiguresX"] = 0;
                    Properties.Settings.Default["MCB_FiguresY"] = 0;
                    Properties.Settings.Default["MCB_CrossX"] = 0;
                    Properties.Settings.Default["MCB_CrossY"] = 0;
                    Properties.Settings.Default["MCB_APX"] = 0;
                    Properties.Settings.Default["MCB_APY"] = 0;
                    Properties.Settings.Default["MCB_CashClearingX"] = 0;
                    Properties.Settings.Default["MCB_CashClearingY"] = 0;
                    Properties.Settings.Default["MCB_StampX"] = 0;
                    Properties.Settings.Default["MCB_StampY"] = 0;
                    Properties.Settings.Default["MCB_SignX"] = 0;
                    Properties.Settings.Default["MCB_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["MCB_ACPayee_Rotate"] = Rotate;
                    // As elsewhere, persisting happens once per confirmed click, not after each
                    // write.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 9)
            {
                // Index 9 resets the "SBL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Same pair again, 124 and 65. Only the prefix tells this branch apart from
                    // indices 7, 8, 10 and 13.
                    Properties.Settings.Default["SBL_X"] = 124;
                    Properties.Settings.Default["SBL_Y"] = 65;
                    Properties.Settings.Default["SBL_PayeeX"] = 0;
                    Properties.Settings.Default["SBL_PayeeY"] = 0;
                    Properties.Settings.Default["SBL_WordsX"] = 0;
                    Properties.Settings.Default["SBL_WordsY"] = 0;
                    Properties.Settings.Default["SBL_DateX"] = 0;
                    Properties.Settings.Default["SBL_DateY"] = 0;
                    Properties.Settings.Default["SBL_FiguresX"] = 0;
                    Properties.Settings.Default["SBL_FiguresY"] = 0;
                    Properties.Settings.Default["SBL_CrossX"] = 0;
                    Properties.Settings.Default["SBL_CrossY"] = 0;
                    Properties.Settings.Default["SBL_APX"] = 0;
                    Properties.Settings.Default["SBL_APY"] = 0;
                    Properties.Settings.Default["SBL_CashClearingX"] = 0;
                    Properties.Settings.Default["SBL_CashClearingY"] = 0;
                    Properties.Settings.Default["SBL_StampX"] = 0;
                    Properties.Settings.Default["SBL_StampY"] = 0;
                    Properties.Settings.Default["SBL_SignX"] = 0;
                    Properties.Settings.Default["SBL_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["SBL_ACPayee_Rotate"] = Rotate;
                    // If the save succeeds, the reset survives a restart of the application,
                    // because Save writes to the settings store rather than only to memory.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 10)
            {
                // Index 10 resets the "SONERI_" group, whose prefix is longer than most.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The base pair is again 124 and 65.
                    Properties.Settings.Default["SONERI_X"] = 124;
                    Properties.Settings.Default["SONERI_Y"] = 65;
                    Properties.Settings.Default["SONERI_PayeeX"] = 0;
                    Properties.Settings.Default["SONERI_PayeeY"] = 0;
                    Properties.Settings.Default["SONERI_WordsX"] = 0;
                    Properties.Settings.Default["SONERI_WordsY"] = 0;
                    Properties.Settings.Default["SONERI_DateX"] = 0;
                    Properties.Settings.Default["SONERI_DateY"] = 0;
                    Properties.Settings.Default["SONERI_FiguresX"] = 0;
                    Properties.Settings.Default["SONERI_FiguresY"] = 0;
                    Properties.Settings.Default["SONERI_CrossX"] = 0;
                    Properties.Settings.Default["SONERI_CrossY"] = 0;
                    Properties.Settings.Default["SONERI_APX"] = 0;
                    Properties.Settings.Default["SONERI_APY"] = 0;
                    Properties.Settings.Default["SONERI_CashClearingX"] = 0;
                    Properties.Settings.Default["SONERI_CashClearingY"] = 0;
                    Properties.Settings.Default["SONERI_StampX"] = 0;
                    Properties.Settings.Default["SONERI_StampY"] = 0;
                    Properties.Settings.Default["SONERI_SignX"] = 0;
                    Properties.Settings.Default["SONERI_SignY"] = 0;
                    Rotate = true;
                    // Each branch builds its flag key the same way: "SONERI_" followed by
                    // "ACPayee_Rotate".
                    Properties.Settings.Default["SONERI_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 11)
            {
                // Index 11 resets the "BI_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 121 is the smallest X written by any branch, and the pair 121 and 61
                    // belongs to this index alone. Compared with index 0 it is 1 less on both axes
                    // (122 − 1, 62 − 1).
                    Properties.Settings.Default["BI_X"] = 121;
                    Properties.Settings.Default["BI_Y"] = 61;
                    Properties.Settings.Default["BI_PayeeX"] = 0;
                    Properties.Settings.Default["BI_PayeeY"] = 0;
                    Properties.Settings.Default["BI_WordsX"] = 0;
                    Properties.Settings.Default["BI_WordsY"] = 0;
                    Properties.Settings.Default["BI_DateX"] = 0;
                    Properties.Settings.Default["BI_DateY"] = 0;
                    Properties.Settings.Default["BI_FiguresX"] = 0;
                    Properties.Settings.Default["BI_FiguresY"] = 0;
                    Properties.Settings.Default["BI_CrossX"] = 0;
                    Properties.Settings.Default["BI_CrossY"] = 0;
                    Properties.Settings.Default["BI_APX"] = 0;
                    Properties.Settings.Default["BI_APY"] = 0;
                    Properties.Settings.Default["BI_CashClearingX"] = 0;
                    Properties.Settings.Default["BI_CashClearingY"] = 0;
                    Properties.Settings.Default["BI_StampX"] = 0;
                    Properties.Settings.Default["BI_StampY"] = 0;
                    Properties.Settings.Default["BI_SignX"] = 0;
                    Properties.Settings.Default["BI_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["BI_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // The refresh after the save is the same call in every branch and takes no
                    // argument for the group.
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 12)
            {
                // Index 12 resets the "FBLSOL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Y 70 is the largest Y in the handler. With X 124 it differs from index 5
                    // only on Y, by 9 (70 − 61).
                    Properties.Settings.Default["FBLSOL_X"] = 124;
                    Properties.Settings.Default["FBLSOL_Y"] = 70;
                    Properties.Settings.Default["FBLSOL_PayeeX"] = 0;
                    Properties.Settings.Default["FBLSOL_PayeeY"] = 0;
                    Properties.Settings.Default["FBLSOL_WordsX"] = 0;
                    Properties.Settings.Default["FBLSOL_WordsY"] = 0;
                    Properties.Settings.Default["FBLSOL_DateX"] = 0;
                    Properties.Settings.Default["FBLSOL_DateY"] = 0;
                    Properties.Settings.Default["FBLSOL_FiguresX"] = 0;
                    Properties.Settings.Default["FBLSOL_FiguresY"] = 0;
                    Properties.Settings.Default["FBLSOL_CrossX"] = 0;
                    Properties.Settings.Default["FBLSOL_CrossY"] = 0;
                    Properties.Settings.Default["FBLSOL_APX"] = 0;
                    Properties.Settings.Default["FBLSOL_APY"] = 0;
                    Properties.Settings.Default["FBLSOL_CashClearingX"] = 0;
                    Properties.Settings.Default["FBLSOL_CashClearingY"] = 0;
                    Properties.Settings.Default["FBLSOL_StampX"] = 0;
                    Properties.Settings.Default["FBLSOL_StampY"] = 0;
                    Properties.Settings.Default["FBLSOL_SignX"] = 0;
                    Properties.Settings.Default["FBLSOL_SignY"] = 0;
                    Rotate = true;
                    // This flag is separate from "FBL_ACPayee_Rotate", so resetting index 12
                    // leaves index 5's flag as it is.
                    Properties.Settings.Default["FBLSOL_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 13)
            {
                // Index 13 resets the "BAFL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The base pair is 124 and 65, the fifth branch to use it, after indices 7 to
                    // 10.
                    Properties.Settings.Default["BAFL_X"] = 124;
                    Properties.Settings.Default["BAFL_Y"] = 65;
                    Properties.Settings.Default["BAFL_PayeeX"] = 0;
                    Properties.Settings.Default["BAFL_PayeeY"] = 0;
                    Properties.Settings.Default["BAFL_WordsX"] = 0;
                    Properties.Settings.Default["BAFL_WordsY"] = 0;
                    Properties.Settings.Default["BAFL_DateX"] = 0;
                    Properties.Settings.Default["BAFL_DateY"] = 0;
                    Properties.Settings.Default["BAFL_FiguresX"] = 0;
                    Properties.Settings.Default["BAFL_FiguresY"] = 0;
                    Properties.Settings.Default["BAFL_CrossX"] = 0;
                    Properties.Settings.Default["BAFL_CrossY"] = 0;
                    Properties.Settings.Default["BAFL_APX"] = 0;
                    Properties.Settings.Default["BAFL_APY"] = 0;
                    Properties.Settings.Default["BAFL_CashClearingX"] = 0;
                    Properties.Settings.Default["BAFL_CashClearingY"] = 0;
                    Properties.Settings.Default["BAFL_StampX"] = 0;
                    Properties.Settings.Default["BAFL_StampY"] = 0;
                    Properties.Settings.Default["BAFL_SignX"] = 0;
                    Properties.Settings.Default["BAFL_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["BAFL_ACPayee_Rotate"] = Rotate;
                    // The save is reached only through Yes, and a failure here leaves the
                    // in-memory "BAFL_" values already reset.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 14)
            {
                // Index 14 resets the "DIB_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 124 and Y 67 match indices 1, 3 and 4.
                    Properties.Settings.Default["DIB_X"] = 124;
                    Properties.Settings.Default["DIB_Y"] = 67;
                    Properties.Settings.Default["DIB_PayeeX"] = 0;
                    Properties.Settings.Default["DIB_PayeeY"] = 0;
                    Properties.Settings.Default["DIB_WordsX"] = 0;
                    Properties.Settings.Default["DIB_WordsY"] = 0;
                    Properties.Settings.Default["DIB_DateX"] = 0;
                    Properties.Settings.Default["DIB_DateY"] = 0;
                    Properties.Settings.Default["DIB_FiguresX"] = 0;
                    Properties.Settings.Default["DIB_FiguresY"] = 0;
                    Properties.Settings.Default["DIB_CrossX"] = 0;
                    Properties.Settings.Default["DIB_CrossY"] = 0;
                    Properties.Settings.Default["DIB_APX"] = 0;
                    Properties.Settings.Default["DIB_APY"] = 0;
                    Properties.Settings.Default["DIB_CashClearingX"] = 0;
                    Properties.Settings.Default["DIB_CashClearingY"] = 0;
                    Properties.Settings.Default["DIB_StampX"] = 0;
                    Properties.Settings.Default["DIB_StampY"] = 0;
                    Properties.Settings.Default["DIB_SignX"] = 0;
                    Properties.Settings.Default["DIB_SignY"] = 0;
                    // Rotate ends up true here too, so the member does not record which group was
                    // reset last.
                    Rotate = true;
                    Properties.Settings.Default["DIB_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 15)
            {
                // Index 15 resets the "HBLF_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The pair 128 and 69 is unique. It has the same X as index 6, with Y 3 higher
                    // (69 − 66).
                    Properties.Settings.Default["HBLF_X"] = 128;
                    Properties.Settings.Default["HBLF_Y"] = 69;
                    Properties.Settings.Default["HBLF_PayeeX"] = 0;
                    Properties.Settings.Default["HBLF_PayeeY"] = 0;
                    Properties.Settings.Default["HBLF_WordsX"] = 0;
                    Properties.Settings.Default["HBLF_WordsY"] = 0;
                    Properties.Settings.Default["HBLF_DateX"] = 0;
                    Properties.Settings.Default["HBLF_DateY"] = 0;
                    Properties.Settings.Default["HBLF_FiguresX"] = 0;
                    Properties.Settings.Default["HBLF_FiguresY"] = 0;
                    Properties.Settings.Default["HBLF_CrossX"] = 0;
                    Properties.Settings.Default["HBLF_CrossY"] = 0;
                    Properties.Settings.Default["HBLF_APX"] = 0;
                    Properties.Settings.Default["HBLF_APY"] = 0;
                    Properties.Settings.Default["HBLF_CashClearingX"] = 0;
                    Properties.Settings.Default["HBLF_CashClearingY"] = 0;
                    Properties.Settings.Default["HBLF_StampX"] = 0;
                    Properties.Settings.Default["HBLF_StampY"] = 0;
                    Properties.Settings.Default["HBLF_SignX"] = 0;
                    Properties.Settings.Default["HBLF_SignY"] = 0;
                    Rotate = true;
                    // The stored flag is true, the same as in all the other groups.
                    Properties.Settings.Default["HBLF_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 16)
            {
                // Index 16 resets the "ABL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 127 and Y 67 are shared only with indices 17 and 18. Compared with index 1
                    // this is 3 more on X (127 − 124), with the same Y.
                    Properties.Settings.Default["ABL_X"] = 127;
                    Properties.Settings.Default["ABL_Y"] = 67;
                    Properties.Settings.Default["ABL_PayeeX"] = 0;
                    Properties.Settings.Default["ABL_PayeeY"] = 0;
                    Properties.Settings.Default["ABL_WordsX"] = 0;
                    Properties.Settings.Default["ABL_WordsY"] = 0;
                    Properties.Settings.Default["ABL_DateX"] = 0;
                    Properties.Settings.Default["ABL_DateY"] = 0;
                    Properties.Settings.Default["ABL_FiguresX"] = 0;
                    Properties.Settings.Default["ABL_FiguresY"] = 0;
                    Properties.Settings.Default["ABL_CrossX"] = 0;
                    Properties.Settings.Default["ABL_CrossY"] = 0;
                    Properties.Settings.Default["ABL_APX"] = 0;
                    Properties.Settings.Default["ABL_APY"] = 0;
                    Properties.Settings.Default["ABL_CashClearingX"] = 0;
                    Properties.Settings.Default["ABL_CashClearingY"] = 0;
                    Properties.Settings.Default["ABL_StampX"] = 0;
                    Properties.Settings.Default["ABL_StampY"] = 0;
                    Properties.Settings.Default["ABL_SignX"] = 0;
                    Properties.Settings.Default["ABL_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["ABL_ACPayee_Rotate"] = Rotate;
                    // The save includes the 21 "ABL_" writes together with anything else that was
                    // pending.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 17)
            {
                // Index 17 resets the "JS_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The same 127 and 67 as index 16.
                    Properties.Settings.Default["JS_X"] = 127;
                    Properties.Settings.Default["JS_Y"] = 67;
                    Properties.Settings.Default["JS_PayeeX"] = 0;
                    Properties.Settings.Default["JS_PayeeY"] = 0;
                    Properties.Settings.Default["JS_WordsX"] = 0;
                    Properties.Settings.Default["JS_WordsY"] = 0;
                    Properties.Settings.Default["JS_DateX"] = 0;
                    Properties.Settings.Default["JS_DateY"] = 0;
                    Properties.Settings.Default["JS_FiguresX"] = 0;
                    Properties.Settings.Default["JS_FiguresY"] = 0;
                    Properties.Settings.Default["JS_CrossX"] = 0;
                    Properties.Settings.Default["JS_CrossY"] = 0;
                    Properties.Settings.Default["JS_APX"] = 0;
                    Properties.Settings.Default["JS_APY"] = 0;
                    Properties.Settings.Default["JS_CashClearingX"] = 0;
                    Properties.Settings.Default["JS_CashClearingY"] = 0;
                    Properties.Settings.Default["JS_StampX"] = 0;
                    Properties.Settings.Default["JS_StampY"] = 0;
                    Properties.Settings.Default["JS_SignX"] = 0;
                    Properties.Settings.Default["JS_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["JS_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // The refresh runs only after the save has returned.
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 18)
            {
                // Index 18 resets the "SILK_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // 127 and 67 again, the third and last branch to use this pair.
                    Properties.Settings.Default["SILK_X"] = 127;
                    Properties.Settings.Default["SILK_Y"] = 67;
                    Properties.Settings.Default["SILK_PayeeX"] = 0;
                    Properties.Settings.Default["SILK_PayeeY"] = 0;
                    Properties.Settings.Default["SILK_WordsX"] = 0;
                    Properties.Settings.Default["SILK_WordsY"] = 0;
                    Properties.Settings.Default["SILK_DateX"] = 0;
                    Properties.Settings.Default["SILK_DateY"] = 0;
                    Properties.Settings.Default["SILK_FiguresX"] = 0;
                    Properties.Settings.Default["SILK_FiguresY"] = 0;
                    Properties.Settings.Default["SILK_CrossX"] = 0;
                    Properties.Settings.Default["SILK_CrossY"] = 0;
                    Properties.Settings.Default["SILK_APX"] = 0;
                    Properties.Settings.Default["SILK_APY"] = 0;
                    Properties.Settings.Default["SILK_CashClearingX"] = 0;
                    Properties.Settings.Default["SILK_CashClearingY"] = 0;
                    Properties.Settings.Default["SILK_StampX"] = 0;
                    Properties.Settings.Default["SILK_StampY"] = 0;
                    Properties.Settings.Default["SILK_SignX"] = 0;
                    Properties.Settings.Default["SILK_SignY"] = 0;
                    Rotate = true;
                    // The flag is written under "SILK_ACPayee_Rotate", and no other group's flag
                    // changes.
                    Properties.Settings.Default["SILK_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 19)
            {
                // Index 19 resets the "BOP_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // X 123 occurs only here. With Y 65 it is 1 less on X than the 124 and 65 pair
                    // of indices 7 to 10 and 13.
                    Properties.Settings.Default["BOP_X"] = 123;
                    Properties.Settings.Default["BOP_Y"] = 65;
                    Properties.Settings.Default["BOP_PayeeX"] = 0;
                    Properties.Settings.Default["BOP_PayeeY"] = 0;
                    Properties.Settings.Default["BOP_WordsX"] = 0;
                    Properties.Settings.Default["BOP_WordsY"] = 0;
                    Properties.Settings.Default["BOP_DateX"] = 0;
                    Properties.Settings.Default["BOP_DateY"] = 0;
                    Properties.Settings.Default["BOP_FiguresX"] = 0;
                    Properties.Settings.Default["BOP_FiguresY"] = 0;
                    Properties.Settings.Default["BOP_CrossX"] = 0;
                    Properties.Settings.Default["BOP_CrossY"] = 0;
                    Properties.Settings.Default["BOP_APX"] = 0;
                    Properties.Settings.Default["BOP_APY"] = 0;
                    Properties.Settings.Default["BOP_CashClearingX"] = 0;
                    Properties.Settings.Default["BOP_CashClearingY"] = 0;
                    Properties.Settings.Default["BOP_StampX"] = 0;
                    Properties.Settings.Default["BOP_StampY"] = 0;
                    Properties.Settings.Default["BOP_SignX"] = 0;
                    Properties.Settings.Default["BOP_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["BOP_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // As in every branch, the refresh follows the save.
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 20)
            {
                // Index 20 resets the group whose prefix is written "Sindh_", in mixed case. Every
                // key in this branch uses that exact spelling.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // The pair 122 and 62 matches index 0 and indices 21 to 24.
                    Properties.Settings.Default["Sindh_X"] = 122;
                    Properties.Settings.Default["Sindh_Y"] = 62;
                    Properties.Settings.Default["Sindh_PayeeX"] = 0;
                    Properties.Settings.Default["Sindh_PayeeY"] = 0;
                    Properties.Settings.Default["Sindh_WordsX"] = 0;
                    Properties.Settings.Default["Sindh_WordsY"] = 0;
                    Properties.Settings.Default["Sindh_DateX"] = 0;
                    Properties.Settings.Default["Sindh_DateY"] = 0;
                    Properties.Settings.Default["Sindh_FiguresX"] = 0;
                    Properties.Settings.Default["Sindh_FiguresY"] = 0;
                    Properties.Settings.Default["Sindh_CrossX"] = 0;
                    Properties.Settings.Default["Sindh_CrossY"] = 0;
                    Properties.Settings.Default["Sindh_APX"] = 0;
                    Properties.Settings.Default["Sindh_APY"] = 0;
                    Properties.Settings.Default["Sindh_CashClearingX"] = 0;
                    Properties.Settings.Default["Sindh_CashClearingY"] = 0;
                    Properties.Settings.Default["Sindh_StampX"] = 0;
                    Properties.Settings.Default["Sindh_StampY"] = 0;
                    Properties.Settings.Default["Sindh_SignX"] = 0;
                    Properties.Settings.Default["Sindh_SignY"] = 0;
                    Rotate = true;
                    // The flag key is "Sindh_ACPayee_Rotate", built with the same mixed-case
                    // prefix.
                    Properties.Settings.Default["Sindh_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 21)
            {
                // Index 21 resets the "NBP_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Base pair 122 and 62, the same as index 0.
                    Properties.Settings.Default["NBP_X"] = 122;
                    Properties.Settings.Default["NBP_Y"] = 62;
                    Properties.Settings.Default["NBP_PayeeX"] = 0;
                    Properties.Settings.Default["NBP_PayeeY"] = 0;
                    Properties.Settings.Default["NBP_WordsX"] = 0;
                    Properties.Settings.Default["NBP_WordsY"] = 0;
                    Properties.Settings.Default["NBP_DateX"] = 0;
                    Properties.Settings.Default["NBP_DateY"] = 0;
                    Properties.Settings.Default["NBP_FiguresX"] = 0;
                    Properties.Settings.Default["NBP_FiguresY"] = 0;
                    Properties.Settings.Default["NBP_CrossX"] = 0;
                    Properties.Settings.Default["NBP_CrossY"] = 0;
                    Properties.Settings.Default["NBP_APX"] = 0;
                    Properties.Settings.Default["NBP_APY"] = 0;
                    Properties.Settings.Default["NBP_CashClearingX"] = 0;
                    Properties.Settings.Default["NBP_CashClearingY"] = 0;
                    Properties.Settings.Default["NBP_StampX"] = 0;
                    Properties.Settings.Default["NBP_StampY"] = 0;
                    Properties.Settings.Default["NBP_SignX"] = 0;
                    Properties.Settings.Default["NBP_SignY"] = 0;
                    Rotate = true;
                    // The stored flag comes from Rotate, which was set to true one line earlier.
                    Properties.Settings.Default["NBP_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 22)
            {
                // Index 22 resets the "ABPL_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // 122 and 62 again. Indices 0 and 20 to 24 share this pair, six branches in
                    // all.
                    Properties.Settings.Default["ABPL_X"] = 122;
                    Properties.Settings.Default["ABPL_Y"] = 62;
                    Properties.Settings.Default["ABPL_PayeeX"] = 0;
                    Properties.Settings.Default["ABPL_PayeeY"] = 0;
                    Properties.Settings.Default["ABPL_WordsX"] = 0;
                    Properties.Settings.Default["ABPL_WordsY"] = 0;
                    Properties.Settings.Default["ABPL_DateX"] = 0;
                    Properties.Settings.Default["ABPL_DateY"] = 0;
                    Properties.Settings.Default["ABPL_FiguresX"] = 0;
                    Properties.Settings.Default["ABPL_FiguresY"] = 0;
                    Properties.Settings.Default["ABPL_CrossX"] = 0;
                    Properties.Settings.Default["ABPL_CrossY"] = 0;
                    Properties.Settings.Default["ABPL_APX"] = 0;
                    Properties.Settings.Default["ABPL_APY"] = 0;
                    Properties.Settings.Default["ABPL_CashClearingX"] = 0;
                    Properties.Settings.Default["ABPL_CashClearingY"] = 0;
                    Properties.Settings.Default["ABPL_StampX"] = 0;
                    Properties.Settings.Default["ABPL_StampY"] = 0;
                    Properties.Settings.Default["ABPL_SignX"] = 0;
                    Properties.Settings.Default["ABPL_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["ABPL_ACPayee_Rotate"] = Rotate;
                    // Save persists this group's defaults together with any other pending changes.
                    Properties.Settings.Default.Save();
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 23)
            {
                // Index 23 resets the "TMB_" group.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // Base pair 122 and 62.
                    Properties.Settings.Default["TMB_X"] = 122;
                    Properties.Settings.Default["TMB_Y"] = 62;
                    Properties.Settings.Default["TMB_PayeeX"] = 0;
                    Properties.Settings.Default["TMB_PayeeY"] = 0;
                    Properties.Settings.Default["TMB_WordsX"] = 0;
                    Properties.Settings.Default["TMB_WordsY"] = 0;
                    Properties.Settings.Default["TMB_DateX"] = 0;
                    Properties.Settings.Default["TMB_DateY"] = 0;
                    Properties.Settings.Default["TMB_FiguresX"] = 0;
                    Properties.Settings.Default["TMB_FiguresY"] = 0;
                    Properties.Settings.Default["TMB_CrossX"] = 0;
                    Properties.Settings.Default["TMB_CrossY"] = 0;
                    Properties.Settings.Default["TMB_APX"] = 0;
                    Properties.Settings.Default["TMB_APY"] = 0;
                    Properties.Settings.Default["TMB_CashClearingX"] = 0;
                    Properties.Settings.Default["TMB_CashClearingY"] = 0;
                    Properties.Settings.Default["TMB_StampX"] = 0;
                    Properties.Settings.Default["TMB_StampY"] = 0;
                    Properties.Settings.Default["TMB_SignX"] = 0;
                    Properties.Settings.Default["TMB_SignY"] = 0;
                    Rotate = true;
                    Properties.Settings.Default["TMB_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // The refresh comes after the save.
                    DisplaySettings();
                }
            }
            else if (comboBox1.SelectedIndex == 24)
            {
                // Index 24 is the last index handled. Any higher index fails every test, and the
                // click does nothing.
                DialogResult dialogResult = MessageBox.Show("Are you sure you want to set values to default", "Are you Sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // 122 and 62, the last use of this pair.
                    Properties.Settings.Default["TTG_X"] = 122;
                    Properties.Settings.Default["TTG_Y"] = 62;
                    Properties.Settings.Default["TTG_PayeeX"] = 0;
                    Properties.Settings.Default["TTG_PayeeY"] = 0;
                    Properties.Settings.Default["TTG_WordsX"] = 0;
                    Properties.Settings.Default["TTG_WordsY"] = 0;
                    Properties.Settings.Default["TTG_DateX"] = 0;
                    Properties.Settings.Default["TTG_DateY"] = 0;
                    Properties.Settings.Default["TTG_FiguresX"] = 0;
                    Properties.Settings.Default["TTG_FiguresY"] = 0;
                    Properties.Settings.Default["TTG_CrossX"] = 0;
                    Properties.Settings.Default["TTG_CrossY"] = 0;
                    Properties.Settings.Default["TTG_APX"] = 0;
                    Properties.Settings.Default["TTG_APY"] = 0;
                    Properties.Settings.Default["TTG_CashClearingX"] = 0;
                    Properties.Settings.Default["TTG_CashClearingY"] = 0;
                    Properties.Settings.Default["TTG_StampX"] = 0;
                    Properties.Settings.Default["TTG_StampY"] = 0;
                    Properties.Settings.Default["TTG_SignX"] = 0;
                    Properties.Settings.Default["TTG_SignY"] = 0;
                    Rotate = true;
                    // The final flag write, under "TTG_ACPayee_Rotate".
                    Properties.Settings.Default["TTG_ACPayee_Rotate"] = Rotate;
                    Properties.Settings.Default.Save();
                    // After this branch the method ends. Whichever branch ran after a Yes,
                    // DisplaySettings is its last step.
                    DisplaySettings();
                }
            }

        }
    }
}
