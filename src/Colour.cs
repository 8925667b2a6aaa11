using System;
using Glassbrick.Annotations;

namespace Glassbrick
{
    /// <summary>
    /// Fades the magnifier's colour matrix from the current matrix toward a target matrix built
    /// from the settings. Targets are recomputed on every settings change and moved toward each
    /// update step.
    /// </summary>
    [UsedImplicitly]
    public class Colour
    {
        readonly Random _random = new Random();
        readonly IMagnifier _magnifier;
        readonly IReadOnlySettingsManager _s;
        /// <summary>
        /// Damping factor applied to the speed on every step. A value below 1 slows the fade so it
        /// settles instead of overshooting without end.
        /// </summary>
        const float ColourFric = 0.3f;
        int _randomTimer;
        double _deltaTime;
        int _randomPre;
        /// <summary>
        /// Both arguments are required. Subscribing to Modified keeps the target in step with later
        /// settings changes, and the starting identity target leaves the view unchanged until then.
        /// </summary>
        public Colour(IReadOnlySettingsManager settings, IMagnifier magnifier)
        {
            if (settings == null) throw new ArgumentNullException(nameof(settings));
            if (magnifier == null) throw new ArgumentNullException(nameof(magnifier));
            _magnifier = magnifier;
            _s = settings;
            _s.Modified += (s, e) => ChangeMatrixTargets();
        }

        /// <summary>
        /// Expands the 4x3 matrix into the 5x5 row-major colour matrix. Rows 0-2 mix the red, green
        /// and blue inputs, row 3 of the 4x3 matrix becomes the translation row (row 4), and alpha
        /// passes through unchanged.
        /// </summary>
        static float[] MatrixToColourArray(Matrix m) => new[] 
        {
            m[0,0], m[0,1], m[0,2], 0, 0,
            m[1,0], m[1,1], m[1,2], 0, 0,
            m[2,0], m[2,1], m[2,2], 0, 0,
            0,      0,      0,      1, 0,
            m[3,0], m[3,1], m[3,2], 0, 1
        };

        /// <summary>
        /// Rows 0-2 are the colour mix and row 3 is the constant offset. The diagonal initialiser
        /// sets only [0,0], [1,1] and [2,2] to 1, so the offset row starts at zero.
        /// </summary>
        Matrix _current = new Matrix(4, 3, (i, j) => (i == j) ? 1 : 0),
            _target = new Matrix(4, 3, (i, j) => (i == j) ? 1 : 0),
            _speed = new Matrix(4, 3, (i, j) => 0);

        /// <summary>
        /// Starts true so the first update step pushes a matrix to the magnifier. Nothing shown
        /// ever sets it back to false.
        /// </summary>
        bool _colourChanged = true;

        void ChangeMatrixTargets()
        {
            // Setting this makes the next update steps animate toward the new target.
            _colourChanged = true;
            switch (_s.Settings.CurrentColourMode.Mode)
            {
                case ColourMode.Invert:
                    Invert(_s.Settings.ColourInvertType, _s.Settings.ColourInvertSaturation);
                    break;
                case ColourMode.Adjust:
                    Adjust(_s.Settings.ColourAdjustType, _s.Settings.ColourAdjustAmount, _s.Settings.ColourAdjustSimulate);
                    break;
                case ColourMode.Tint:
                    Tint(_s.Settings.ColourTint, _s.Settings.ColourTintAmount);
                    break;
                case ColourMode.Contrast:
                    Contrast(_s.Settings.ColourContrast, _s.Settings.ColourContrastAmount, _s.Settings.ColourContrastInvert);
                    break;
                case ColourMode.Default:
                default:
                    Default();
                    break;
            }
        }

        static float Lerp(float value1, float value2, float amount)
        {
            // https://msdn.microsoft.com/en-us/library/microsoft.xna.framework.matrix_methods.aspx
            return value1 + (value2 - value1) * amount;
        }

        void Default()
        {
            _target = new Matrix(4, 3, (i, j) => (i == j) ? 1 : 0); // Identity
        }

        void Invert(InvertMode type, float sat)
        {
            float neutral, negative, positive;
            switch (type)
            {
                case InvertMode.Brightness:
                    // Sat interpolates between a weaker invert (0) and a full one (1). At sat=1
                    // the Brightness variant gives neutral 0.5, negative -0.75, positive 1. White
                    // (1,1,1) then maps to 0.5-1.5+1 = 0, so brightness inverts while the hue is
                    // kept.
                    neutral = Lerp(-0.25f, 0.5f, sat);
                    negative = Lerp(-0.25f, -0.75f, sat);
                    positive = Lerp(0.75f, 1.0f, sat);
                    _target = new Matrix(4, 3,
                            neutral, negative, negative,
                            negative, neutral, negative,
                            negative, negative, neutral,
                            positive, positive, positive);
                    break;
                case InvertMode.Colour:
                    // At sat=1 the Colour variant is -I plus an offset of 1, so each channel maps
                    // c to 1-c, which is a plain negative.
                    neutral = Lerp(-0.25f, -1.0f, sat);
                    negative = Lerp(-0.25f, 0.0f, sat);
                    positive = Lerp(0.75f, 1.0f, sat);
                    _target = new Matrix(4, 3,
                            neutral, negative, negative,
                            negative, neutral, negative,
                            negative, negative, neutral,
                            positive, positive, positive);
                    break;
            }
        }

