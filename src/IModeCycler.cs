namespace Glassbrick
{
    /// <summary>
    /// A current mode that cycles through the modes that are enabled.
    /// </summary>
    public interface IModeCycler<T>
    {
        T Mode { get; }

        bool IsModeEnabled(T mode);
    }

    /// <summary>
    /// A mode cycler whose current mode maps to a value.
    /// </summary>
    public interface IValueModeCycler<TMode, TValue> : IModeCycler<TMode>
    {
        TValue Value { get; }
    }
}
