namespace VeldaNor
{
    public static class Logger
    {
        public static void Log(string message)
        {
          
        }
    }
}
