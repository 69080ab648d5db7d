// The start: does the engine's part (filled by the start issue).
public static class Program
{
    public static void Main(string[] args)
    {
    }
}
