namespace EMBEDDED_VIEW
{
    /// <summary>
    /// The view that a client window embeds.
    /// </summary>
    public class EmbeddedView
    {
    }
}
