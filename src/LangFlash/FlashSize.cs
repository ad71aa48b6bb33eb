namespace LangFlash
{
    /// <summary>Size of the flash window and its text.</summary>
    public enum FlashSize
    {
        Small,
        Medium,
        Large
    }
}
