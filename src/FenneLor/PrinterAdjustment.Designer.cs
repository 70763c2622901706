using System.Drawing;
using System.Windows.Forms;

namespace FenneLor
{
    partial class PrinterAdjustment
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBox1;
        private CheckBox Rotate_ChkBox;
        private TextBox PayeeX;
        private TextBox PayeeY;
        private TextBox WordsX;
        private TextBox WordsY;
        private TextBox DateX;
        private TextBox DateY;
        private TextBox FigureX;
        private TextBox FigureY;
        private TextBox CrossX;
        private TextBox CrossY;
        private TextBox APX;
        private TextBox APY;
        private TextBox CashClearingX;
        private TextBox CashClearingY;
        private TextBox StampX;
        private TextBox StampY;
        private TextBox SignX;
        private TextBox SignY;
        private Button button1;
        private Button button2;
        // The offset boxes in the order of Settings.Fields, X then Y of each.
        private TextBox[] Offset_Boxes;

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
            this.comboBox1 = new ComboBox();
            this.Rotate_ChkBox = new CheckBox();
            this.PayeeX = new TextBox();
            this.PayeeY = new TextBox();
            this.WordsX = new TextBox();
            this.WordsY = new TextBox();
            this.DateX = new TextBox();
            this.DateY = new TextBox();
            this.FigureX = new TextBox();
            this.FigureY = new TextBox();
            this.CrossX = new TextBox();
            this.CrossY = new TextBox();
            this.APX = new TextBox();
            this.APY = new TextBox();
            this.CashClearingX = new TextBox();
            this.CashClearingY = new TextBox();
            this.StampX = new TextBox();
            this.StampY = new TextBox();
            this.SignX = new TextBox();
            this.SignY = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            //
            // comboBox1
            //
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(12, 12);
            this.comboBox1.Size = new Size(330, 21);
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.Controls.Add(this.comboBox1);
            //
            // the offsets: a row per field, X then Y
            //
            this.Controls.Add(new Label { Text = "X", Location = new Point(130, 45), AutoSize = true });
            this.Controls.Add(new Label { Text = "Y", Location = new Point(220, 45), AutoSize = true });
            this.Offset_Boxes = new TextBox[] { this.PayeeX, this.PayeeY, this.WordsX, this.WordsY, this.DateX, this.DateY, this.FigureX, this.FigureY, this.CrossX, this.CrossY, this.APX, this.APY, this.CashClearingX, this.CashClearingY, this.StampX, this.StampY, this.SignX, this.SignY };
            string[] names = { "Payee", "Amount in Words", "Date", "Figures", "Cross", "A/C Payee", "Cash / Clearing", "Stamp", "Signature" };
            for (int i = 0; i < this.Offset_Boxes.Length; i++)
            {
                int row = 68 + 28 * (i / 2);
                if (i % 2 == 0)
                {
                    this.Controls.Add(new Label { Text = names[i / 2], Location = new Point(12, row + 3), AutoSize = true });
                }
                this.Offset_Boxes[i].Location = new Point(130 + 90 * (i % 2), row);
                this.Offset_Boxes[i].Size = new Size(80, 20);
                this.Controls.Add(this.Offset_Boxes[i]);
            }
            //
            // Rotate_ChkBox
            //
            this.Rotate_ChkBox.Text = "Rotate A/C Payee";
            this.Rotate_ChkBox.Location = new Point(12, 325);
            this.Rotate_ChkBox.AutoSize = true;
            this.Controls.Add(this.Rotate_ChkBox);
            //
            // button1
            //
            this.button1.Text = "Save";
            this.button1.Location = new Point(130, 360);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.Controls.Add(this.button1);
            //
            // button2
            //
            this.button2.Text = "Default";
            this.button2.Location = new Point(220, 360);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.Controls.Add(this.button2);
            //
            // PrinterAdjustment
            //
            this.ClientSize = new Size(354, 400);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Printer Adjustment";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
