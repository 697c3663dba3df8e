/*
 * Supplies one fixed greeting string to callers.
 */
namespace HelloWorldLib
{
    public class GreetingProvider
    {
        /// <summary>
        /// Returns the same constant on every call, never null.
        /// </summary>
        public string HelloWorld()
        {
            return "Hello from Windows Forms";
        }
    }
}
