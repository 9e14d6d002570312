/*
 * Entry point. A named mutex lets only one instance run; otherwise the main form runs on an STA
 * thread until it is closed.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace Loader
{    
    static class Program
    {        
        [STAThread]
        static void Main()
        {
            bool mutexCreated;
            var mutex = new System.Threading.Mutex(true, "iQFreeze", out mutexCreated);
            // mutexCreated is false when another process already holds the name. That case shows
            // an error and returns.
            if (!mutexCreated)
            {
                MessageBox.Show("Приложение уже запущено", "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return;
            }
            Application.EnableVisualStyles();            
            Application.SetCompatibleTextRenderingDefault(false);                         
            Application.Run(new MainForm());
            // Keeps the mutex reachable until Run returns, so it isn't collected while the form is
            // open.
            GC.KeepAlive(mutex);
        }
        private static void test()
        {        
            var arraySectors = TmpHelper.readSectors(10);
            CsvHelper csvHelper = new CsvHelper();
            string csvFile = csvHelper.getCsv(arraySectors);
            File.WriteAllText("test.csv", csvFile);
        }

    }
}
