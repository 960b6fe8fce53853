using log4net.Config;
using System;
using System.Windows.Forms;

namespace SplitThis
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure();
            // There is no COM under Mono: the stand-in in stubs/ serves BelreBex's TIFFUtils.
            if (Type.GetType("Mono.Runtime") != null)
                Stubs.TIFFUtilsServer.Register();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (frmBarcodeRecognizer form = new frmBarcodeRecognizer())
            {
                form.Init();
                if (!form.IsDisposed)
                    Application.Run(form);
            }
        }
    }
}
