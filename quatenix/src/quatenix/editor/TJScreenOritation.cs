namespace quatenix.editor
{
    /// <summary>
    /// Values are implicitly 0 to 3, so reordering members renumbers them.
    /// </summary>
    public enum TJScreenOritation
    {
        Portrait, // 竖屏，Home 键在下方
        Landscape, // 横屏，Home 键在右方
        LandscapeLeft,  // 横屏，Home 键在左方
        LandscapeRight,  // 横屏，Home 键在右方
    }
}
