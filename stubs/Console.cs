// Stand-in for the Windows console window that 006 resizes, compiled into 006 only: Mono's terminal
// driver cannot set WindowHeight, so the new height goes to the terminal as the xterm window-size
// request, which an xterm-compatible terminal honours. The other members pass on to System.Console.
namespace Console7
{
    static class Console
    {
        public static void WriteLine(string format, object arg) => System.Console.WriteLine(format, arg);

        public static void Write(string value) => System.Console.Write(value);

        public static string ReadLine() => System.Console.ReadLine();

        public static int WindowHeight
        {
            get => System.Console.WindowHeight;
            set
            {
                if (value <= 0)
                    throw new System.ArgumentOutOfRangeException(nameof(value), value, "The height must be greater than zero.");
                System.Console.Write("\u001b[8;{0};{1}t", value, System.Console.WindowWidth);
            }
        }
    }
}
