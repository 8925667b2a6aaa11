using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Glassbrick
{
    /// <summary>
    /// A mode cycler, with a current mode <typeparamref name="T"/>. Modes can be cycled through and enabled/disabled.
    /// </summary>
    /// <typeparam name="T">The mode.</typeparam>
    [Serializable]
    public class EnumModeCycler<T> : IModeCycler<T>
        where T : struct, IConvertible
    {
        /// <summary>
        /// The current mode.
        /// </summary>
        private T _mode;

        /// <summary>
        /// A map of modes to whether they are enabled.
        /// </summary>
        private readonly IDictionary<T, bool> _enabled;

        /// <summary>
        /// Initialises a new instance of the <see cref="EnumModeCycler{T}"/> class.
        /// </summary>
        /// <param name="initialMode">The initial mode.</param>
        public EnumModeCycler(T initialMode)
        {
            _mode = initialMode;
            _enabled = new Dictionary<T, bool>();
        }

        /// <summary>
        /// Gets or sets the current mode.
        /// </summary>
        public T Mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        /// <summary>
        /// Returns whether the given mode is enabled.
        /// </summary>
        /// <param name="mode">The mode to test.</param>
        /// <returns>True if the given mode is enabled for cycling through.</returns>
        public bool IsModeEnabled(T mode)
        {
            if (!_enabled.TryGetValue(mode, out bool enabled))
            {
                return false;
            }

            return enabled;
        }

        /// <summary>
        /// Sets whether the given mode is enabled for cycling.
        /// </summary>
        /// <param name="mode">The mode to set.</param>
        /// <param name="enabled">Whether it should be enabled.</param>
        public void SetModeEnabled(T mode, bool enabled)
        {
            _enabled[mode] = enabled;
        }

        /// <summary>
        /// Cycles through to the next enabled mode and returns the resulting current mode, which is also available
        /// in <see cref="Mode"/>.
        /// </summary>
        public T Cycle()
        {
            // Enum values come back in ascending order, which is what makes the "next larger"
            // search below wrap around correctly.
            var modes = Enum.GetValues(typeof(T)).Cast<T?>().Where(x => x.HasValue && IsModeEnabled(x.Value)).ToArray();
            if (modes.Any())
            {
                // The next mode is the first enabled one with a larger numeric value; when none is
                // larger, it wraps to the smallest enabled one.
                var mode = modes.FirstOrDefault(x => x.Value.ToInt32(CultureInfo.InvariantCulture) > _mode.ToInt32(CultureInfo.InvariantCulture));
                if (mode == null)
                {
                    mode = modes.First(x => x.HasValue);
                }

                _mode = mode.Value;
            }

            // With no modes enabled, the current mode stays as it is, even if it is disabled.
            return _mode;
        }

        /// <summary>
        /// Makes a clone of this object.
        /// </summary>
        /// <remarks>
        /// We're setting ourselves up for horribleness here with getters/setters. Fixing the horribleness would break
        /// backwards/forwards compatibility. So pretend we didn't do that.
        /// </remarks>
        public EnumModeCycler<T> ShallowCopy()
        {
            // The copy shares the enabled dictionary with the original, so enabling or disabling a
            // mode on either one affects both.
            return (EnumModeCycler<T>)MemberwiseClone();
        }
    }

    /// <summary>
    /// A mode cycler, with a current mode <see cref="int"/> which maps to a value <typeparamref name="TV"/>. Modes can be cycled
    /// through and enabled/disabled.
    /// </summary>
    /// <typeparam name="TV">The value type.</typeparam>
    [Serializable]
    public class IntModeCycler<TV> : IModeCycler<int>, IValueModeCycler<int, TV>
    {
        /// <summary>
        /// The current mode.
        /// </summary>
        private int _mode;

        /// <summary>
        /// A map of modes to whether they are enabled.
        /// </summary>
        private readonly IDictionary<int, bool> _enabled;

        /// <summary>
        /// The number of modes.
        /// </summary>
        private readonly int _modeCount;

        /// <summary>
        /// The function from mode to value.
        /// </summary>
        [NonSerialized]
        private Func<int, TV> _valueFunc;

        /// <summary>
        /// Initialises a new instance of the <see cref="IntModeCycler{TV}"/> class.
        /// </summary>
        /// <param name="initialMode">The initial mode.</param>
        /// <param name="modeCount">The number of modes.</param>
        /// <param name="valueFunc">A function that takes a mode and returns the corresponding value.</param>
        public IntModeCycler(int initialMode, int modeCount, Func<int, TV> valueFunc)
        {
            if (valueFunc == null)
            {
                throw new ArgumentNullException(nameof(valueFunc));
            }
            // The initial mode is not range-checked, unlike the Mode setter.
            _mode = initialMode;
            _modeCount = modeCount;
            _valueFunc = valueFunc;
            _enabled = new Dictionary<int, bool>();
        }

        /// <summary>
        /// Sets the value function, for use when the value function is not serializable.
        /// </summary>
        /// <param name="valueFunc">A function that takes a mode and returns the corresponding value.</param>
        public void SetValueFunc(Func<int, TV> valueFunc)
        {
            _valueFunc = valueFunc;
        }

        /// <summary>
        /// Gets or sets the current mode.
        /// </summary>
        public int Mode
        {
            get { return _mode; }
            set
            {
                // Accepts any mode from 0 to modeCount-1, enabled or not.
                if (value < 0 || value >= _modeCount)
                {
                    throw new ArgumentOutOfRangeException();
                }

                _mode = value;
            }
        }

        /// <summary>
        /// Gets the value corresponding to the current mode.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public TV Value => _valueFunc(_mode);

        /// <summary>
        /// Returns whether the given mode is enabled.
        /// </summary>
        /// <param name="mode">The mode to test.</param>
        /// <returns>True if the given mode is enabled for cycling through.</returns>
        public bool IsModeEnabled(int mode)
        {

            if (!_enabled.TryGetValue(mode, out bool enabled))
            {
                return false;
            }

            return enabled;
        }

        /// <summary>
        /// Sets whether the given mode is enabled for cycling.
        /// </summary>
        /// <param name="mode">The mode to set.</param>
        /// <param name="enabled">Whether it should be enabled.</param>
        public void SetModeEnabled(int mode, bool enabled)
        {
            _enabled[mode] = enabled;
        }

        /// <summary>
        /// Cycles through to the next enabled mode and returns the resulting current mode, which is also available
        /// in <see cref="Mode"/>.
        /// </summary>
        public int Cycle()
        {
            // With 0, 2 and 4 enabled and mode 4, no enabled mode is larger, so cycling wraps to
            // 0.
            var modes = Enumerable.Range(0, _modeCount).Where(IsModeEnabled).ToArray();
            if (modes.Any())
            {
                int? mode = modes.Cast<int?>().FirstOrDefault(x => x > _mode);
                if (mode == null)
                {
                    mode = modes.First();
                }

                _mode = mode.Value;
            }

            return _mode;
        }
        
        /// <summary>
        /// Makes a clone of this object.
        /// </summary>
        /// <remarks>
        /// We're setting ourselves up for horribleness here with getters/setters. Fixing the horribleness would break
        /// backwards/forwards compatibility. So pretend we didn't do that.
        /// </remarks>
        public IntModeCycler<TV> ShallowCopy()
        {
            // The copy shares the enabled dictionary and the value function with the original.
            return (IntModeCycler<TV>)MemberwiseClone();
        }
    }
}
