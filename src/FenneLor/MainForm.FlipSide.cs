/*
 * Prints the text of the four line text boxes onto one page, placing the block by the entry chosen
 * in flipComboBox. The single method below branches on SelectedIndex 0 to 24. Each branch reads
 * its own pair of integer offsets from Properties.Settings.Default and adds them to fixed base
 * coordinates, measured in millimeters. The four lines share one X position and are stacked 5 mm
 * apart in a 10-point font. The combo selection, the text box contents and the settings are all
 * read while the page is being rendered. A failure while drawing is shown in a message box, and
 * the page is finished with whatever had already been drawn.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;
using Newtonsoft.Json;
using WinFormAnimation;
using PageSettings = System.Drawing.Printing.PageSettings;
using Rectangle = System.Drawing.Rectangle;

namespace FenneLor

{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Renders one page of printDocument2's print job. e.HasMorePages is never set, so it keeps
        /// its default of false and the job ends after this page. With SelectedIndex -1 (nothing
        /// selected) or any value above 24, no branch matches and the page comes out blank with no
        /// message. The branches differ only in their settings key prefix and base coordinates.
        /// Adding an entry to flipComboBox therefore needs a new branch whose index matches that
        /// entry's position. Reordering the entries would print each one with another entry's
        /// offsets.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Index 0 uses the MZ_Flip_X and MZ_Flip_Y offsets over a base of X 135, Y 105.
            // Indices 23 and 24 use the same base. The else-if chain is tested from the top, so at
            // most one branch draws on a page.
            if (flipComboBox.SelectedIndex == 0)
            {
                // The font is created before the try, so only the steps inside it are covered by
                // the catch. A 10-point em is 10/72 inch, about 3.5 mm, which fits inside the 5 mm
                // line steps used below.
                var drawFont = new Font("CourierPs", 10);

                // The settings lookups, the unboxing casts and the drawing calls are all inside
                // this try. A failure in any of them goes to the message box instead of leaving
                // the handler.
                try
                {
                    
                    // Clears any transform left on the page's Graphics. Without this, the
                    // rectangles below would be placed relative to a shifted or scaled origin
                    // instead of the page's own origin.
                    e.Graphics.ResetTransform();
                    // Makes every integer in the rectangles below a length in millimeters: the
                    // base positions, the settings offsets, the 5 mm steps and the 395 by 695 box.
                    // Without this line, the same numbers would be read in the Graphics object's
                    // default unit and the text would land elsewhere.
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // The (int) casts unbox the stored setting values, so each key must hold an
                    // int. A missing key, or a value of another type, throws here and is caught
                    // below. Example: with MZ_Flip_X = 2 and MZ_Flip_Y = -3, line one's box starts
                    // at (137, 102) mm. The 395 by 695 mm box only bounds the text. DrawString
                    // wraps an over-long line or an embedded newline inside that box, and the
                    // wrapped part runs down into the next line's row.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MZ_Flip_X"] + 135, (int) Properties.Settings.Default["MZ_Flip_Y"] + 105, 395, 695));
                    // Each following line adds 5 to Y while X stays the same. With the offsets
                    // from the example above, line two starts at (137, 107) mm. The offsets move
                    // all four lines together and cannot change the spacing between them.
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MZ_Flip_X"] + 135, (int) Properties.Settings.Default["MZ_Flip_Y"] + 110, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MZ_Flip_X"] + 135, (int) Properties.Settings.Default["MZ_Flip_Y"] + 115, 395, 695));
                    // Line four is drawn at base Y 120 plus the offset, regardless of what the
                    // earlier lines contain. An empty text box leaves its row blank, and the rows
                    // below it do not move up.
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MZ_Flip_X"] + 135, (int) Properties.Settings.Default["MZ_Flip_Y"] + 120, 395, 695));
                }
                catch (Exception ex)
                {
                    // The message is shown while the print job is still running. The handler then
                    // returns normally, so the page is still sent with whatever was drawn before
                    // the failure. That is often nothing, because the first line already performs
                    // both lookups and both casts.
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 1)
            {
                // Index 1 reads the BAHL key pair. Its base of X 148, Y 98 sits 13 mm to the right
                // of, and 7 mm above, the index 0 base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // With BAHL_Flip_X = 0 and BAHL_Flip_Y = 0, the line boxes start at (148, 98),
                    // (148, 103), (148, 108) and (148, 113) mm. Line four therefore lands on the
                    // row where indices 4 to 22 place their line three.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAHL_Flip_X"] + 148, (int) Properties.Settings.Default["BAHL_Flip_Y"] + 98, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAHL_Flip_X"] + 148, (int) Properties.Settings.Default["BAHL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAHL_Flip_X"] + 148, (int) Properties.Settings.Default["BAHL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAHL_Flip_X"] + 148, (int) Properties.Settings.Default["BAHL_Flip_Y"] + 113, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 2)
            {
                // Index 2 reads the HMB offsets over a base of X 148, Y 99, one millimeter lower
                // than index 1.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // The base is fixed in code and only the offset lives in settings. Moving this
                    // entry's block therefore only needs HMB_Flip_X or HMB_Flip_Y changed. For
                    // example, HMB_Flip_Y = 4 moves line one from 99 to 103 mm, which is the
                    // zero-offset row of indices 4 to 22.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HMB_Flip_X"] + 148, (int) Properties.Settings.Default["HMB_Flip_Y"] + 99, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HMB_Flip_X"] + 148, (int) Properties.Settings.Default["HMB_Flip_Y"] + 104, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HMB_Flip_X"] + 148, (int) Properties.Settings.Default["HMB_Flip_Y"] + 109, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HMB_Flip_X"] + 148, (int) Properties.Settings.Default["HMB_Flip_Y"] + 114, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 3)
            {
                // Index 3 (AKBL) is the only branch with a base X of 149. Its Y base is 100.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // With AKBL_Flip_X = -1 and AKBL_Flip_Y = 0, the lines start at (148, 100) mm
                    // and line up horizontally with the X 148 branches. Negative offsets work
                    // because they are added as plain ints.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["AKBL_Flip_X"] + 149, (int) Properties.Settings.Default["AKBL_Flip_Y"] + 100, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["AKBL_Flip_X"] + 149, (int) Properties.Settings.Default["AKBL_Flip_Y"] + 105, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["AKBL_Flip_X"] + 149, (int) Properties.Settings.Default["AKBL_Flip_Y"] + 110, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["AKBL_Flip_X"] + 149, (int) Properties.Settings.Default["AKBL_Flip_Y"] + 115, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 4)
            {
                // Index 4 is the first of the run from 4 through 22. All of these share the base X
                // 148, Y 103 and differ only in which key pair they read.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // For UBL the four boxes start at Y 103, 108, 113 and 118, plus UBL_Flip_Y.
                    // With UBL_Flip_Y = 2 that becomes 105, 110, 115 and 120 mm, the same rows
                    // that indices 0, 23 and 24 use with a zero offset.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["UBL_Flip_X"] + 148, (int) Properties.Settings.Default["UBL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["UBL_Flip_X"] + 148, (int) Properties.Settings.Default["UBL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["UBL_Flip_X"] + 148, (int) Properties.Settings.Default["UBL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["UBL_Flip_X"] + 148, (int) Properties.Settings.Default["UBL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 5)
            {
                // Index 5 reads the FBL keys. Its base matches index 4, so if the two entries
                // store equal offsets, they print in exactly the same place.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // Changing FBL_Flip_X or FBL_Flip_Y moves only this entry's block, because no
                    // other branch reads the FBL keys.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBL_Flip_X"] + 148, (int) Properties.Settings.Default["FBL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBL_Flip_X"] + 148, (int) Properties.Settings.Default["FBL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBL_Flip_X"] + 148, (int) Properties.Settings.Default["FBL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBL_Flip_X"] + 148, (int) Properties.Settings.Default["FBL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 6)
            {
                // Index 6 reads the HBL key pair. This pair is separate from the HBLF pair used at
                // index 15, so the two entries are positioned independently.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBL_Flip_X"] + 148, (int) Properties.Settings.Default["HBL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBL_Flip_X"] + 148, (int) Properties.Settings.Default["HBL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBL_Flip_X"] + 148, (int) Properties.Settings.Default["HBL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBL_Flip_X"] + 148, (int) Properties.Settings.Default["HBL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 7)
            {
                // Index 7 looks up the SCB offsets only when it is selected. A missing SCB key
                // therefore surfaces only when this entry is printed, not when any other entry is.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // The offsets are whole ints, so this entry moves in 1 mm steps only.
                    // SCB_Flip_X = 1 moves the block from X 148 to 149 mm, and no stored value can
                    // place it at 148.5.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SCB_Flip_X"] + 148, (int) Properties.Settings.Default["SCB_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SCB_Flip_X"] + 148, (int) Properties.Settings.Default["SCB_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SCB_Flip_X"] + 148, (int) Properties.Settings.Default["SCB_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SCB_Flip_X"] + 148, (int) Properties.Settings.Default["SCB_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 8)
            {
                // Index 8 reads MCB_Flip_X and MCB_Flip_Y over the shared base of X 148, Y 103.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // An offset can push the box outside the printable area. For example,
                    // MCB_Flip_Y = 300 starts line one at 403 mm. Drawing there raises no
                    // exception; the text simply does not appear on paper.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MCB_Flip_X"] + 148, (int) Properties.Settings.Default["MCB_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MCB_Flip_X"] + 148, (int) Properties.Settings.Default["MCB_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MCB_Flip_X"] + 148, (int) Properties.Settings.Default["MCB_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["MCB_Flip_X"] + 148, (int) Properties.Settings.Default["MCB_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 9)
            {
                // Index 9 reads the SBL keys each time a page is rendered. New values assigned to
                // Properties.Settings.Default are therefore used by the next print.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SBL_Flip_X"] + 148, (int) Properties.Settings.Default["SBL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SBL_Flip_X"] + 148, (int) Properties.Settings.Default["SBL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SBL_Flip_X"] + 148, (int) Properties.Settings.Default["SBL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SBL_Flip_X"] + 148, (int) Properties.Settings.Default["SBL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 10)
            {
                // Index 10 reads the SONERI key pair. The key prefix is the only part of this
                // branch that differs from index 9.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // The text boxes are read here, while the page is rendered. The printout shows
                    // their contents at that moment.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SONERI_Flip_X"] + 148, (int) Properties.Settings.Default["SONERI_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SONERI_Flip_X"] + 148, (int) Properties.Settings.Default["SONERI_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SONERI_Flip_X"] + 148, (int) Properties.Settings.Default["SONERI_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SONERI_Flip_X"] + 148, (int) Properties.Settings.Default["SONERI_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 11)
            {
                // Index 11 uses the BI key pair over the shared base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // An empty text box draws nothing, and the rows below keep their fixed 5 mm
                    // spacing. For example, a blank line two leaves a 10 mm gap between lines one
                    // and three.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BI_Flip_X"] + 148, (int) Properties.Settings.Default["BI_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BI_Flip_X"] + 148, (int) Properties.Settings.Default["BI_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BI_Flip_X"] + 148, (int) Properties.Settings.Default["BI_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BI_Flip_X"] + 148, (int) Properties.Settings.Default["BI_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 12)

            {
                // Index 12 reads the FBLSOL pair, not the FBL pair read at index 5. The two
                // entries share a base but can be offset differently.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBLSOL_Flip_X"] + 148, (int) Properties.Settings.Default["FBLSOL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBLSOL_Flip_X"] + 148, (int) Properties.Settings.Default["FBLSOL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBLSOL_Flip_X"] + 148, (int) Properties.Settings.Default["FBLSOL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["FBLSOL_Flip_X"] + 148, (int) Properties.Settings.Default["FBLSOL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }

            }
            else if (flipComboBox.SelectedIndex == 13)

            {
                // Index 13 reads the BAFL key pair over the shared X 148, Y 103 base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // All four lines use the same black brush and font, so every entry prints in
                    // identical type and only its position differs.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAFL_Flip_X"] + 148, (int) Properties.Settings.Default["BAFL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAFL_Flip_X"] + 148, (int) Properties.Settings.Default["BAFL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAFL_Flip_X"] + 148, (int) Properties.Settings.Default["BAFL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BAFL_Flip_X"] + 148, (int) Properties.Settings.Default["BAFL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 14)

            {
                // Index 14 reads the DIB key pair. The font, unit and line spacing are the same as
                // in every other branch.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["DIB_Flip_X"] + 148, (int) Properties.Settings.Default["DIB_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["DIB_Flip_X"] + 148, (int) Properties.Settings.Default["DIB_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["DIB_Flip_X"] + 148, (int) Properties.Settings.Default["DIB_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["DIB_Flip_X"] + 148, (int) Properties.Settings.Default["DIB_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 15)
            
            {
                // Index 15 reads the HBLF pair, which is distinct from the HBL pair read at index
                // 6.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBLF_Flip_X"] + 148, (int) Properties.Settings.Default["HBLF_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBLF_Flip_X"] + 148, (int) Properties.Settings.Default["HBLF_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBLF_Flip_X"] + 148, (int) Properties.Settings.Default["HBLF_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["HBLF_Flip_X"] + 148, (int) Properties.Settings.Default["HBLF_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 16)

            {
                // Index 16 reads the ABL pair, which is distinct from the ABPL pair read at index
                // 22. Each of those entries keeps its own offsets.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABL_Flip_X"] + 148, (int) Properties.Settings.Default["ABL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABL_Flip_X"] + 148, (int) Properties.Settings.Default["ABL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABL_Flip_X"] + 148, (int) Properties.Settings.Default["ABL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABL_Flip_X"] + 148, (int) Properties.Settings.Default["ABL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 17)

            {
                // Index 17 reads the JS key pair. Its base and line steps are identical to indices
                // 4 through 22.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["JS_Flip_X"] + 148, (int) Properties.Settings.Default["JS_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["JS_Flip_X"] + 148, (int) Properties.Settings.Default["JS_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["JS_Flip_X"] + 148, (int) Properties.Settings.Default["JS_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["JS_Flip_X"] + 148, (int) Properties.Settings.Default["JS_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 18)
            
            {
                // Index 18 reads the SILK key pair over the shared base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SILK_Flip_X"] + 148, (int) Properties.Settings.Default["SILK_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SILK_Flip_X"] + 148, (int) Properties.Settings.Default["SILK_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SILK_Flip_X"] + 148, (int) Properties.Settings.Default["SILK_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SILK_Flip_X"] + 148, (int) Properties.Settings.Default["SILK_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 19)
            
            {
                // Index 19 reads the BOP key pair over the shared base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BOP_Flip_X"] + 148, (int) Properties.Settings.Default["BOP_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BOP_Flip_X"] + 148, (int) Properties.Settings.Default["BOP_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BOP_Flip_X"] + 148, (int) Properties.Settings.Default["BOP_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["BOP_Flip_X"] + 148, (int) Properties.Settings.Default["BOP_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 20)
            
            {
                // Index 20 reads the SINDH key pair over the shared base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SINDH_Flip_X"] + 148, (int) Properties.Settings.Default["SINDH_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SINDH_Flip_X"] + 148, (int) Properties.Settings.Default["SINDH_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SINDH_Flip_X"] + 148, (int) Properties.Settings.Default["SINDH_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["SINDH_Flip_X"] + 148, (int) Properties.Settings.Default["SINDH_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 21)
            
            {
                // Index 21 reads the NBP key pair over the shared base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["NBP_Flip_X"] + 148, (int) Properties.Settings.Default["NBP_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["NBP_Flip_X"] + 148, (int) Properties.Settings.Default["NBP_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["NBP_Flip_X"] + 148, (int) Properties.Settings.Default["NBP_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["NBP_Flip_X"] + 148, (int) Properties.Settings.Default["NBP_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 22)
            
            {
                // Index 22 reads the ABPL pair and is the last branch using the X 148, Y 103 base.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABPL_Flip_X"] + 148, (int) Properties.Settings.Default["ABPL_Flip_Y"] + 103, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABPL_Flip_X"] + 148, (int) Properties.Settings.Default["ABPL_Flip_Y"] + 108, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABPL_Flip_X"] + 148, (int) Properties.Settings.Default["ABPL_Flip_Y"] + 113, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["ABPL_Flip_X"] + 148, (int) Properties.Settings.Default["ABPL_Flip_Y"] + 118, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            
            else if (flipComboBox.SelectedIndex == 23)
            {
                // Index 23 reads the TMB keys and returns to the X 135, Y 105 base used by index
                // 0. With zero offsets, it prints in the same rows and column as index 0.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // Example: TMB_Flip_X = -5 and TMB_Flip_Y = 0 start line one at (130, 105) mm,
                    // and the remaining lines follow at Y 110, 115 and 120.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TMB_Flip_X"] + 135, (int) Properties.Settings.Default["TMB_Flip_Y"] + 105, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TMB_Flip_X"] + 135, (int) Properties.Settings.Default["TMB_Flip_Y"] + 110, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TMB_Flip_X"] + 135, (int) Properties.Settings.Default["TMB_Flip_Y"] + 115, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TMB_Flip_X"] + 135, (int) Properties.Settings.Default["TMB_Flip_Y"] + 120, 395, 695));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message.ToString());
                }
            }
            else if (flipComboBox.SelectedIndex == 24)
            {
                // Index 24 (TTG) is the last entry handled; any higher index draws nothing. It
                // shares the X 135, Y 105 base with indices 0 and 23.
                var drawFont = new Font("CourierPs", 10);

                try
                {
                    e.Graphics.ResetTransform();
                    e.Graphics.PageUnit = GraphicsUnit.Millimeter;
                    // With TTG_Flip_X = 13 and TTG_Flip_Y = -2, line one starts at (148, 103) mm,
                    // the same spot the shared-base branches use with zero offsets.
                    e.Graphics.DrawString(LineOne_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TTG_Flip_X"] + 135, (int) Properties.Settings.Default["TTG_Flip_Y"] + 105, 395, 695));
                    e.Graphics.DrawString(LineTwo_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TTG_Flip_X"] + 135, (int) Properties.Settings.Default["TTG_Flip_Y"] + 110, 395, 695));
                    e.Graphics.DrawString(LineThree_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TTG_Flip_X"] + 135, (int) Properties.Settings.Default["TTG_Flip_Y"] + 115, 395, 695));
                    e.Graphics.DrawString(LineFour_TxtBox.Text, drawFont, Brushes.Black, new Rectangle((int) Properties.Settings.Default["TTG_Flip_X"] + 135, (int) Properties.Settings.Default["TTG_Flip_Y"] + 120, 395, 695));
                }
                catch (Exception ex)
                {
                    // As in the other branches, the message box reports the failure, and the page
                    // is then ended with whatever was already drawn.
                    MessageBox.Show(ex.Message.ToString());
                }
            }
        }
    }
}