        void Adjust(AdjustMode type, float amount, bool sim)
        {
            // Simulation applies the deficiency mix, and correction applies its negation. With
            // amount 1, correction extrapolates Lerp past 1 (for example Lerp(1,0.4,-1) = 1.6).
            if (!sim) amount = -amount;

            switch (type)
            {

                case AdjustMode.Deuteranomaly:
                    _target = new Matrix(4, 3, Lerp(1f, 0.4f, amount), 0.35f * amount, -0.1f * amount, 0.6f * amount, Lerp(1f, 0.6f, amount), 0.2f * amount, 0, 0.05f * amount, Lerp(1f, 0.9f, amount), 0,0,0);
                    break;
                case AdjustMode.Protanomaly:
                    _target = new Matrix(4, 3, Lerp(1f, 0.1f, amount), 0.1f * amount, 0.05f * amount, 0.95f * amount, Lerp(1f, 0.8f, amount), -0.05f * amount, -0.05f * amount, 0.1f * amount, Lerp(1f, 1f, amount), 0,0,0);
                    break;
                case AdjustMode.Tritanomaly:
                    _target = new Matrix(4, 3, Lerp(1f, 0.85f, amount), 0, -0.05f * amount, 0, Lerp(1f, 0.85f, amount), 0.95f * amount, 0.15f * amount, 0.15f * amount, Lerp(1f, 0.1f, amount), 0,0,0);
                    break;
                case AdjustMode.Monochromacy:
                    _target = new Matrix(4, 3, Lerp(1f, 0.309f, amount), 0.309f * amount, 0.309f * amount, 0.609f * amount, Lerp(1f, 0.609f, amount), 0.609f * amount, 0.082f * amount, 0.082f * amount, Lerp(1f, 0.082f, amount), 0,0,0);
                    break;
            }
        }

