/*
 * Checks that the form writes one card per sheet row and leaves out properties whose cells are
 * empty.
 */
using ExcelToVCardConvertor;
using System;
using System.IO;

static class Test
{
    static int Main()
    {
        string path = Path.GetTempFileName();
        MainForm form = new MainForm();
        form.OpenWorkbook("tests/contacts.xlsx");
        Program.lstMapping[0].ExcelColumn = "Name";
        Program.lstMapping[1].ExcelColumn = "Tel";
        form.SaveVCards(path);
        // The expected text gives Ann both FN and TEL but Bob only FN, so his empty Tel cell must
        // be skipped.
        int failed = File.ReadAllText(path) == "BEGIN:VCARD\r\nVERSION:3.0\r\nFN:Ann\r\nTEL:1\r\nEND:VCARD\r\nBEGIN:VCARD\r\nVERSION:3.0\r\nFN:Bob\r\nEND:VCARD\r\n" ? 0 : 1;
        Console.WriteLine("{0} passed, {1} failed", 1 - failed, failed);
        return failed;
    }
}
