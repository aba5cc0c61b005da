/*
 * Console entry point that only prints a greeting and uses no service interface.
 */
namespace Services;

internal class Program
{
    static void Main(string[] args)
    {
        System.Console.WriteLine("Hello, World!");
    }
}
