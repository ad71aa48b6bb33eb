namespace LangFlash
{
    /// <summary>How long a flash stays on the screen.</summary>
    public enum Speed
    {
        Slow,
        Medium,
        Fast
    }
}