        void Tint(TintColour tint, float amount)
        {
            // The base weights 0.309, 0.609 and 0.082 give a luminance-like mix. The dt variants
            // are half as strong, used for in-between hues. Every l value is Lerp(1, w, amount)
            // and every m value is w*amount, so amount 0 gives the identity.
            float t = 0;
            float t_b = 0.309f;
            float t_c = 0.609f;
            float t_e = 0.082f;
            float dt = 0.5f;
            float dt_b = 0.309f * dt;
            float dt_c = 0.609f * dt;
            float dt_e = 0.082f * dt;
            float t_bl = Lerp(1, t_b, amount);
            float t_cl = Lerp(1, t_c, amount);
            float t_el = Lerp(1, t_e, amount);
            float dt_bl = Lerp(1, dt_b, amount);
            float dt_cl = Lerp(1, dt_c, amount);
            float dt_el = Lerp(1, dt_e, amount);
            float t_bm = t_b * amount;
            float t_cm = t_c * amount;
            float t_em = t_e * amount;
            float dt_bm = dt_b * amount;
            float dt_cm = dt_c * amount;
            float dt_em = dt_e * amount;
            float tl = Lerp(1, t, amount);
            float tm = t * amount;
            int tintInt = (int)tint;
            if (_s.Settings.ColourTintParty)
            {
                // The party tint hold time is a base count divided by dt, so the countdown in
                // ColourUpdateStep lasts about the same wall time whatever the frame rate. Indices
                // other than 0-4 leave the previous timer. If dt is still 0 before the first
                // update, the division yields infinity and the int cast is undefined.
                switch (_s.Settings.ColourTransitionIndex) {
                case 0:
                    _randomTimer = (int)(256 / _deltaTime);
                    break;
                case 1:
                    _randomTimer = (int)(128 / _deltaTime);
                    break;
                case 2:
                    _randomTimer = (int)(64 / _deltaTime);
                    break;
                case 3:
                    _randomTimer = (int)(32 / _deltaTime);
                    break;
                case 4:
                    _randomTimer = (int)(16 / _deltaTime);
                    break;

                }
                // Rerolls until the pick differs from the previous one and is not Disabled. This
                // relies on the enum values running 0..N-1 with no gaps.
                do
                {
                    tintInt = _random.Next(0, Enum.GetNames(typeof(TintColour)).Length);
                } while (Math.Abs(tintInt - _randomPre) < 1 || tintInt == (int) TintColour.Disabled);
                _randomPre = tintInt;
            }

            // Disabled, or any value not listed, leaves the previous target in place.
            switch ((TintColour) tintInt)
            {
                case TintColour.Orange:
                    _target = new Matrix(4, 3, t_bl, dt_bm, tm, t_cm, dt_cl, tm, t_em, dt_em, tl, 0,0,0);
                    break;
                case TintColour.Yellow:
                    _target = new Matrix(4, 3, t_bl, t_bm, tm, t_cm, t_cl, tm, t_em, t_em, tl, 0,0,0);
                    break;
                case TintColour.Lime:
                    _target = new Matrix(4, 3, dt_bl, t_bm, tm, dt_cm, t_cl, tm, dt_em, t_em, tl, 0,0,0);
                    break;
                case TintColour.Green:
                    _target = new Matrix(4, 3, tl, t_bm, tm, tm, t_cl, tm, tm, t_em, tl, 0,0,0);
                    break;
                case TintColour.Emerald:
                    _target = new Matrix(4, 3, tl, t_bm, dt_bm, tm, t_cl, dt_cm, tm, t_em, dt_el, 0,0,0);
                    break;
                case TintColour.Cyan:
                    _target = new Matrix(4, 3, tl, t_bm, t_bm, tm, t_cl, t_cm, tm, t_em, t_el, 0,0,0);
                    break;
                case TintColour.Azure:
                    _target = new Matrix(4, 3, tl, dt_bm, t_bm, tm, dt_cl, t_cm, tm, dt_em, t_el, 0,0,0);
                    break;
                case TintColour.Blue:
                    _target = new Matrix(4, 3, tl, tm, t_bm, tm, tl, t_cm, tm, tm, t_el, 0,0,0);
                    break;
                case TintColour.Purple:
                    _target = new Matrix(4, 3, dt_bl, tm, t_bm, dt_cm, tl, t_cm, dt_em, tm, t_el, 0,0,0);
                    break;
                case TintColour.Magenta:
                    _target = new Matrix(4, 3, t_bl, tm, t_bm, t_cm, tl, t_cm, t_em, tm, t_el, 0,0,0);
                    break;
                case TintColour.Rose:
                    _target = new Matrix(4, 3, t_bl, tm, dt_bm, t_cm, tl, dt_cm, t_em, tm, dt_el, 0,0,0);
                    break;
                case TintColour.Red:
                    _target = new Matrix(4, 3, t_bl, tm, tm, t_cm, tl, tm, t_em, tm, tl, 0,0,0);
                    break;
                case TintColour.Black:
                    _target = new Matrix(4, 3, t_bl, tm, tm, tm, t_bl, tm, tm, tm, t_bl, 0,0,0);
                    break;
            }
        }

