namespace Glassbrick
{
    /// <summary>
    /// Extension methods for the <see cref="Modifiers"/> enum.
    /// </summary>
    public static class ModifiersExtensions
    {
        /// <summary>
        /// Set the specified bit in the given target to the given state.
        /// </summary>
        /// <param name="target">The target bitmask.</param>
        /// <param name="bit">The bit to set.</param>
        /// <param name="state">The state to set the bit to.</param>
        /// <returns>Return a new bitmask with the given bit set to the given state.</returns>
        public static Modifiers SetBit(this Modifiers target, Modifiers bit, bool state)
        {
            if (!state)
            {
                // Clearing a bit that is not set leaves the mask unchanged.
                return target & ~bit;
            }

            // Setting a bit that is already set leaves the mask unchanged.
            return target | bit;
        }
    }
}
