namespace DamoYijinjing {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Starts the program.
    /// </summary>
    public class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.Run(new Yijinjing());
        }
    }
}
