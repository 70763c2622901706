/*
 * Handles two menu commands on the main cheque form: choosing a stored print font for the selected
 * bank, and printing a run of cheques from a spreadsheet. Both depend on the bank combo box text.
 * The font handler reads that text to pick a settings key and a form field. The batch handler
 * writes the text for each row, fills date, payee and amount, then calls the single-cheque print
 * handler. Settings.Default is shared state: it holds the per-bank fonts and the DoNotAsk and
 * Btn_No flags that the batch loop reads after each cheque and resets itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FenneLor.Properties;

namespace FenneLor
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Each branch pairs one exact combo box text with one settings key and one form field. The
		/// dialog starts from the stored font, and only OK commits a new one. Text that matches
		/// none of the branches, including an empty selection, reaches the final else and changes
		/// nothing.
		/// </summary>
		private void setFontToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// String equality here is exact and case-sensitive, so the trailing period and the
			// spacing in each bank text must match the combo box entry.
			if (this.BankListGroupedComboBox.Text == "Meezan Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				// The indexer needs a property with this exact name in the application settings,
				// and its stored value must be a Font for the cast to succeed.
				Font currentFont = (Font)Settings.Default["MZ_Font"];
				fontDialog.Font = currentFont;
				// Cancel or close leaves both the field and the saved setting as they were.
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					// Updating the field keeps the form's in-memory copy equal to the value about
					// to be saved, so the rest of this session sees the new font without reloading
					// settings.
					this.MZ_Font = fontDialog.Font;
					Settings.Default["MZ_Font"] = this.MZ_Font;
					// Without Save the new font would hold only in memory and would not be there
					// on the next start.
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Bank Al-Habib Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["BAHL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.BAHL_Font = fontDialog.Font;
					Settings.Default["BAHL_Font"] = this.BAHL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Habib Metropolitan Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["HMB_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.HMB_Font = fontDialog.Font;
					Settings.Default["HMB_Font"] = this.HMB_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Askari Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["AKBL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.AKBL_Font = fontDialog.Font;
					Settings.Default["AKBL_Font"] = this.AKBL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "United Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["UBL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.UBL_Font = fontDialog.Font;
					Settings.Default["UBL_Font"] = this.UBL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Faysal Bank Limited (Islamic).")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["FBL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.FBL_Font = fontDialog.Font;
					Settings.Default["FBL_Font"] = this.FBL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Habib Bank Limited (Islamic).")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["HBL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.HBL_Font = fontDialog.Font;
					Settings.Default["HBL_Font"] = this.HBL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Standard Chartered Bank (Saadiq).")
			{
				// Every branch differs only in its combo text, key and field. A new bank needs its
				// own branch here and a code in the batch switch below, or it falls through to the
				// warning.
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["SCB_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.SCB_Font = fontDialog.Font;
					Settings.Default["SCB_Font"] = this.SCB_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Muslim Commercial Bank.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["MCB_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.MCB_Font = fontDialog.Font;
					Settings.Default["MCB_Font"] = this.MCB_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Summit Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["SBL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.SBL_Font = fontDialog.Font;
					Settings.Default["SBL_Font"] = this.SBL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Soneri Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["SONERI_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.SONERI_Font = fontDialog.Font;
					Settings.Default["SONERI_Font"] = this.SONERI_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Bank Islami Pakistan Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["BI_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.BI_Font = fontDialog.Font;
					Settings.Default["BI_Font"] = this.BI_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Faysal Bank Limited (Solitaire).")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["FBLSOL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.FBLSOL_Font = fontDialog.Font;
					Settings.Default["FBLSOL_Font"] = this.FBLSOL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Bank Alfalah Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["BAFL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.BAFL_Font = fontDialog.Font;
					Settings.Default["BAFL_Font"] = this.BAFL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Dubai Islamic Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["DIB_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.DIB_Font = fontDialog.Font;
					Settings.Default["DIB_Font"] = this.DIB_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "HBL Freedom.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["HBLF_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.HBLF_Font = fontDialog.Font;
					Settings.Default["HBLF_Font"] = this.HBLF_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Allied Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["ABL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.ABL_Font = fontDialog.Font;
					Settings.Default["ABL_Font"] = this.ABL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "JS Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["JS_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.JS_Font = fontDialog.Font;
					Settings.Default["JS_Font"] = this.JS_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Silk Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["SILK_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.SILK_Font = fontDialog.Font;
					Settings.Default["SILK_Font"] = this.SILK_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Bank of Punjab Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["BOP_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.BOP_Font = fontDialog.Font;
					Settings.Default["BOP_Font"] = this.BOP_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Sindh Bank Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["SINDH_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.SINDH_Font = fontDialog.Font;
					Settings.Default["SINDH_Font"] = this.SINDH_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "National Bank of Pakistan.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["NBP_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.NBP_Font = fontDialog.Font;
					Settings.Default["NBP_Font"] = this.NBP_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Al-Baraka Bank Pakistan Limited.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["ABPL_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.ABPL_Font = fontDialog.Font;
					Settings.Default["ABPL_Font"] = this.ABPL_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else if (this.BankListGroupedComboBox.Text == "Telenor Microfinance Bank.")
			{
				FontDialog fontDialog = new FontDialog();
				Font currentFont = (Font)Settings.Default["TMB_Font"];
				fontDialog.Font = currentFont;
				if (fontDialog.ShowDialog() == DialogResult.OK)
				{
					this.TMB_Font = fontDialog.Font;
					Settings.Default["TMB_Font"] = this.TMB_Font;
					Settings.Default.Save();
					MessageBox.Show("Settings Saved.", "Font Saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			else
			{
				// This warning is the only outcome when no known bank is selected; no dialog opens
				// and no setting is written.
				MessageBox.Show("Select Bank First. Changing Font may change cheque format settings.", "Select Bank", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Flow: pick a file, refuse a locked file, load it as a table, then handle rows in order.
		/// For each usable row it sets the controls and calls the manual print handler, so every
		/// row prints exactly as a user click would with the same inputs. Any exception stops the
		/// whole batch at that row; cheques already printed stay printed.
		/// </summary>
		private void batchPrintToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen path is kept in a form field, so it is still there after this handler
				// returns.
				this.load_excel_path = openFileDialog.FileName;
			}
			else
			{
				// Cancelling the file dialog leaves every control and setting untouched.
				return;
			}
			try
			{
				FileInfo file = new FileInfo(this.load_excel_path);
				// A locked file shows this message only. DoNotAsk is not reset on this path
				// because the reset sits after the loop in the other branch.
				if (this.IsFileLocked(file))
				{
					MessageBox.Show("Please close Batch Print Excel File.", "File is in Use", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					// The table must have columns named Bank, Date, Payee and Amount. A missing
					// name makes the row indexer throw, which lands in the catch and ends the
					// batch.
					DataTable dataTable = this.ConvertExcelToDataTable(this.load_excel_path);
					for (int i = 0; i < dataTable.Rows.Count; i++)
					{
						// A blank or DBNull cell becomes an empty string through ToString, so such
						// a row is skipped silently, with no warning and no print.
						string bankCode = dataTable.Rows[i]["Bank"].ToString();
						if (!string.IsNullOrEmpty(bankCode))
						{
							// Codes are matched exactly, so "mbl" or "MBL " with a space fall to
							// default. The codes here are separate from the settings keys in the
							// font handler. For example, "SBL" selects the text whose font key is
							// SONERI_Font, not SBL_Font, and "JSBL" selects the text keyed
							// JS_Font.
							switch (bankCode)
							{
							case "MBL":
								this.BankListGroupedComboBox.Text = "Meezan Bank Limited.";
								break;
							case "BAHL":
								this.BankListGroupedComboBox.Text = "Bank Al-Habib Limited.";
								break;
							case "HMB":
								this.BankListGroupedComboBox.Text = "Habib Metropolitan Bank Limited.";
								break;
							case "AKBL":
								this.BankListGroupedComboBox.Text = "Askari Bank Limited.";
								break;
							case "UBL":
								this.BankListGroupedComboBox.Text = "United Bank Limited.";
								break;
							case "FBLI":
								this.BankListGroupedComboBox.Text = "Faysal Bank Limited (Islamic).";
								break;
							case "HBLI":
								this.BankListGroupedComboBox.Text = "Habib Bank Limited (Islamic).";
								break;
							case "SCB":
								this.BankListGroupedComboBox.Text = "Standard Chartered Bank (Saadiq).";
								break;
							case "MCB":
								this.BankListGroupedComboBox.Text = "Muslim Commercial Bank.";
								break;
							case "SMBL":
								this.BankListGroupedComboBox.Text = "Summit Bank Limited.";
								break;
							case "SBL":
								this.BankListGroupedComboBox.Text = "Soneri Bank Limited.";
								break;
							case "BIPL":
								this.BankListGroupedComboBox.Text = "Bank Islami Pakistan Limited.";
								break;
							case "FBLSOL":
								this.BankListGroupedComboBox.Text = "Faysal Bank Limited (Solitaire).";
								break;
							case "BAFL":
								this.BankListGroupedComboBox.Text = "Bank Alfalah Limited.";
								break;
							case "DIB":
								this.BankListGroupedComboBox.Text = "Dubai Islamic Bank Limited.";
								break;
							case "HBLF":
								this.BankListGroupedComboBox.Text = "HBL Freedom.";
								break;
							case "ABL":
								this.BankListGroupedComboBox.Text = "Allied Bank Limited.";
								break;
							case "JSBL":
								this.BankListGroupedComboBox.Text = "JS Bank Limited.";
								break;
							case "SILK":
								this.BankListGroupedComboBox.Text = "Silk Bank Limited.";
								break;
							case "BOP":
								this.BankListGroupedComboBox.Text = "Bank of Punjab Limited.";
								break;
							case "SINDH":
								this.BankListGroupedComboBox.Text = "Sindh Bank Limited.";
								break;
							case "NBP":
								this.BankListGroupedComboBox.Text = "National Bank of Pakistan.";
								break;
							case "ABPL":
								this.BankListGroupedComboBox.Text = "Al-Baraka Bank Pakistan Limited.";
								break;
							case "TMB":
								this.BankListGroupedComboBox.Text = "Telenor Microfinance Bank.";
								break;
							// This second code sets the same combo text as the case above, so rows
							// with either code print with the same layout and font.
							case "TTG":
								this.BankListGroupedComboBox.Text = "Telenor Microfinance Bank.";
								break;
							// An unknown code shows a warning and skips the row, so no cheque is
							// printed with the layout of the bank the combo box held before.
							default:
								MessageBox.Show("No Bank Detected, Please use exact name of the bank as in the software.", "Bank not detected", MessageBoxButtons.OK, MessageBoxIcon.Question);
								// Inside a switch that sits within a loop, continue targets the
								// for loop. The date, payee and amount assignments and the print
								// call are all skipped for this row.
								continue;
							}
							// The date text is parsed with the current culture. An empty or
							// unreadable date throws FormatException, which ends the batch in the
							// catch after any earlier rows have printed.
							this.dateTimePicker1.Value = Convert.ToDateTime(dataTable.Rows[i]["Date"].ToString());
							// Payee and amount are copied as raw cell text, with no trimming or
							// number check here, before the print handler runs.
							this.comboBox2.Text = dataTable.Rows[i]["Payee"].ToString();
							this.textBox2.Text = dataTable.Rows[i]["Amount"].ToString();
							// The menu click's sender and event args are passed straight through,
							// so the print handler runs with the form in the state set just above.
							this.print_button1_Click(sender, e);
							CustomDialog customDialog = new CustomDialog();
							// The prompt after each cheque appears only while DoNotAsk is false.
							// Once it becomes true, the remaining rows print one after another
							// without pausing.
							if (!(bool)Settings.Default["DoNotAsk"])
							{
								customDialog.ShowDialog();
								customDialog.Dispose();
								// Btn_No is read from settings after the dialog closes. It is
								// cleared and saved before leaving, so the next batch does not
								// stop at its first cheque.
								if ((bool)Settings.Default["Btn_No"])
								{
									Settings.Default["Btn_No"] = false;
									Settings.Default.Save();
									// This break is outside the switch, so it leaves the for loop
									// itself. The rows after this one are not printed, and the
									// completion message below still shows.
									break;
								}
							}
						}
					}
					// The same message appears whether every row printed, the user stopped early,
					// or every row was skipped.
					MessageBox.Show("Batch Printing Simple - Completed", "Completed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Resetting DoNotAsk after each finished batch means a choice to stop
					// prompting lasts for one batch only. An exception skips this reset.
					Settings.Default["DoNotAsk"] = false;
					Settings.Default.Save();
				}
			}
			catch (Exception ex)
			{
				// The message joins the exception text with the value from GetLineNumber. Nothing
				// printed before the failure is rolled back, and DoNotAsk keeps whatever value it
				// had.
				int lineNumber = this.GetLineNumber(ex);
				MessageBox.Show(ex.Message.ToString() + " occured at " + lineNumber);
			}
		}
	}
}
