/*
 * Publishes the EmployeeLibrary.EmployeeService WCF service on one TCP and one HTTP base address,
 * keeps it open until a line is entered, then closes it. Any exception prints its message.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace ServiceHostConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                var svcType = typeof(EmployeeLibrary.EmployeeService);
                Uri tcpBaseAddress = new Uri("net.tcp://localhost:8010/EmployeeService");
                Uri httpBaseAddress = new Uri("http://localhost:8000/EmployeeService");

                ServiceHost svcHost = new ServiceHost(svcType, tcpBaseAddress, httpBaseAddress);
                svcHost.Open();
                Console.WriteLine("Published");
                // Blocks here so the service stays reachable until input arrives.
                Console.ReadLine();
                svcHost.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Waits so the error message stays visible before exit.
                Console.ReadLine();
            }
        }
    }
}
