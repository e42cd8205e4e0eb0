namespace _dorriVex
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Applies the project-wide settings, so it must run before any form is created.
            ApplicationConfiguration.Initialize();
            Application.Run(new Form1());
        }
    }
}