        void Contrast(ContrastMode type, float amount, bool invert)
        {
            float neutral, negative, positive;
            switch (type) {
            case ContrastMode.FullColour:
                if (!invert) {
                    neutral = Lerp(1f, 1.35f, amount);
                    negative = Lerp(0, 0.325f, amount);
                    positive = Lerp(0, -0.5f, amount);
                    _target = new Matrix(4, 3, neutral, negative, negative, negative, neutral, negative, negative, negative, neutral, positive, positive, positive);
                } else {
                    neutral = Lerp(0.75f, -0.25f, amount);
                    // Lerp from -0.875 to -0.875 is constant, so amount has no effect on this
                    // term.
                    negative = Lerp(-0.875f, -0.875f, amount);
                    positive = Lerp(1f, 1.5f, amount);
                    _target = new Matrix(4, 3, neutral, negative, negative, negative, neutral, negative, negative, negative, neutral, positive, positive, positive);
                }
                break;
            case ContrastMode.BlackAndWhite:
                {
                    if (!invert) {
                        neutral = Lerp(1, 0.375f, amount);
                        negative = Lerp(0, 0.375f, amount);
                        positive = Lerp(0, -0.0f, amount);
                        _target = new Matrix(4, 3, neutral, negative, negative, negative, neutral, negative, negative, negative, neutral, positive, positive, positive);
                    } else {
                        neutral = Lerp(0.5f, -0.375f, amount);
                        negative = Lerp(-0.75f, -0.375f, amount);
                        positive = Lerp(1f, 1f, amount);
                        _target = new Matrix(4, 3, neutral, negative, negative, negative, neutral, negative, negative, negative, neutral, positive, positive, positive);
                    }
                    break;
                }
            case ContrastMode.BlackAndYellow:
                {
                    if (!invert) {
                        neutral = Lerp(1, 0.375f, amount);
                        // Blue column terms (n2, ng2) run opposite to red and green, so as amount
                        // grows blue is suppressed and bright areas shift toward yellow.
                        var n2 = Lerp(1f, -0.375f, amount);
                        negative = Lerp(0, 0.375f, amount);
                        var ng2 = Lerp(0, -0.375f, amount);
                        positive = Lerp(0, 0f, amount);
                        var p2 = 0f;
                        _target = new Matrix(4, 3, neutral, negative, ng2, negative, neutral, ng2, negative, negative, n2, positive, positive, p2);
                    } else {
                        neutral = Lerp(0.5f, -0.375f, amount);
                        negative = Lerp(-0.75f, -0.375f, amount);
                        positive = Lerp(1f, 1f, amount);
                        var p2 = Lerp(1, 0, amount);
                        _target = new Matrix(4, 3, neutral, negative, negative, negative, neutral, negative, negative, negative, neutral, positive, positive, p2);
                    }
                    break;
                }
            case ContrastMode.BlueAndYellow:
                {
                    if (!invert) {
                        neutral = Lerp(1, 0.375f, amount);
                        var n2 = Lerp(1, -0.375f, amount);
                        negative = Lerp(0, 0.375f, amount);
                        var ng2 = Lerp(0, -0.375f, amount);
                        positive = Lerp(0.0f, -0.0f, amount);
                        var p2 = Lerp(0f, 1.1f, amount);
                        _target = new Matrix(4, 3, neutral, negative, ng2, negative, neutral, ng2, negative, negative, n2, positive, positive, p2);
                    } else {
                        neutral = Lerp(0.5f, -0.375f, amount);
                        var n2 = Lerp(0.5f, 0.375f, amount);
                        negative = Lerp(-0.75f, -0.375f, amount);
                        var ng2 = Lerp(-0.75f, 0.375f, amount);
                        positive = Lerp(1f, 1f, amount);
                        var p2 = Lerp(1, 0, amount);
                        _target = new Matrix(4, 3, neutral, negative, ng2, negative, neutral, ng2, negative, negative, n2, positive, positive, p2);
                    }
                    break;
                }
            case ContrastMode.BlueAndWhite:
                {
                    if (!invert) {
                        neutral = Lerp(1f, 0.375f, amount);
                        var n2 = Lerp(1f, 0.375f, amount);
                        negative = Lerp(0, 0.375f, amount);
                        var ng2 = Lerp(0, 0.375f, amount);
                        positive = Lerp(0, -0.0f, amount);
                        var p2 = Lerp(0f, 1f, amount);
                        _target = new Matrix(4, 3, neutral, negative, ng2, negative, neutral, ng2, negative, negative, n2, positive, positive, p2);
                    } else {
                        neutral = Lerp(0.5f, -0.375f, amount);
                        var n2 = Lerp(0.5f, 0f, amount);
                        negative = Lerp(-0.75f, -0.375f, amount);
                        var ng2 = Lerp(-0.75f, 0f, amount);
                        positive = Lerp(1f, 1f, amount);
                        var p2 = Lerp(1, 1, amount);
                        _target = new Matrix(4, 3, neutral, negative, ng2, negative, neutral, ng2, negative, negative, n2, positive, positive, p2);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Updates the screen colour based on the time delta (dt)
        /// </summary>
        /// <param name="dt">in seconds</param>
        public void ColourUpdateStep(double dt)
        {
            _deltaTime = dt;
            if (!_colourChanged) { return; }
            // A null transition speed means the change is applied instantly with no fade.
            if (!_s.Settings.ColourTransition.HasValue)
            {
                _current = _target;
            }
            else
            {
                // https://en.wikipedia.org/wiki/Friction
                float kV = _s.Settings.ColourTransition.Value * (float)dt;
                _speed = ColourFric * (_speed + kV * (_target - _current));
                _current = _current + _speed;
            }

            _magnifier.UpdateColour(MatrixToColourArray(_current));

            // While party tint is active the matrix never snaps to the target. Each step
            // decrements the timer and then picks a new random tint, so the snap check below does
            // not run in this mode.
            if (_s.Settings.CurrentColourMode.Mode == ColourMode.Tint && _s.Settings.ColourTintParty)
            {
                if (_randomTimer > 0) {_randomTimer--;} else {_randomTimer = 0; ChangeMatrixTargets();}
            }
            else if (Math.Abs(_target[0, 0] - _current[0, 0]) < 0.01 && Math.Abs(_target[1, 1] - _current[1, 1]) < 0.01 && Math.Abs(_target[2, 2] - _current[2, 2]) < 0.01)
            {
                _current = _target;
                _speed = new Matrix(4, 3, (i, j) => 0);
            }
        }
    }
}
