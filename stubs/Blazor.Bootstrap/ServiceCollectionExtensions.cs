// Stand-in for Blazor.Bootstrap's service registration (the package is not served by NuGet here):
// its stand-in components need no services.
namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorBootstrapServiceCollectionExtensions
{
    public static IServiceCollection AddBlazorBootstrap(this IServiceCollection services) => services;
}
