/*
 * Starts the WebAssembly app: registers MemoryPack union formatters, builds the host with Autofac
 * as its container, and adds root components and services. After Build, it resolves
 * ApplicationRoot from the Autofac root, stores that scope in the static
 * ApplicationRoot.Container, and awaits Run before RunAsync starts the host, so card data and the
 * user collection are loaded before the UI runs.
 */
using Autofac;
using Autofac.Extensions.DependencyInjection;
using KristofferStrube.Blazor.FileSystem;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection.Extensions;
using MemoryPack;
using MemoryPack.Formatters;
using MtgCardKeeper.BlazorWasm.Cards;
using MtgCardKeeper.WasmShared;
using MtgCardKeeper.WasmShared.ClientModels.UserData;
using MtgCardKeeper.WasmShared.Data;
using MtgCardKeeper.BlazorWasm.Archive;
using MtgCardKeeper.WasmShared.ImportModels.TcgPlayerCsv;
using MtgCardKeeper.WasmShared.ScryfallModels;

namespace MtgCardKeeper.BlazorWasm.Startup;

public class Program
{
    private static string baseUrl = "";
    public static async Task Main(string[] args)
    {
        // Tag 0 maps to the concrete TcgPlayer type so MemoryPack can write and read values typed
        // as the interface; these registrations must run before any serialization, and tags must
        // stay stable for stored data to read back.
        MemoryPackFormatterProvider.Register(new DynamicUnionFormatter<IImportedCard>(
            (0, typeof(ImportedTcgPlayerCard))
        ));
        MemoryPackFormatterProvider.Register(new DynamicUnionFormatter<IImportedList>(
            (0, typeof(ImportedTcgPlayerList))
        ));
        
        
        
        
        
        var builder = WebAssemblyHostBuilder.CreateDefault(args);

        // Autofac replaces the default service provider, with BuildDIContainer as the registration
        // callback run when the host is built.
        builder.ConfigureContainer(new AutofacServiceProviderFactory(BuildDIContainer));


        builder.RootComponents.Add<App>("#app");
        builder.RootComponents.Add<HeadOutlet>("head::after");
        baseUrl = builder.HostEnvironment.BaseAddress;

        
        builder.Services
            .AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) })
            .AddBlazorBootstrap();

        builder.Services.AddStorageManagerService();
        var wasmHost = builder.Build();
        
        var container = wasmHost.Services.GetAutofacRoot();
        var app = container.Resolve<ApplicationRoot>();
        ApplicationRoot.Container = container;
        // Run rethrows any loading failure, so Main ends here and the host never starts.
        await app.Run();
        
        
        await wasmHost.RunAsync();
        
        
    }


    /// <summary>
    /// Types registered without SingleInstance (ApplicationRoot, the bulk file client, DataLoader,
    /// CardsUIOrchestrator) get a new instance per resolve; the others are shared singletons.
    /// </summary>
    private static void BuildDIContainer(Autofac.ContainerBuilder builder)
    {
        // Reads baseUrl at configuration time, so Main must assign it before builder.Build
        // triggers this callback.
        var clientConfig = new CardDataClientConfig{BaseUrl  = baseUrl};
        var cardFilesConfig = new CardFilesConfig{};

        builder.RegisterType<ApplicationRoot>();

        builder.RegisterType<ScryfallLocalCompressedBulkFileClient>();
        builder.RegisterType<DataLoader>();
        builder.RegisterType<CardsUIOrchestrator>();
        
        builder.RegisterInstance(cardFilesConfig).As<CardFilesConfig>().SingleInstance();
        builder.RegisterInstance(clientConfig).As<CardDataClientConfig>().SingleInstance();

        builder.RegisterType<LuceneConfig>().SingleInstance();
        builder.RegisterType<LuceneSearch>().SingleInstance();
        builder.RegisterType<LuceneFileClient>().SingleInstance();
        builder.RegisterType<CardDatabase>().SingleInstance();

        builder.RegisterType<ScryfallUrlBuilder>().SingleInstance();
        builder.RegisterType<CardModeler>().SingleInstance();
        builder.RegisterType<UnifiedCardRepo>().SingleInstance();
        builder.RegisterType<TcgCsvImportLogic>().SingleInstance();
        
        builder.RegisterType<BrowserStorageLogic>().SingleInstance();
        builder.RegisterType<UserCollectionRepo>().SingleInstance();
        builder.RegisterType<ImportUIOrchestrator>().SingleInstance();
        
    }
}
