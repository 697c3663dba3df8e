/*
 * Declares a WCF contract for four arithmetic operations on doubles, implemented by applying the
 * matching operator to both arguments.
 */
using System.ServiceModel;

namespace CalculatorLibrary
{
    [ServiceContract]
    public interface ICalculator
    {
        [OperationContract]
        double Add(double a, double b);
        [OperationContract]
        double Subtract(double a, double b);
        [OperationContract]
        double Multiply(double a, double b);
        [OperationContract]
        double Divide(double a, double b);
    }

    public class Calculator : ICalculator
    {
        public double Add(double a, double b) { return a + b; }
        public double Subtract(double a, double b) { return a - b; }
        public double Multiply(double a, double b) { return a * b; }
        /// <summary>
        /// Dividing by zero returns infinity or NaN rather than throwing.
        /// </summary>
        public double Divide(double a, double b) { return a / b; }
    }
}
