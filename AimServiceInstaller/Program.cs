/*
 * Declares an entry point whose body is empty, so running the program does nothing.
 */
namespace Aim.ServiceInstaller
{
    class Program
    {
        /// <summary>
        /// Any arguments are ignored and the process exits immediately.
        /// </summary>
        static void Main(string[] args)
        {
        }
    }
}
