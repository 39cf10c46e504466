// Stand-in for Microsoft.Maui.Hosting: MauiApp and its builder (services from Microsoft.Extensions.DependencyInjection,
// the app class), and the EntryHandler mapper that platform code appends to.
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Maui.Hosting
{
    public sealed class MauiApp
    {
        internal MauiApp(IServiceProvider services) => Services = services;

        public IServiceProvider Services { get; }

        public static MauiAppBuilder CreateBuilder() => new();
    }

    public sealed class MauiAppBuilder
    {
        internal MauiAppBuilder() { }

        public IServiceCollection Services { get; } = new ServiceCollection();

        public MauiApp Build() => new(Services.BuildServiceProvider());
    }
}

namespace Microsoft.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>Registers the app class; the host resolves it (with constructor injection) when it starts.</summary>
        public static Microsoft.Maui.Hosting.MauiAppBuilder UseMauiApp<TApp>(this Microsoft.Maui.Hosting.MauiAppBuilder builder) where TApp : Application
        {
            builder.Services.AddSingleton<TApp>();
            builder.Services.AddSingleton<Application>(s => s.GetRequiredService<TApp>());
            return builder;
        }
    }
}

namespace Microsoft.Maui
{
    public interface IEntry
    {
        Keyboard Keyboard { get; }
    }
}

namespace Microsoft.Maui.Handlers
{
    public interface IEntryHandler
    {
        object PlatformView { get; }
    }

    /// <summary>Keyed customisations of the platform view; kept, as no platform views exist here.</summary>
    public sealed class PropertyMapper<TVirtualView, TViewHandler> : Dictionary<string, Action<TViewHandler, TVirtualView>> { }

    public static class PropertyMapperExtensions
    {
        public static void AppendToMapping<TVirtualView, TViewHandler>(this PropertyMapper<TVirtualView, TViewHandler> mapper, string key,
            Action<TViewHandler, TVirtualView> method) => mapper[key] = method;
    }

    public static class EntryHandler
    {
        public static PropertyMapper<IEntry, IEntryHandler> Mapper { get; } = new();
    }
}
