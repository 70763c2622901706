using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenneLor.Properties;
using Xunit;

// The tests share the settings, the data files of the application folder and the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenneLor.Tests
{
    /// <summary>
    /// Starts each test from default settings and no data files, and closes its forms after it.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        protected static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory;

        private readonly List<Form> forms = new List<Form>();

        protected FormTest()
        {
            foreach (string file in new[] { "Accounts.txt", "Balances.txt", "Chequebooks.txt", "GeneratedCheques.txt", "OutgoingChequeRecords.xml",
                "IncomingChequeRecords.xml", "PayeeList.xml", "AddressBook.xml", "Stamp.png", "Sign.png" })
            {
                File.Delete(AppFolder + file);
            }
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            }
            Settings.Default.Save();
        }

        public void Dispose()
        {
            forms.ForEach(form => form.Dispose());
        }

        /// <summary>
        /// Shows a form, as the program does, so that its Load runs and its buttons can be clicked.
        /// </summary>
        protected T Show<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string method, params object[] arguments)
        {
            try
            {
                return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, arguments);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Runs open and answers each dialog it shows, in turn, with the next answer. A dialog
        /// beyond the answers is closed, and fails the test.
        /// </summary>
        protected static void Answer(Action open, params Action<Form>[] answers)
        {
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Visible && !seen.Contains(form));
                    if (dialog != null)
                    {
                        seen.Add(dialog);
                        (next < answers.Length ? answers[next] : form => form.Close())(dialog);
                        next++;
                    }
                };
                timer.Start();
                open();
            }
            Assert.Equal(answers.Length, next);
        }

        /// <summary>
        /// Fills a dialog's text boxes in order and clicks the button with the given text.
        /// </summary>
        protected static Action<Form> Fill(string button, params string[] values)
        {
            return dialog =>
            {
                TextBox[] boxes = All<TextBox>(dialog).ToArray();
                for (int i = 0; i < values.Length; i++)
                {
                    boxes[i].Text = values[i];
                }
                Click(button)(dialog);
            };
        }

        protected static Action<Form> Click(string button)
        {
            return dialog => All<Button>(dialog).First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        protected static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control control in parent.Controls)
            {
                if (control is T)
                {
                    yield return (T)control;
                }
                foreach (T child in All<T>(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Prints the document to a preview and returns its first page as a bitmap of one pixel
        /// for each hundredth of an inch.
        /// </summary>
        protected static Bitmap PrintPreview(PrintDocument document)
        {
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            PaperSize paper = document.DefaultPageSettings.PaperSize;
            return new Bitmap(controller.GetPreviewPageInfo()[0].Image, paper.Width, paper.Height);
        }

        /// <summary>
        /// The dark pixels in a rectangle of a preview page, given in hundredths of an inch.
        /// </summary>
        protected static int Ink(Bitmap page, int x, int y, int width, int height)
        {
            int ink = 0;
            for (int px = x; px < x + width; px++)
            {
                for (int py = y; py < y + height; py++)
                {
                    if (page.GetPixel(px, py).GetBrightness() < 0.5)
                    {
                        ink++;
                    }
                }
            }
            return ink;
        }
    }
}
