namespace Glassbrick
{
    /// <summary>
    /// Follows keyboard focus and text selection through UI Automation.
    /// </summary>
    public interface IGuiFocus
    {
        /// <summary>
        /// Unregisters the automation handlers and ends the registration thread.
        /// </summary>
        void Shutdown();
    }
}
