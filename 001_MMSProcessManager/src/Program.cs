/*
 * Entry point that runs the tray view's message loop on an STA thread; an exception from building
 * the view or from the loop is passed to ex.Log(true) and shown in an error box, and the program
 * then ends.
 */
using System;
using System.Windows.Forms;

namespace MMSProcessManager
{
    //starts the tray program
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.Run(new MMSTrayView());
            }
            catch (Exception ex)
            {
                ex.Log(true);
                MessageBox.Show("Error starting MS Process Manager! Check the event viewer log for detailed error info." + Environment.NewLine + ex.Message, "MS Process Manager", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
