// Replacement for HookManager of the Gma.UserActivityMonitor global hook library, which no package
// registry serves. Windows' low-level keyboard and mouse hooks are not on this machine; instead the
// first subscription to any event starts reading all keyboard and mouse input of the X display
// ($DISPLAY) through the RECORD extension (libXtst, libX11). Key presses and releases become
// KeyDown and KeyUp with the WinForms Keys of the key (printable keys also KeyPress), buttons 1-3
// MouseDown and MouseClick, buttons 4 and 5 MouseWheel with a Delta of +120 and -120, and motion
// MouseMove at the pointer's position. A pointer moved by a program (XWarpPointer, as Cursor.Position
// does) is no input, as SetCursorPos is none for Windows' hooks: that motion is passed over. As
// Windows runs low-level hooks on the installing thread, events are raised on the thread that first
// subscribed, through its message loop. Setting Handled cannot swallow an X event: RECORD only
// observes, so the input still reaches other windows.
// Without a display there is no reader and no event is raised.
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Gma.UserActivityMonitor
{
    public static class HookManager
    {
        private static KeyEventHandler _keyDown;
        private static KeyEventHandler _keyUp;
        private static KeyPressEventHandler _keyPress;
        private static MouseEventHandler _mouseDown;
        private static MouseEventHandler _mouseClick;
        private static EventHandler<MouseEventExtArgs> _mouseMove;
        private static EventHandler<MouseEventExtArgs> _mouseWheel;

        private static readonly object Sync = new object();
        private static bool _started;
        private static Control _marshal;
        private static XRecordReader _reader;

        public static event KeyEventHandler KeyDown { add { Start(); _keyDown += value; } remove { _keyDown -= value; } }

        public static event KeyEventHandler KeyUp { add { Start(); _keyUp += value; } remove { _keyUp -= value; } }

        public static event KeyPressEventHandler KeyPress { add { Start(); _keyPress += value; } remove { _keyPress -= value; } }

        public static event MouseEventHandler MouseDown { add { Start(); _mouseDown += value; } remove { _mouseDown -= value; } }

        public static event MouseEventHandler MouseClick { add { Start(); _mouseClick += value; } remove { _mouseClick -= value; } }

        public static event EventHandler<MouseEventExtArgs> MouseMove { add { Start(); _mouseMove += value; } remove { _mouseMove -= value; } }

        public static event EventHandler<MouseEventExtArgs> MouseWheel { add { Start(); _mouseWheel += value; } remove { _mouseWheel -= value; } }

        internal static void RaiseKeyDown(Keys key) => _keyDown?.Invoke(null, new KeyEventArgs(key));

        internal static void RaiseKeyUp(Keys key) => _keyUp?.Invoke(null, new KeyEventArgs(key));

        internal static void RaiseKeyPress(char c) => _keyPress?.Invoke(null, new KeyPressEventArgs(c));

        internal static void RaiseMouseDown(MouseButtons button, int x, int y)
        {
            var e = new MouseEventArgs(button, 1, x, y, 0);
            _mouseDown?.Invoke(null, e);
            _mouseClick?.Invoke(null, e);
        }

        internal static void RaiseMouseMove(int x, int y) => _mouseMove?.Invoke(null, new MouseEventExtArgs(MouseButtons.None, 0, x, y, 0));

        internal static void RaiseMouseWheel(int delta, int x, int y) => _mouseWheel?.Invoke(null, new MouseEventExtArgs(MouseButtons.None, 0, x, y, delta));

        /// <summary>
        /// Starts the reader once, binding delivery to the calling thread's message loop.
        /// </summary>
        private static void Start()
        {
            lock (Sync)
            {
                if (_started)
                {
                    return;
                }

                _started = true;
                _reader = XRecordReader.Open();
                if (_reader == null)
                {
                    return;
                }

                _marshal = new Control();
                _ = _marshal.Handle;
                _reader.Start(action => { try { _marshal.BeginInvoke(action); } catch (InvalidOperationException) { } });
            }
        }

        /// <summary>
        /// Reads the X server's device events through the RECORD extension on a thread of its own.
        /// </summary>
        private sealed class XRecordReader
        {
            private const int KeyPressEvent = 2;
            private const int KeyReleaseEvent = 3;
            private const int ButtonPressEvent = 4;
            private const int ButtonReleaseEvent = 5;
            private const int MotionNotifyEvent = 6;
            private const int WarpPointerRequest = 41;
            private const int XRecordFromServer = 0;
            private const int XRecordFromClient = 1;
            private const int ShiftMask = 1;

            private readonly IntPtr _control;
            private readonly IntPtr _data;
            private readonly UIntPtr _context;
            private readonly Keys[] _keys = new Keys[256];
            private readonly char[] _chars = new char[256];
            private readonly char[] _shiftedChars = new char[256];
            private Action<Action> _post;
            private XRecordInterceptProc _callback;
            private int _x, _y;
            private int? _warpX, _warpY;

            private XRecordReader(IntPtr control, IntPtr data, UIntPtr context)
            {
                _control = control;
                _data = data;
                _context = context;
                for (int code = 8; code < 256; code++)
                {
                    var sym = XkbKeycodeToKeysym(control, (uint)code, 0, 0);
                    _keys[code] = KeyFromKeysym(sym);
                    _chars[code] = CharFromKeysym(sym);
                    _shiftedChars[code] = CharFromKeysym(XkbKeycodeToKeysym(control, (uint)code, 0, 1));
                }
            }

            public static XRecordReader Open()
            {
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                {
                    return null;
                }

                try
                {
                    var control = XOpenDisplay(null);
                    var data = XOpenDisplay(null);
                    if (control == IntPtr.Zero || data == IntPtr.Zero)
                    {
                        return null;
                    }

                    if (XRecordQueryVersion(control, out _, out _) == 0)
                    {
                        return null;
                    }

                    var range = XRecordAllocRange();
                    // Offsets 0 and 1 of XRecordRange: core_requests.first and .last.
                    Marshal.WriteByte(range, 0, WarpPointerRequest);
                    Marshal.WriteByte(range, 1, WarpPointerRequest);
                    // Offsets 18 and 19: device_events.first and .last.
                    Marshal.WriteByte(range, 18, KeyPressEvent);
                    Marshal.WriteByte(range, 19, MotionNotifyEvent);
                    var clients = new[] { new UIntPtr(3) }; // XRecordAllClients
                    var ranges = new[] { range };
                    var context = XRecordCreateContext(control, 0, clients, 1, ranges, 1);
                    XFree(range);
                    if (context == UIntPtr.Zero)
                    {
                        return null;
                    }

                    XSync(control, 0);
                    return new XRecordReader(control, data, context);
                }
                catch (DllNotFoundException)
                {
                    return null;
                }
            }

            public void Start(Action<Action> post)
            {
                _post = post;
                _callback = OnIntercept;
                var thread = new Thread(() => XRecordEnableContext(_data, _context, _callback, IntPtr.Zero))
                {
                    IsBackground = true,
                    Name = "X RECORD reader"
                };
                thread.Start();
                // A thread blocked in XRecordEnableContext keeps Mono from exiting, so the context is
                // disabled as the process ends, which lets the call return.
                AppDomain.CurrentDomain.ProcessExit += (s, e) =>
                {
                    XRecordDisableContext(_control, _context);
                    XSync(_control, 0);
                    thread.Join(1000);
                };
            }

            private void OnIntercept(IntPtr closure, IntPtr interceptData)
            {
                try
                {
                    // XRecordInterceptData: id_base, server_time, client_seq (longs), category,
                    // client_swapped (ints), data (pointer), data_len.
                    int category = Marshal.ReadInt32(interceptData, 3 * IntPtr.Size);
                    IntPtr data = Marshal.ReadIntPtr(interceptData, 3 * IntPtr.Size + 8);
                    if (category == XRecordFromClient && data != IntPtr.Zero && Marshal.ReadByte(data, 0) == WarpPointerRequest)
                    {
                        // Where the motion it causes will end: dst-x and dst-y on the root window,
                        // or moved by them from the pointer's place when dst-window is None.
                        bool relative = Marshal.ReadInt32(data, 8) == 0;
                        _warpX = Marshal.ReadInt16(data, 20) + (relative ? _x : 0);
                        _warpY = Marshal.ReadInt16(data, 22) + (relative ? _y : 0);
                    }
                    else if (category == XRecordFromServer && data != IntPtr.Zero)
                    {
                        _x = Marshal.ReadInt16(data, 20);
                        _y = Marshal.ReadInt16(data, 22);
                        Dispatch(Marshal.ReadByte(data, 0) & 0x7f, Marshal.ReadByte(data, 1), _x, _y, Marshal.ReadInt16(data, 28));
                    }
                }
                finally
                {
                    XRecordFreeData(interceptData);
                }
            }

            private void Dispatch(int type, byte detail, int x, int y, int state)
            {
                switch (type)
                {
                    case KeyPressEvent:
                    {
                        var key = _keys[detail];
                        var c = (state & ShiftMask) != 0 ? _shiftedChars[detail] : _chars[detail];
                        _post(() =>
                        {
                            RaiseKeyDown(key);
                            if (c != '\0')
                            {
                                RaiseKeyPress(c);
                            }
                        });
                        break;
                    }
                    case KeyReleaseEvent:
                    {
                        var key = _keys[detail];
                        _post(() => RaiseKeyUp(key));
                        break;
                    }
                    case ButtonPressEvent:
                        switch (detail)
                        {
                            case 1: _post(() => RaiseMouseDown(MouseButtons.Left, x, y)); break;
                            case 2: _post(() => RaiseMouseDown(MouseButtons.Middle, x, y)); break;
                            case 3: _post(() => RaiseMouseDown(MouseButtons.Right, x, y)); break;
                            case 4: _post(() => RaiseMouseWheel(120, x, y)); break;
                            case 5: _post(() => RaiseMouseWheel(-120, x, y)); break;
                        }
                        break;
                    case MotionNotifyEvent:
                        bool warped = x == _warpX && y == _warpY;
                        _warpX = _warpY = null;
                        if (!warped)
                        {
                            _post(() => RaiseMouseMove(x, y));
                        }

                        break;
                }
            }

            private static char CharFromKeysym(ulong sym)
            {
                // Latin-1 keysyms are their own code points.
                return sym >= 0x20 && sym <= 0xff ? (char)sym : sym == 0xff0d ? '\r' : sym == 0xff1b ? (char)27 : '\0';
            }

            private static Keys KeyFromKeysym(ulong sym)
            {
                if (sym >= 'a' && sym <= 'z')
                {
                    return Keys.A + (int)(sym - 'a');
                }

                if (sym >= '0' && sym <= '9')
                {
                    return Keys.D0 + (int)(sym - '0');
                }

                if (sym >= 0xffbe && sym <= 0xffc9)
                {
                    return Keys.F1 + (int)(sym - 0xffbe);
                }

                switch (sym)
                {
                    case 0x60: return Keys.Oemtilde;
                    case 0x20: return Keys.Space;
                    case 0x2d: return Keys.OemMinus;
                    case 0x3d: return Keys.Oemplus;
                    case 0x2c: return Keys.Oemcomma;
                    case 0x2e: return Keys.OemPeriod;
                    case 0x2f: return Keys.OemQuestion;
                    case 0x3b: return Keys.OemSemicolon;
                    case 0x27: return Keys.OemQuotes;
                    case 0x5b: return Keys.OemOpenBrackets;
                    case 0x5d: return Keys.OemCloseBrackets;
                    case 0x5c: return Keys.OemPipe;
                    case 0xffe1: return Keys.LShiftKey;
                    case 0xffe2: return Keys.RShiftKey;
                    case 0xffe3: return Keys.LControlKey;
                    case 0xffe4: return Keys.RControlKey;
                    case 0xffe9: return Keys.LMenu;
                    case 0xffea: return Keys.RMenu;
                    case 0xfe03: return Keys.RMenu;
                    case 0xffeb: return Keys.LWin;
                    case 0xffec: return Keys.RWin;
                    case 0xff51: return Keys.Left;
                    case 0xff52: return Keys.Up;
                    case 0xff53: return Keys.Right;
                    case 0xff54: return Keys.Down;
                    case 0xff1b: return Keys.Escape;
                    case 0xff0d: return Keys.Return;
                    case 0xff09: return Keys.Tab;
                    case 0xff08: return Keys.Back;
                    case 0xffff: return Keys.Delete;
                    case 0xff50: return Keys.Home;
                    case 0xff57: return Keys.End;
                    case 0xff55: return Keys.PageUp;
                    case 0xff56: return Keys.PageDown;
                    case 0xff63: return Keys.Insert;
                    default: return Keys.None;
                }
            }

            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            private delegate void XRecordInterceptProc(IntPtr closure, IntPtr interceptData);

            [DllImport("libX11.so.6")]
            private static extern IntPtr XOpenDisplay(string name);

            [DllImport("libX11.so.6")]
            private static extern int XSync(IntPtr display, int discard);

            [DllImport("libX11.so.6")]
            private static extern int XFree(IntPtr data);

            [DllImport("libX11.so.6")]
            private static extern ulong XkbKeycodeToKeysym(IntPtr display, uint keycode, int group, int level);

            [DllImport("libXtst.so.6")]
            private static extern int XRecordQueryVersion(IntPtr display, out int major, out int minor);

            [DllImport("libXtst.so.6")]
            private static extern IntPtr XRecordAllocRange();

            [DllImport("libXtst.so.6")]
            private static extern UIntPtr XRecordCreateContext(IntPtr display, int datumFlags, UIntPtr[] clients, int clientCount, IntPtr[] ranges, int rangeCount);

            [DllImport("libXtst.so.6")]
            private static extern int XRecordEnableContext(IntPtr display, UIntPtr context, XRecordInterceptProc callback, IntPtr closure);

            [DllImport("libXtst.so.6")]
            private static extern int XRecordDisableContext(IntPtr display, UIntPtr context);

            [DllImport("libXtst.so.6")]
            private static extern void XRecordFreeData(IntPtr data);
        }
    }
}
