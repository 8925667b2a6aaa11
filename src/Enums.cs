using System;

namespace Glassbrick
{
    /// <summary>
    /// What a key binding or a mouse wheel turn asks for, and the key events Input passes on.
    /// </summary>
    public enum InputAction
    {
        ZoomIn,
        ZoomOut,
        ZoomOnToggle,
        ZoomSpeedCycle,
        ZoomAmountCycle,
        TrackModeCycle,
        ColourModeCycle,
        ReadingModeToggle,
        TrackModifiersDown,
        TrackModifiersUp,
        AnyKeyReleased
    }

    /// <summary>
    /// The modifier keys held with a key or the mouse wheel.
    /// </summary>
    [Flags]
    public enum Modifiers
    {
        None = 0,
        Shift = 1,
        Control = 2,
        Alt = 4,
        Windows = 8
    }

    /// <summary>
    /// How the magnified picture is drawn, in the order of the render combo box.
    /// </summary>
    public enum RenderMode
    {
        Fullscreen,
        Windowed,
        Win8Fullscreen
    }

    /// <summary>
    /// How the view follows the focus; modes up to KeyCombo push the view at screen edges.
    /// </summary>
    public enum TrackMode
    {
        Centre,
        Consistent,
        Border,
        KeyCombo,
        ScreenLocation,
        None
    }

    public enum ColourMode
    {
        Default,
        Invert,
        Adjust,
        Tint,
        Contrast
    }

    public enum InvertMode
    {
        Brightness,
        Colour
    }

    public enum AdjustMode
    {
        Deuteranomaly,
        Protanomaly,
        Tritanomaly,
        Monochromacy
    }

    /// <summary>
    /// The colours of the tint slider, 0 to 12 with no gaps, then Disabled.
    /// </summary>
    public enum TintColour
    {
        Orange,
        Yellow,
        Lime,
        Green,
        Emerald,
        Cyan,
        Azure,
        Blue,
        Purple,
        Magenta,
        Rose,
        Red,
        Black,
        Disabled
    }

    /// <summary>
    /// The colour pairs of the contrast slider, 0 to 4.
    /// </summary>
    public enum ContrastMode
    {
        FullColour,
        BlackAndWhite,
        BlackAndYellow,
        BlueAndYellow,
        BlueAndWhite
    }

    public enum GuiFocusChangeType
    {
        TextChanged
    }
}
