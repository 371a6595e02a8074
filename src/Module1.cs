/// <summary>
/// Application entry hook that hands startup to StartupServices.Run.
/// </summary>
internal class Module1 {
    internal static void Launch() { StartupServices.Run(); }
}
