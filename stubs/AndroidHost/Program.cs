// Stand-in for the Android device's screen and touch input: reads one command a line and prints the screen after each.
using System;
using System.Text;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            Console.OutputEncoding = Encoding.UTF8;
            var screen = Screen.Start();
            Console.WriteLine(screen.Render());
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                Console.WriteLine("> " + line);
                if (line == "quit")
                {
                    break;
                }
                Console.WriteLine(screen.Execute(line));
            }
            screen.Quit();
        }
    }
}
