using System;
using System.Configuration;
using System.Drawing;

namespace FenneLor.Properties
{
    /// <summary>
    /// The user's settings. Every key the program reads or writes through Settings.Default["key"]
    /// is registered here from one table, user-scoped and stored by the local file provider.
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The settings-key prefix of each bank, in the order of clsBanksList and of the
        /// PrinterAdjustment index chain.
        /// </summary>
        public static readonly string[] BankPrefixes =
        {
            "MZ", "BAHL", "HMB", "AKBL", "UBL", "FBL", "HBL", "SCB", "MCB", "SBL", "SONERI", "BI", "FBLSOL",
            "BAFL", "DIB", "HBLF", "ABL", "JS", "SILK", "BOP", "Sindh", "NBP", "ABPL", "TMB", "TTG"
        };

        /// <summary>
        /// The base X and Y of each bank's cheque, as the printer adjustment reset writes them.
        /// </summary>
        private static readonly int[,] BasePositions =
        {
            { 122, 62 }, { 124, 67 }, { 126, 65 }, { 124, 67 }, { 124, 67 }, { 124, 61 }, { 128, 66 }, { 124, 65 },
            { 124, 65 }, { 124, 65 }, { 124, 65 }, { 121, 61 }, { 124, 70 }, { 124, 65 }, { 124, 67 }, { 128, 69 },
            { 127, 67 }, { 127, 67 }, { 127, 67 }, { 123, 65 }, { 122, 62 }, { 122, 62 }, { 122, 62 }, { 122, 62 },
            { 122, 62 }
        };

        /// <summary>
        /// The cheque fields whose position the user adjusts, as spelled in the keys P_FieldX/Y.
        /// </summary>
        public static readonly string[] Fields = { "Payee", "Words", "Date", "Figures", "Cross", "AP", "CashClearing", "Stamp", "Sign" };

        // Made after the tables above, which its constructor reads.
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        private readonly LocalFileSettingsProvider provider = new LocalFileSettingsProvider();

        public Settings()
        {
            provider.Initialize("LocalFileSettingsProvider", null);
            Providers.Add(provider);
            Add("sT", typeof(string), "");
            foreach (string name in new[] { "Locale", "saveCheckBoxChecked", "PaisasCheckBoxChecked", "DoNotAsk", "Btn_No" })
            {
                Add(name, typeof(bool), "False");
            }

            for (int bank = 0; bank < BankPrefixes.Length; bank++)
            {
                string prefix = BankPrefixes[bank];
                Add(prefix + "_X", typeof(int), BasePositions[bank, 0].ToString());
                Add(prefix + "_Y", typeof(int), BasePositions[bank, 1].ToString());
                foreach (string field in Fields)
                {
                    Add(prefix + "_" + field + "X", typeof(int), "0");
                    Add(prefix + "_" + field + "Y", typeof(int), "0");
                }
                Add(prefix + "_ACPayee_Rotate", typeof(bool), "True");
                // The font and flip-side keys are spelled with the prefix upper-cased, as MainForm
                // reads them ("SINDH_Font").
                Add(prefix.ToUpperInvariant() + "_Font", typeof(Font), "Verdana, 10pt");
                Add(prefix.ToUpperInvariant() + "_Flip_X", typeof(int), "0");
                Add(prefix.ToUpperInvariant() + "_Flip_Y", typeof(int), "0");
            }
        }

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        private void Add(string name, Type type, string defaultValue)
        {
            SettingsAttributeDictionary attributes = new SettingsAttributeDictionary();
            attributes.Add(typeof(UserScopedSettingAttribute), new UserScopedSettingAttribute());
            Properties.Add(new SettingsProperty(name, type, provider, false, defaultValue, SettingsSerializeAs.String, attributes, false, false));
        }
    }
}
