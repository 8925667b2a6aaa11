// Plain stand-in for System.Windows.Automation (UI Automation, Windows' accessibility service),
// which Mono does not have: the types and members the program calls. It keeps the handlers it is
// given and removes them on request. No desktop events reach it here; RaiseFocusChanged and
// RaiseTextSelectionChanged let a test raise a focus or text-selection change for an element whose
// bounding rectangle (and selection rectangles) the test gives; an element without bounds is gone
// before they are read, and reading them throws ElementNotAvailableException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Automation.Text;

namespace System.Windows.Automation
{
    public delegate void AutomationFocusChangedEventHandler(object sender, AutomationFocusChangedEventArgs e);

    public delegate void AutomationEventHandler(object sender, AutomationEventArgs e);

    public enum TreeScope
    {
        Subtree = 7
    }

    /// <summary>
    /// Identifies an automation event; each instance stands for one event.
    /// </summary>
    public sealed class AutomationEvent
    {
    }

    /// <summary>
    /// Identifies an automation property; each instance stands for one property.
    /// </summary>
    public sealed class AutomationProperty
    {
    }

    /// <summary>
    /// Identifies a control pattern; each instance stands for one pattern.
    /// </summary>
    public sealed class AutomationPattern
    {
    }

    public class AutomationEventArgs : EventArgs
    {
    }

    public class AutomationFocusChangedEventArgs : AutomationEventArgs
    {
    }

    public class ElementNotAvailableException : InvalidOperationException
    {
    }

    /// <summary>
    /// An element of the desktop, here only its bounding rectangle and text selection.
    /// </summary>
    public sealed class AutomationElement
    {
        public static readonly AutomationProperty BoundingRectangleProperty = new AutomationProperty();

        private readonly Rect? _bounds;
        private readonly Rect[] _selection;

        internal AutomationElement(Rect? bounds, Rect[] selection)
        {
            _bounds = bounds;
            _selection = selection;
        }

        public static AutomationElement RootElement { get; } = new AutomationElement(Rect.Empty, null);

        public static AutomationElement FocusedElement { get; internal set; } = RootElement;

        public AutomationElementInformation Current => new AutomationElementInformation(Bounds);

        private Rect Bounds => _bounds ?? throw new ElementNotAvailableException();

        public object GetCurrentPropertyValue(AutomationProperty property)
        {
            if (property == BoundingRectangleProperty)
            {
                return Bounds;
            }

            throw new ArgumentException("Property not supported", nameof(property));
        }

        public object GetCurrentPattern(AutomationPattern pattern)
        {
            if (pattern == TextPattern.Pattern && _selection != null)
            {
                return new TextPattern(_selection);
            }

            throw new InvalidOperationException("Pattern not supported");
        }

        public struct AutomationElementInformation
        {
            internal AutomationElementInformation(Rect bounds)
            {
                BoundingRectangle = bounds;
            }

            public Rect BoundingRectangle { get; }
        }
    }

    public class TextPattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern();

        public static readonly AutomationEvent TextSelectionChangedEvent = new AutomationEvent();

        private readonly Rect[] _selection;

        internal TextPattern(Rect[] selection)
        {
            _selection = selection;
        }

        public TextPatternRange[] GetSelection() => new[] { new TextPatternRange(_selection) };
    }

    public static class InvokePattern
    {
        public static readonly AutomationEvent InvokedEvent = new AutomationEvent();
    }

    public static class Automation
    {
        private static readonly object Sync = new object();
        private static readonly List<AutomationFocusChangedEventHandler> FocusHandlers = new List<AutomationFocusChangedEventHandler>();
        private static readonly List<Tuple<AutomationEvent, AutomationElement, AutomationEventHandler>> EventHandlers = new List<Tuple<AutomationEvent, AutomationElement, AutomationEventHandler>>();

        public static void AddAutomationFocusChangedEventHandler(AutomationFocusChangedEventHandler eventHandler)
        {
            lock (Sync)
            {
                FocusHandlers.Add(eventHandler);
            }
        }

        public static void RemoveAutomationFocusChangedEventHandler(AutomationFocusChangedEventHandler eventHandler)
        {
            lock (Sync)
            {
                FocusHandlers.Remove(eventHandler);
            }
        }

        public static void AddAutomationEventHandler(AutomationEvent eventId, AutomationElement element, TreeScope scope, AutomationEventHandler eventHandler)
        {
            lock (Sync)
            {
                EventHandlers.Add(Tuple.Create(eventId, element, eventHandler));
            }
        }

        public static void RemoveAutomationEventHandler(AutomationEvent eventId, AutomationElement element, AutomationEventHandler eventHandler)
        {
            lock (Sync)
            {
                EventHandlers.RemoveAll(h => h.Item1 == eventId && h.Item2 == element && h.Item3 == eventHandler);
            }
        }

        /// <summary>
        /// Moves the keyboard focus to an element with the given bounds, or to one that is gone
        /// (null), and tells the focus handlers.
        /// </summary>
        public static void RaiseFocusChanged(Rect? bounds)
        {
            var element = new AutomationElement(bounds, null);
            AutomationElement.FocusedElement = element;
            AutomationFocusChangedEventHandler[] handlers;
            lock (Sync)
            {
                handlers = FocusHandlers.ToArray();
            }

            foreach (var handler in handlers)
            {
                handler(element, new AutomationFocusChangedEventArgs());
            }
        }

        /// <summary>
        /// Tells the text-selection handlers registered on the desktop's subtree that the text of
        /// an element with the given bounds now has a selection over the given line rectangles.
        /// </summary>
        public static void RaiseTextSelectionChanged(Rect bounds, params Rect[] selection)
        {
            var element = new AutomationElement(bounds, selection);
            AutomationEventHandler[] handlers;
            lock (Sync)
            {
                handlers = EventHandlers.Where(h => h.Item1 == TextPattern.TextSelectionChangedEvent && h.Item2 == AutomationElement.RootElement)
                    .Select(h => h.Item3).ToArray();
            }

            foreach (var handler in handlers)
            {
                handler(element, new AutomationEventArgs());
            }
        }
    }
}

namespace System.Windows.Automation.Text
{
    /// <summary>
    /// A span of selected text, here only the rectangles of its lines.
    /// </summary>
    public class TextPatternRange
    {
        private readonly Rect[] _rectangles;

        internal TextPatternRange(Rect[] rectangles)
        {
            _rectangles = rectangles;
        }

        public Rect[] GetBoundingRectangles() => _rectangles;
    }
}
