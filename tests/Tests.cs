/*
 * Tests run each service assembly as a mono process and call it over TCP and HTTP; Host<T> waits
 * for readiness, opens one channel per binding, runs the calls, then always stops the process.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using CalculatorLibrary;
using EmployeeLibrary;
using HelloWorldLib;
using Xunit;

// One class: the two hosts share their ports.
public class Tests
{
    [Fact]
    public void GreetingProviderGreets()
    {
        Assert.Equal("Hello from Windows Forms", new GreetingProvider().HelloWorld());
    }

    [Fact]
    public void CalculatorHostServesTcpAndHttp()
    {
        Host<ICalculator>(typeof(Calculator), (tcp, http) =>
        {
            Assert.Equal(6.5, tcp.Add(2.5, 4));
            Assert.Equal(3.5, http.Divide(7, 2));
        });
    }

    [Fact]
    public void EmployeeHostSavesOverTcpAndReadsOverHttp()
    {
        Host<IEmployeeService>(typeof(EmployeeService), (tcp, http) =>
        {
            tcp.SaveEmployee(new Employee { Id = 7, Name = "Ann" });
            Assert.Equal("Ann", http.GetEmployee(7).Name);
            Assert.Null(http.GetEmployee(8));
        });
    }

    static void Host<T>(Type service, Action<T, T> calls)
    {
        var host = Process.Start(new ProcessStartInfo("mono", service.Assembly.Location) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        try
        {
            // Any first output line other than Published fails the test before a channel opens.
            Assert.Equal("Published", host.StandardOutput.ReadLine());
            calls(ChannelFactory<T>.CreateChannel(new NetTcpBinding(), new EndpointAddress("net.tcp://localhost:8010/" + service.Name)),
                ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress("http://localhost:8000/" + service.Name)));
        }
        finally
        {
            // Runs even when the calls fail, so the host is always told to stop; the test fails if
            // it has not exited within 90 seconds.
            host.StandardInput.WriteLine();
            Assert.True(host.WaitForExit(90000));
        }
    }
}
