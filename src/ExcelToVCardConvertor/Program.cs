/*
 * Starts the Windows Forms app on an STA thread, running MainForm until it closes; public static
 * fields hold process-wide state any code may read or replace.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace ExcelToVCardConvertor
{
    static class Program
    {
        public static ArrayList arrSheets = new ArrayList();


        public static bool isDemo = false;
        public static string InputExcel = string.Empty;
        public static List<MappingClass> lstMapping = new List<MappingClass>();
        public static bool show = false;
        public static string selectedSheet = string.Empty;
        public static DataTable dtt = new DataTable();
        public static string ExcelFileName;

        public static DataTable sheets1 = new DataTable();
        public static string selectedSheet1 = string.Empty;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Blocks in the message loop until MainForm closes; Main then returns.
            Application.Run(new MainForm());

        }
    }
}
