namespace Glassbrick
{
    /// <summary>
    /// The user settings as the program reads them; edits go through GlassbrickSettings.
    /// </summary>
    public interface IGlassbrickSettings
    {
        bool ProVersion { get; }

        RenderMode CurrentRenderMode { get; }

        int RefreshRate { get; }

        IValueModeCycler<int, float?> ZoomSpeed { get; }

        IValueModeCycler<int, float> ZoomAmount { get; }

        IModeCycler<TrackMode> CurrentTrackMode { get; }

        IModeCycler<ColourMode> CurrentColourMode { get; }

        float CurrentTrackSize { get; }

        Modifiers MouseModifiers { get; }

        bool MouseFlip { get; }

        bool MouseAccelerate { get; }

        bool KeyboardEnabled { get; }

        bool ZoomOffAuto { get; }

        float ZoomOffTimeSeconds { get; }

        int TrackSpeedIndex { get; }

        float? TrackSpeed { get; }

        bool TrackSpeedSame { get; }

        float TrackBorderSizeBorder { get; }

        float TrackBorderSizeKeyCombo { get; }

        float TrackFrameSize { get; }

        float TrackLocationX { get; }

        float TrackLocationY { get; }

        bool TrackLocationZoom { get; }

        float TrackLocationZoomLevel { get; }

        bool TrackTyping { get; }

        bool TrackFocus { get; }

        bool ClampEdge { get; }

        bool AddFrame { get; }

        bool PushEdge { get; }

        bool TrackScreen { get; }

        /// <summary>
        /// Colour's party timer handles indices 0 to 4, matching the transition slider; other
        /// values keep the previous timer.
        /// </summary>
        int ColourTransitionIndex { get; }

        /// <summary>
        /// Null makes Colour apply a colour change at once with no fade; otherwise it scales the
        /// fade's pull per second.
        /// </summary>
        float? ColourTransition { get; }

        bool ColourTransitionSame { get; }

        InvertMode ColourInvertType { get; }

        /// <summary>
        /// Used as the Lerp amount between the weak and full invert; the settings box allows 0 to
        /// 1.
        /// </summary>
        float ColourInvertSaturation { get; }

        AdjustMode ColourAdjustType { get; }

        float ColourAdjustAmount { get; }

        bool ColourAdjustSimulate { get; }

        TintColour ColourTint { get; }

        /// <summary>
        /// Lerp amount for the tint; the settings box allows 0.1 to 1.
        /// </summary>
        float ColourTintAmount { get; }

        bool ColourTintParty { get; }

        ContrastMode ColourContrast { get; }

        float ColourContrastAmount { get; }

        bool ColourContrastInvert { get; }

        bool CursorKeysWasd { get; }

        bool CursorKeysArrows { get; }
    }
}
