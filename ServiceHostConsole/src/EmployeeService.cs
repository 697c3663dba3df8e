/*
 * Stores and fetches Employee records by Id through a WCF contract, keeping them in one
 * process-wide dictionary so saves made through any service instance are seen by later reads.
 */
using System.Collections.Concurrent;
using System.ServiceModel;

namespace EmployeeLibrary
{
    public class Employee
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    [ServiceContract]
    public interface IEmployeeService
    {
        [OperationContract]
        Employee GetEmployee(int id);
        [OperationContract]
        void SaveEmployee(Employee employee);
    }

    public class EmployeeService : IEmployeeService
    {
        // Static: the host builds a new instance per session.
        static readonly ConcurrentDictionary<int, Employee> employees = new ConcurrentDictionary<int, Employee>();

        public Employee GetEmployee(int id)
        {
            // Unknown ids return null instead of throwing.
            employees.TryGetValue(id, out Employee employee);
            return employee;
        }

        public void SaveEmployee(Employee employee)
        {
            // Saving an existing Id replaces that record.
            employees[employee.Id] = employee;
        }
    }
}
