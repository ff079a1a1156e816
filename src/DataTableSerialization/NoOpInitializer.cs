namespace App.Startup
{
    // Called by DataTableSerializer's constructor; as its name says, it does nothing.
    internal static class NoOpInitializer
    {
        public static void Initialize()
        {
        }
    }
}
