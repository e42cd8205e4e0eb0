namespace _dorriVex
{
    /// <summary>
    /// The program-wide Windows Forms settings that Program.Main applies before any form is created.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
