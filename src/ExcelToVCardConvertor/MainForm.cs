/*
 * Lets a user open a workbook, pick a sheet, map vCard properties to its columns in a grid, and
 * write each row as a vCard 3.0 card. Program's static fields carry the state: opening stores the
 * path, picking a sheet loads the table, and saving reads that table.
 */
using MiniExcelLibs;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ExcelToVCardConvertor
{
    /// <summary>
    /// Main window: saves a sheet's rows as vCards.
    /// </summary>
    class MainForm : Form
    {
        ComboBox cmbSheets = new ComboBox { Dock = DockStyle.Top };

        public MainForm()
        {
            // Rows are appended in this order, so FN sits at index 0 and TEL at index 1.
            Program.lstMapping.AddRange("FN TEL EMAIL ORG ADR NOTE".Split(' ').Select(property => new MappingClass { VCardProperty = property }));
            cmbSheets.SelectedIndexChanged += (s, e) => Program.dtt =
                MiniExcel.QueryAsDataTable(Program.InputExcel, true, Program.selectedSheet = cmbSheets.Text);
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = new BindingSource(Program.lstMapping, null) });
            AddButton("Save vCards", new SaveFileDialog(), SaveVCards);
            Controls.Add(cmbSheets);
            AddButton("Open Excel", new OpenFileDialog(), OpenWorkbook);
        }

        void AddButton(string text, FileDialog dialog, Action<string> job)
        {
            Button button = new Button { Text = text, Dock = DockStyle.Top };
            button.Click += (s, e) => dialog.ShowDialog();
            // The job runs only when the user confirms the dialog, so cancelling does nothing.
            dialog.FileOk += (s, e) => job(dialog.FileName);
            Controls.Add(button);
        }

        public void OpenWorkbook(string path)
        {
            cmbSheets.DataSource = MiniExcel.GetSheetNames(Program.InputExcel = path);
        }

        public void SaveVCards(string path)
        {
            // A property is written only when its column exists and the cell is not empty, so a
            // row with Name Bob and a blank Tel gives only FN:Bob.
            File.WriteAllText(path, string.Concat(Program.dtt.Rows.Cast<DataRow>().Select(row => "BEGIN:VCARD\r\nVERSION:3.0\r\n"
                + string.Concat(Program.lstMapping
                    .Where(mapping => Program.dtt.Columns.IndexOf(mapping.ExcelColumn) >= 0 && row[mapping.ExcelColumn].ToString() != "")
                    .Select(mapping => mapping.VCardProperty + ":" + row[mapping.ExcelColumn] + "\r\n"))
                + "END:VCARD\r\n")));
        }
    }
}
