/*
 * Builds the Autofac container that wires the application's services, each registered as a single
 * shared instance. Resolving the settings manager loads settings at once, and the magnifier
 * factory resolves that manager, so the render mode is read from loaded settings. Resolving
 * UpdateLoop starts it. The two flags let the keyboard hook and the automation focus handlers be
 * switched off.
 */
using System;
using Autofac;
using Autofac.Core;
using Gma.UserActivityMonitor;

namespace Glassbrick
{
    public static class Configuration
    {
        /// <summary>
        /// The threshold that IsWindows8OrGreater compares the running OS version against.
        /// </summary>
        private static readonly Version Win8Version = new Version(6, 2, 9200, 0);

        /// <summary>
        /// Read by GuiFocus: when true, the keyboard KeyPress hook is never attached.
        /// </summary>
        public static readonly Boolean NoHook = false;
        /// <summary>
        /// Read by GuiFocus's registration thread: when true, no UI Automation handlers are
        /// registered and the thread ends at once.
        /// </summary>
        public static readonly Boolean NoFocusEvents = false;

        /// <summary>
        /// Both checks must hold, so any non-NT platform is false whatever its version. Version
        /// compares its components in order, so 6.3 or 10.0 passes and 6.1 fails.
        /// </summary>
        public static bool IsWindows8OrGreater => Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version >= Win8Version;

        /// <summary>
        /// Runs once, because the magnifier is a singleton. A later change to CurrentRenderMode
        /// does not replace the magnifier already built. Any mode other than the three handled
        /// throws, and that exception surfaces from resolving IMagnifier.
        /// </summary>
        private static IMagnifier CreateMagnifier(IReadOnlySettingsManager s)
        {
            var mode = s.Settings.CurrentRenderMode;
            IMagnifier magnifier;
            switch (mode)
            {
                case RenderMode.Fullscreen:
                {
                    magnifier = new Win7FullscreenMagnifier();
                    break;
                }
                case RenderMode.Windowed:
                {
                    magnifier = new WindowedMagnifier();
                    break;
                }
                case RenderMode.Win8Fullscreen:
                {
                    magnifier = new FullscreenMagnifier();
                    break;
                }
                default:
                    throw new InvalidOperationException("Unexpected render mode");
            }
            // Every concrete magnifier is wrapped, so callers only ever see the logging wrapper.
            return new MagnifierLoggingWrapper(magnifier);
        }

        public static IContainer Register()
        {
            var builder = new ContainerBuilder();

            builder.RegisterType<HookProvider>()
                .AsImplementedInterfaces()
                .SingleInstance();

            // One instance serves both the SettingsManager base type and every interface it
            // implements. OnActivating calls Load before the instance is handed out, so no
            // resolver ever sees it unloaded.
            builder.RegisterType<SettingsFileSettingsManager>()
                .As<SettingsManager>()
                .AsImplementedInterfaces()
                .SingleInstance()
                .OnActivating(e =>
                {
                    e.Instance.Load();
                });

            builder.Register(c => CreateMagnifier(c.Resolve<IReadOnlySettingsManager>()))
                .As<IMagnifier>()
                .SingleInstance();

            // Start runs on first resolution, so the loop begins as soon as anything asks for
            // UpdateLoop, not when the container is built.
            builder.RegisterType<UpdateLoop>()
                .AsSelf()
                .SingleInstance()
                .OnActivating(e =>
                {
                    e.Instance.Start();
                });

            builder.RegisterType<Input>()
                .AsSelf()
                .SingleInstance();

            builder.RegisterType<GuiFocus>()
                .AsImplementedInterfaces()
                .SingleInstance();

            builder.RegisterType<Camera>()
                .AsSelf()
                .SingleInstance();

            builder.RegisterType<Colour>()
                .AsSelf()
                .SingleInstance();

            builder.RegisterType<Reading>()
                .AsSelf()
                .SingleInstance();

            builder.RegisterType<SettingsForm>()
                .AsSelf()
                .SingleInstance();

            // Only the registrations above are known to the container; resolving any other type
            // fails.
            return builder.Build();
        }
    }
}
