using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Glassbrick
{
    /// <summary>
    /// Serialisable gathering of all the user settings.
    /// </summary>
    /// <seealso cref="IGlassbrickSettings" />
    [Serializable]
    public class GlassbrickSettings : IGlassbrickSettings
    {
        /// <summary>
        /// The key bindings.
        /// </summary>
        public IList<KeyBinding> Bindings;

        /// <summary>
        /// The backing field of the track speed index mode cycler.
        /// </summary>
        private int _trackSpeedIndex;

        /// <summary>
        /// The backing field for the colour transition mode cycler.
        /// </summary>
        private int _colourTransitionIndex;

        /// <inheritdoc />
        public bool ProVersion { get; set; }

        /// <inheritdoc />
        public RenderMode CurrentRenderMode { get; set; }

        /// <inheritdoc />
        public int RefreshRate { get; set; }

        /// <inheritdoc />
        public IValueModeCycler<int, float?> ZoomSpeed => ZoomSpeedActual;

        /// <inheritdoc />
        public IValueModeCycler<int, float> ZoomAmount => ZoomAmountActual;

        /// <inheritdoc />
        public IModeCycler<TrackMode> CurrentTrackMode => CurrentTrackModeActual;

        /// <inheritdoc />
        public IModeCycler<ColourMode> CurrentColourMode => CurrentColourModeActual;

        /// <inheritdoc />
        public float CurrentTrackSize
        {
            get
            {
                // Only modes that carry a size are handled; asking for a size while in Centre,
                // ScreenLocation or None throws.
                switch (CurrentTrackMode.Mode) 
                {
                    case TrackMode.Consistent:
                        return TrackFrameSize;
                    case TrackMode.Border:
                        return TrackBorderSizeBorder;
                    case TrackMode.KeyCombo:
                        return TrackBorderSizeKeyCombo;
                    default:
                        throw new InvalidOperationException("Tried to get size for a non-sized track mode");
                }
            }
        }

        /// <inheritdoc />
        public Modifiers MouseModifiers { get; set; }

        /// <inheritdoc />
        public bool MouseFlip { get; set; }

        /// <inheritdoc />
        public bool MouseAccelerate { get; set; }

        /// <inheritdoc />
        public bool KeyboardEnabled { get; set; }

        /// <inheritdoc />
        public bool ZoomOffAuto { get; set; }

        /// <inheritdoc />
        public float ZoomOffTimeSeconds { get; set; }

        /// <inheritdoc />
        public int TrackSpeedIndex
        {
            get { return _trackSpeedIndex; }
            set
            {
                // The upper bound comes from the TrackSpeeds table, so valid values run from 0 to
                // 4; TrackSpeed can never index past the end.
                if (value < 0 || value >= TrackSpeeds.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }

                _trackSpeedIndex = value;
            }
        }

        /// <inheritdoc />
        public float? TrackSpeed => TrackSpeeds[_trackSpeedIndex];

        /// <inheritdoc />
        public bool TrackSpeedSame { get; set; }

        /// <inheritdoc />
        public float TrackBorderSizeBorder { get; set; }

        /// <inheritdoc />
        public float TrackBorderSizeKeyCombo { get; set; }

        /// <inheritdoc />
        public float TrackFrameSize { get; set; }

        /// <inheritdoc />
        public float TrackLocationX { get; set; }

        /// <inheritdoc />
        public float TrackLocationY { get; set; }

        /// <inheritdoc />
        public bool TrackLocationZoom { get; set; }

        /// <inheritdoc />
        public float TrackLocationZoomLevel { get; set; }

        /// <inheritdoc />
        public bool TrackTyping { get; set; }

        /// <inheritdoc />
        public bool TrackFocus { get; set; }

        /// <inheritdoc />
        public bool ClampEdge { get; set; }

        /// <inheritdoc />
        public bool AddFrame { get; set; }

        /// <inheritdoc />
        public bool PushEdge { get; set; }

        /// <inheritdoc />
        public bool TrackScreen { get; set; }

        /// <inheritdoc />
        public int ColourTransitionIndex
        {
            get { return _colourTransitionIndex; }
            set
            {
                // Valid values run from 0 to 4 against ColourTransitions; a value outside that
                // range throws and leaves the field unchanged.
                if (value < 0 || value >= ColourTransitions.Length)
                {
                    throw new ArgumentOutOfRangeException();
                }

                _colourTransitionIndex = value;
            }
        }

        /// <inheritdoc />
        public float? ColourTransition => ColourTransitions[ColourTransitionIndex];

        /// <inheritdoc />
        public bool ColourTransitionSame { get; set; }

        /// <inheritdoc />
        public InvertMode ColourInvertType { get; set; }

        /// <inheritdoc />
        public float ColourInvertSaturation { get; set; }

        /// <inheritdoc />
        public AdjustMode ColourAdjustType { get; set; }

        /// <inheritdoc />
        public float ColourAdjustAmount { get; set; }

        /// <inheritdoc />
        public bool ColourAdjustSimulate { get; set; }

        /// <inheritdoc />
        public TintColour ColourTint { get; set; }

        /// <inheritdoc />
        public float ColourTintAmount { get; set; }

        /// <inheritdoc />
        public bool ColourTintParty { get; set; }

        /// <inheritdoc />
        public ContrastMode ColourContrast { get; set; }

        /// <inheritdoc />
        public float ColourContrastAmount { get; set; }

        /// <inheritdoc />
        public bool ColourContrastInvert { get; set; }

        /// <inheritdoc />
        public bool CursorKeysWasd { get; set; }

        /// <inheritdoc />
        public bool CursorKeysArrows { get; set; }

        /// <summary>
        /// The zoom speed mode cycler.
        /// </summary>
        public IntModeCycler<float?> ZoomSpeedActual = new IntModeCycler<float?>(2, ZoomSpeeds.Length, m => ZoomSpeeds[m]);

        /// <summary>
        /// The zoom amount mode cycler.
        /// </summary>
        public IntModeCycler<float> ZoomAmountActual = new IntModeCycler<float>(2, ZoomAmounts.Length, m => ZoomAmounts[m]);

        /// <summary>
        /// The track mode cycler.
        /// </summary>
        public EnumModeCycler<TrackMode> CurrentTrackModeActual = new EnumModeCycler<TrackMode>(TrackMode.Border);

        /// <summary>
        /// The colour mode cycler.
        /// </summary>
        public EnumModeCycler<ColourMode> CurrentColourModeActual = new EnumModeCycler<ColourMode>(ColourMode.Default);

        /// <summary>
        /// The zoom speeds over which the user can cycle.
        /// </summary>
        private static readonly float?[] ZoomSpeeds = { 1f / 32f, 1f / 16f, 1f / 8f, 1f / 4f, null };

        /// <summary>
        /// The zoom amounts over which the user can cycle.
        /// </summary>
        private static readonly float[] ZoomAmounts = { 1f / 16f, 1f / 8f, 1f / 4f, 1f / 2f, 1f };

        /// <summary>
        /// The colour transitions over which the user can cycle.
        /// </summary>
        private static readonly float?[] ColourTransitions = { 1f / 48f, 1f / 16f, 1f / 8f, 1f / 4f, null };

        /// <summary>
        /// The track speeds over which the user can cycle.
        /// </summary>
        private static readonly float?[] TrackSpeeds = { 1f / 32f, 1f / 16f, 1f / 8f, 1f / 4f, 1f / 3f };

        /// <summary>
        /// Named modes of the mode cyclers.
        /// </summary>
        public static class OptionMode
        {
            /// <summary>
            /// The zoom speed mode without easing (a null speed), so the zoom level snaps to its target.
            /// </summary>
            public const int Disabled = 4;
        }

        /// <summary>
        /// Resets the settings to the original defaults.
        /// </summary>
        public void ResetToDefaults()
        {
            // Replaces the whole list, so any bindings the user added or changed are lost.
            Bindings = new List<KeyBinding>
            {
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.Oemtilde, InputAction.ZoomOnToggle),
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.D1, InputAction.ZoomIn),
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.D2, InputAction.ZoomOut),
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.D3, InputAction.ZoomSpeedCycle),
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.D4, InputAction.ZoomAmountCycle),
                new KeyBinding(Modifiers.Control, System.Windows.Forms.Keys.Oemtilde, InputAction.TrackModeCycle),
                new KeyBinding(Modifiers.None, System.Windows.Forms.Keys.Oemtilde, InputAction.ColourModeCycle),
                new KeyBinding(Modifiers.Alt, System.Windows.Forms.Keys.R, InputAction.ReadingModeToggle)
            };
            
            ProVersion = false;

            CurrentRenderMode = RenderMode.Fullscreen;
            RefreshRate = 60;

            // Fresh cyclers are built so that no enabled flags from the previous settings survive
            // the reset. With 0, 2 and 4 enabled and mode 2 the start, cycling runs 2, 4, 0, 2 and
            // so on; for zoom speed that is 1/8, null, 1/32.
            ZoomSpeedActual = new IntModeCycler<float?>(2, ZoomSpeeds.Length, m => ZoomSpeeds[m]);
            ZoomSpeedActual.SetModeEnabled(0, true);
            ZoomSpeedActual.SetModeEnabled(1, false);
            ZoomSpeedActual.SetModeEnabled(2, true);
            ZoomSpeedActual.SetModeEnabled(3, false);
            ZoomSpeedActual.SetModeEnabled(4, true);
            
            ZoomAmountActual = new IntModeCycler<float>(2, ZoomAmounts.Length, m => ZoomAmounts[m]);
            ZoomAmountActual.SetModeEnabled(0, true);
            ZoomAmountActual.SetModeEnabled(1, false);
            ZoomAmountActual.SetModeEnabled(2, true);
            ZoomAmountActual.SetModeEnabled(3, false);
            ZoomAmountActual.SetModeEnabled(4, true);
            
            // Centre is set as the starting mode and is also enabled, so the first cycle goes to
            // Border.
            CurrentTrackModeActual = new EnumModeCycler<TrackMode>(TrackMode.Centre);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Centre, true);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Consistent, false);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.Border, true);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.KeyCombo, false);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.ScreenLocation, false);
            CurrentTrackModeActual.SetModeEnabled(TrackMode.None, false);

            CurrentColourModeActual = new EnumModeCycler<ColourMode>(ColourMode.Default);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Default, true);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Invert, true);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Adjust, false);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Tint, false);
            CurrentColourModeActual.SetModeEnabled(ColourMode.Contrast, false);
            
            MouseModifiers = Modifiers.Control;
            MouseFlip = false;
            MouseAccelerate = true;
            
            KeyboardEnabled = true;

            ZoomOffAuto = false;
            ZoomOffTimeSeconds = 10.0f;
            
            // Goes through the range-checked setter, so this index has to stay within the
            // TrackSpeeds table; 2 gives a track speed of 1/8.
            TrackSpeedIndex = 2;
            TrackSpeedSame = true;
            TrackBorderSizeBorder = 0.5f;
            TrackBorderSizeKeyCombo = 0.5f;
            TrackFrameSize = 1.1f;
            TrackLocationX = 0.5f;
            TrackLocationY = 0.5f;
            TrackLocationZoom = false;
            TrackLocationZoomLevel = 1f;
            TrackTyping = true;
            TrackFocus = true;
            
            ClampEdge = true;
            AddFrame = false;
            PushEdge = true;
            TrackScreen = true;

            // Index 2 gives a colour transition of 1/8; it must stay within the ColourTransitions
            // table or the setter throws.
            ColourTransitionIndex = 2;
            ColourTransitionSame = true;
            ColourInvertType = InvertMode.Brightness;
            ColourInvertSaturation = 0.5f;
            ColourAdjustType = AdjustMode.Deuteranomaly;
            ColourAdjustAmount = 1f;
            ColourAdjustSimulate = false;
            ColourTint = TintColour.Azure;
            ColourTintAmount = 0.5f;
            ColourTintParty = false;
            ColourContrast = ContrastMode.BlackAndYellow;
            ColourContrastAmount = 1f;
            ColourContrastInvert = false;

            CursorKeysWasd = false;
            CursorKeysArrows = false;
        }

        /// <summary>
        /// Called by the serialisation infrastructure once this object has been deserialised.
        /// </summary>
        [OnDeserialized]
        // ReSharper disable once UnusedMember.Local
        private void OnDeserialized(StreamingContext context)
        {
            // We can't serialize the value function, so need to restore it here.

            ZoomSpeedActual.SetValueFunc(m => ZoomSpeeds[m]);
            // Both cyclers need their value function restored before Value is read; otherwise
            // Value calls a null delegate.
            ZoomAmountActual.SetValueFunc(m => ZoomAmounts[m]);
        }

        /// <summary>
        /// Makes a clone of this object.
        /// </summary>
        /// <remarks>
        /// We're setting ourselves up for horribleness here with getters/setters. Fixing the horribleness would break
        /// backwards/forwards compatibility. So pretend we didn't do that.
        /// </remarks>
        public GlassbrickSettings DeepCopy()
        {
            // MemberwiseClone shares reference fields, so each cycler is copied below to stop mode
            // changes on the copy from reaching this object. Bindings is still shared between the
            // two objects.
            var other = (GlassbrickSettings)MemberwiseClone();
            // ShallowCopy gives a separate cycler object, but the copy holds the same enabled
            // dictionary as the original.
            other.ZoomSpeedActual = ZoomSpeedActual.ShallowCopy(); // value types, so a shallow copy does what we need
            other.ZoomAmountActual = ZoomAmountActual.ShallowCopy();
            other.CurrentTrackModeActual = CurrentTrackModeActual.ShallowCopy();
            other.CurrentColourModeActual = CurrentColourModeActual.ShallowCopy();
            return other;
        }
    }
}
