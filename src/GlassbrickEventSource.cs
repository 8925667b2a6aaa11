/*
 * Publishes the program's ETW events under the provider name "Glassbrick" through one shared Log
 * instance. Each public method writes one event only when a listener is enabled. Timed intervals
 * are written as a Start/Stop pair under the Interval task. ScopeTrace writes the Start when it is
 * constructed and the matching Stop when it is disposed, and both events carry the same per-scope
 * id, so the two can be paired.
 */
using System;
using System.Diagnostics.Tracing;
using System.Threading;

namespace Glassbrick
{
// ReSharper disable once InconsistentNaming
    [EventSource(Name = "Glassbrick")]
    internal class GlassbrickEventSource : EventSource
    {
        /// <summary>
        /// Every call site writes through this one instance. EventSource expects one instance per
        /// provider name.
        /// </summary>
        public static readonly GlassbrickEventSource Log = new GlassbrickEventSource();

        // ReSharper disable once ClassNeverInstantiated.Local
        private class Tasks
        {
            /// <summary>
            /// The tasks that the Event attributes below name.
            /// </summary>
            public const EventTask Message = (EventTask)1;
            /// <summary>
            /// Start and Stop share this task and differ only by opcode, which lets trace tools
            /// join each pair into one interval.
            /// </summary>
            public const EventTask Interval = (EventTask)2;
            public const EventTask Update = (EventTask)3;
            public const EventTask UpdateColour = (EventTask)4;
            public const EventTask ChangeScreen = (EventTask)5;
            public const EventTask Hotkey = (EventTask)6;
            public const EventTask FocusChange = (EventTask)7;
        }

        /// <summary>
        /// The id in the attribute must equal the first argument of WriteEvent, here 1. The same
        /// holds for every event below.
        /// </summary>
        [Event(1, Task = Tasks.Message, Level = EventLevel.Informational, Opcode = EventOpcode.Info, Message = "{0}")]
        public void Message(string message)
        {
            // Skips building the payload when no session listens, so calls cost little when
            // tracing is off.
            if (IsEnabled())
            {
                WriteEvent(1, message);
            }
        }

        /// <summary>
        /// Private, so the only way in is ScopeTrace, which always pairs it with Stop.
        /// </summary>
        [Event(2, Task = Tasks.Interval, Opcode = EventOpcode.Start)]
        private void Start(string category, Int32 id, Int32 val, string message)
        {
            if (IsEnabled())
            {
                WriteEvent(2, category, id, val, message);
            }
        }

        [Event(3, Task = Tasks.Interval, Opcode = EventOpcode.Stop)]
        private void Stop(string category, Int32 id)
        {
            if (IsEnabled())
            {
                WriteEvent(3, category, id);
            }
        }

        [Event(4, Task = Tasks.Update, Opcode = EventOpcode.Info, Message = "Zoom: {0} ({1}, {2})")]
        public void Update(float zoomFactor, float x, float y)
        {
            if (IsEnabled())
            {
                WriteEvent(4, zoomFactor, x, y);
            }
        }

        [Event(5, Task = Tasks.UpdateColour, Opcode = EventOpcode.Info)]
        public void UpdateColour(string colourArray)
        {
            if (IsEnabled())
            {
                WriteEvent(5, colourArray);
            }
        }

        [Event(6, Task = Tasks.ChangeScreen, Opcode = EventOpcode.Info)]
        public void ChangeScreen(string name, int left, int top, int right, int bottom, bool trackScreen)
        {
            if (IsEnabled())
            {
                // The bool is written as the integer 1 or 0.
                WriteEvent(6, name, left, top, right, bottom, trackScreen ? 1 : 0);
            }
        }

        [Event(7, Task = Tasks.Hotkey, Opcode = EventOpcode.Info, Message = "{0} by {1}")]
        public void Hotkey(string hotkey, float amount)
        {
            if (IsEnabled())
            {
                WriteEvent(7, hotkey, amount);
            }
        }

        public sealed class ScopeTrace : IDisposable
        {
            public ScopeTrace(string message, ScopeTrace.Category category, int? val = null)
            {
                // The increment is atomic, so scopes opened on different threads get distinct ids.
                // The first scope gets 1, and after int.MaxValue the counter wraps to negative
                // values.
                _id = Interlocked.Increment(ref _idCounter);
                _category = category;
                // A null val is logged as 0.
                Log.Start(category.ToString(), _id, val ?? 0, message);
            }

            private static int _idCounter;

            public enum Category
            {
                Info,
                Update
            }

            private bool _disposed;

            private readonly int _id;
            private readonly Category _category;

            public void Dispose()
            {
                Dispose(true);
            }

            // ReSharper disable once UnusedParameter.Local
            private void Dispose(bool disposing)
            {
                // A second Dispose returns here, so Stop is written at most once per scope.
                if (_disposed)
                {
                    return;
                }
                // The only caller passes true, so Stop is written on the first Dispose. There is
                // no finalizer path.
                if (disposing)
                {
                    Log.Stop(_category.ToString(), _id);
                }
                _disposed = true;
            }
        }
    }
}
