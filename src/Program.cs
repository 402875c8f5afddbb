/*
 * Starts a Windows Forms application around a single MDIMain window and keeps shared state in
 * public static fields that other forms read and write while it runs. Main only assigns MainForm.
 * The other fields keep their defaults (null, zero, false, Color.Empty) until other code assigns
 * them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Client_Application__Socket
{
    static class Program
    {
        public static string UName;
        public static string PWord;
        public static string ServerIP;
        public static string Port;
        public static string AppPath;
        public static string StrCol;
        /// <summary>
        /// Both arrays start with 100 slots: the market watch sizes TotalRows to the feed's first
        /// packet, and RWS is replaced by each read of RowSettings.txt.
        /// </summary>
        public static string[] TotalRows = new string[100];
        public static string[] RWS = new string[100];
        /// <summary>
        /// Holds the one MDIMain instance that Main creates. Other code can reach the main window
        /// through it.
        /// </summary>
        public static MDIMain MainForm;
        public static Color MWFColor;
        public static Color MWBColor;
        public static Color BackHigh;
        public static Color BackLow;
        public static Color ForeHigh;
        public static Color ForeLow;
        public static Font MWFont;
        public static int TotItem;
        public static bool DispCol;
        public static bool logindone;
        public static bool RowChange;

        public static string AItem1;
        public static string AItem2;
        public static string AItem3;
        public static string AItem4;
        public static string AItem5;
        public static string AItem6;
        public static string AItem7;

        public static string Item1;
        public static string Item2;
        public static string Item3;
        public static string Item4;
        public static string Item5;
        public static string Item6;
        public static string Item7;

        public static decimal ItemVal1;
        public static decimal ItemVal2;
        public static decimal ItemVal3;
        public static decimal ItemVal4;
        public static decimal ItemVal5;
        public static decimal ItemVal6;
        public static decimal ItemVal7;

        public static decimal NewVal1;
        public static decimal NewVal2;
        public static decimal NewVal3;
        public static decimal NewVal4;
        public static decimal NewVal5;
        public static decimal NewVal6;
        public static decimal NewVal7;
        public static string RowStr;
        public static int ScreenW;
        public static int ScreenH;

        /// <summary>
        /// The Windows Forms UI thread must run in a single-threaded apartment for features such as
        /// the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws InvalidOperationException once a window exists.
            Application.SetCompatibleTextRenderingDefault(false);
            // MainForm is assigned before Run, so the main window is reachable while the message
            // loop runs. Run blocks until this form closes, and then Main returns.
            MainForm = new MDIMain();
            Application.Run(MainForm);
        }
    }
}
