using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelbeVex.Example
{
    // Plays the caller's part: a main window with the delving-info window beside it, showing the
    // command-line arguments one a line.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Form mainForm = new Form();
            mainForm.Text = "Delving Info Example";
            mainForm.Shown += delegate
            {
                DelvingInfo.SetParentForm(mainForm);
                DelvingInfo.ShowWindow();
                DelvingInfo.SetDelvingText(new List<string>(args));
            };
            Application.Run(mainForm);
        }
    }
}
