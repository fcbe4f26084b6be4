using System;
using System.ServiceModel;
using WorldServiceLib;

namespace WorldServiceApp
{
    class Program
    {
        static void Main(string[] args)
        {
            // Null until construction succeeds, so the finally block can tell whether there is a
            // host to close.
            ServiceHost serv = null;
            try
            {
                Console.WriteLine("Starting WorldServiceApp Service");
                serv = new ServiceHost(typeof(WorldDataService));
                serv.Open();

                Console.ReadKey();
            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }
            finally
            {
                if (serv != null)
                {
                    // Closing in finally ends the host whether startup failed or a key was
                    // pressed; a host that faulted while opening is aborted, as Close would throw.
                    if (serv.State == CommunicationState.Faulted)
                    {
                        serv.Abort();
                    }
                    else
                    {
                        serv.Close();
                    }
                }
            }
        }
    }
}
