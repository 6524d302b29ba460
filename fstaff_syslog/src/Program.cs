using System.ServiceProcess;

namespace SytaZo.FIREWALLstaff.fstaff_syslog
{
    static class Program
    {
        /// <summary> 
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            // Blocks until the service stops; only the Service Control Manager can start it.
            ServiceBase.Run(new ServiceBase[]
            {
                new ServiceMain()
            });
        }
    }
}
