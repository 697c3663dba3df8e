using System;

using System.ServiceModel;


using CalculatorLibrary;
using System.ServiceModel.Description;

namespace CalculatorHostConsole
{
    class Program
    {
        static void Main(string[] args)
        {
            // The host treats this type as the service implementation and builds a new instance of
            // it according to the service behavior settings.
            Type service = typeof(Calculator);
            // ServiceHost accepts only one base address per scheme, so TCP and HTTP each get a
            // single address.
            Uri tcpUrl = new Uri(
               "net.tcp://localhost:8010/Calculator");
            Uri httpUrl = new Uri(
                "http://localhost:8000/Calculator");


            // Create the ServiceHost.
            ServiceHost host = new ServiceHost(service, tcpUrl, httpUrl);

            // Open the ServiceHost to start listening for messages.
            host.Open();

            // The service can now be accessed.
            Console.WriteLine("Published");

            // Wait for the user to terminate the service.
            Console.ReadLine();

            // Close the ServiceHost.
            host.Close();
        }
    }
}
