/*
 * Supports tests that run the app without a browser. SampleData runs the builder tool once per
 * test process into a temp directory and serves that directory from a loopback HttpListener.
 * TestApp points Program's private baseUrl at that server, replays Program's container
 * registrations, and swaps in storage backed by InMemoryBrowserStorage before running
 * ApplicationRoot. InMemoryBrowserStorage answers the JS interop calls routed to it with an
 * in-memory tree of entries, so files written through it can be read back from the same instance.
 * CsvBrowserFile presents a CSV string as an uploaded browser file.
 */
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Autofac;
using KristofferStrube.Blazor.FileSystem;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using MtgCardKeeper.BlazorWasm.Startup;
using StartupProgram = MtgCardKeeper.BlazorWasm.Startup.Program;

namespace MtgCardKeeper.Tests;

/// <summary>
/// The sample card data, built once by tools/CardDataBuilder and served over HTTP as the app's web
/// root serves it.
/// </summary>
public static class SampleData
{
    /// <summary>
    /// Lazy runs the build and starts the server on the first access to WebRoot or BaseUrl. With
    /// its default thread-safe mode, concurrent tests share that single build and server.
    /// </summary>
    private static readonly Lazy<(string WebRoot, string BaseUrl)> built = new(() =>
    {
        var webRoot = Directory.CreateTempSubdirectory("cardData").FullName;
        // Passing only the output directory makes the builder use its bundled sample inputs.
        CardDataBuilder.Program.Main([webRoot]);
        return (webRoot, Serve(webRoot));
    });

    public static string WebRoot => built.Value.WebRoot;
    public static string BaseUrl => built.Value.BaseUrl;
    /// <summary>
    /// Reads TestData/collection.csv from the test output directory on every access.
    /// </summary>
    public static string Csv => File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TestData", "collection.csv"));

    private static string Serve(string root)
    {
        // Binding to port 0 lets the OS pick a free port. The probe is then stopped so that
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var baseUrl = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        // The serving loop runs for the rest of the process and handles one request at a time.
        _ = Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                // The URL path is mapped onto the web root. A missing file gets a 404, and the
                // response is closed in both cases.
                var path = Path.Combine(root, context.Request.Url!.AbsolutePath.TrimStart('/'));
                if (File.Exists(path))
                {
                    await using var file = File.OpenRead(path);
                    await file.CopyToAsync(context.Response.OutputStream);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        });
        return baseUrl;
    }
}

/// <summary>
/// Starts the app's container as Program does (its own registrations, then ApplicationRoot.Run),
/// in a fresh working directory, with browser storage kept in memory.
/// </summary>
public static class TestApp
{
    public static async Task<IContainer> StartAsync(InMemoryBrowserStorage storage)
    {
        // Each start switches the process to a new, empty temp directory as its working directory.
        Environment.CurrentDirectory = Directory.CreateTempSubdirectory("app").FullName;
        // The private static baseUrl is set before the container is built, so the app's card data
        // URLs point at the sample server.
        typeof(StartupProgram).GetField("baseUrl", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, SampleData.BaseUrl);
        var builder = new ContainerBuilder();
        typeof(StartupProgram).GetMethod("BuildDIContainer", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, [builder]);
        // Registered after Program's own registrations. Autofac resolves the last registration for
        // a service by default, so this storage wins.
        builder.RegisterInstance<IStorageManagerService>(new StorageManagerService(storage));
        var container = builder.Build();
        // The container is returned only after Run completes, so callers resolve services from an
        // app that has already started.
        await container.Resolve<ApplicationRoot>().Run();
        return container;
    }
}

public class CsvBrowserFile(string contents) : IBrowserFile
{
    public string Name => "collection.csv";
    public DateTimeOffset LastModified => DateTimeOffset.Now;
    /// <summary>
    /// Size is the string's character count, which equals the stream's byte length only when the
    /// content is ASCII.
    /// </summary>
    public long Size => contents.Length;
    public string ContentType => "text/csv";

    /// <summary>
    /// Throws IOException when Size exceeds maxAllowedSize, which defaults to 512000. Otherwise
    /// each call returns a fresh stream over the UTF-8 bytes.
    /// </summary>
    public Stream OpenReadStream(long maxAllowedSize = 512000, CancellationToken cancellationToken = default) =>
        Size > maxAllowedSize ? throw new IOException($"Supplied file with size {Size} bytes exceeds the maximum of {maxAllowedSize} bytes.")
            : new MemoryStream(System.Text.Encoding.UTF8.GetBytes(contents));
}

/// <summary>
/// The browser's origin private file system in memory, answering the file-system stand-in's JS
/// module as the browser does.
/// </summary>
public class InMemoryBrowserStorage : IJSRuntime, IJSObjectReference
{
    /// <summary>
    /// The root directory has an empty name. Every handle the app receives is an Entry inside this
    /// tree.
    /// </summary>
    private readonly Entry root = new("", false);

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args)
    {
        // Dispatches on the JS function name, with the handle passed as the first argument.
        // "import" returns this object, so module calls come back here. "getFile" returns the same
        // entry, so "arrayBuffer" reads its Content. Unknown names throw JSException.
        object? result = identifier switch
        {
            "import" => this,
            "getDirectory" => root,
            "getFileHandle" => Child((Entry)args![0]!, (string)args[1]!, (bool)args[2]!, true),
            "getDirectoryHandle" => Child((Entry)args![0]!, (string)args[1]!, (bool)args[2]!, false),
            "values" => ((Entry)args![0]!).Children.Values.ToArray<IJSObjectReference>(),
            "kind" => ((Entry)args![0]!).IsFile ? "file" : "directory",
            "name" => ((Entry)args![0]!).Name,
            "getFile" => args![0],
            "arrayBuffer" => ((Entry)args![0]!).Content.ToArray(),
            "createWritable" => new Writable((Entry)args![0]!),
            "write" => ((Writable)args![0]!).Write(args[1]!),
            "close" => ((Writable)args![0]!).Close(),
            _ => throw new JSException("Unknown function " + identifier)
        };
        // The result is cast to the TValue the caller requested. A mismatch throws
        // InvalidCastException.
        return new((TValue)result!);
    }

    public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args) =>
        InvokeAsync<TValue>(identifier, args);

    public ValueTask DisposeAsync() => default;

    /// <summary>
    /// Returns an existing child of that name whatever its kind. A missing child is created only
    /// when create is true; otherwise the method throws a NotFoundError JSException.
    /// </summary>
    private static Entry Child(Entry directory, string name, bool create, bool isFile)
    {
        if (!directory.Children.TryGetValue(name, out var child))
        {
            if (!create) throw new JSException("NotFoundError: " + name);
            directory.Children[name] = child = new Entry(name, isFile);
        }
        return child;
    }

    /// <summary>
    /// The base type for Entry and Writable, which lets them travel as IJSObjectReference. Calls
    /// made directly on them are not supported, because every call goes through
    /// InMemoryBrowserStorage with the handle as an argument.
    /// </summary>
    private class Handle : IJSObjectReference
    {
        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, object?[]? args) => throw new NotSupportedException();
        public ValueTask<TValue> InvokeAsync<TValue>(string identifier, CancellationToken cancellationToken, object?[]? args) => throw new NotSupportedException();
        public ValueTask DisposeAsync() => default;
    }

    private class Entry(string name, bool isFile) : Handle
    {
        public string Name { get; } = name;
        public bool IsFile { get; } = isFile;
        public byte[] Content { get; set; } = [];
        public Dictionary<string, Entry> Children { get; } = new();
    }

    /// <summary>
    /// Buffers writes and replaces the file's Content only on Close, so a writable that is never
    /// closed leaves the old content in place. Write accepts byte arrays and encodes anything else
    /// as a UTF-8 string.
    /// </summary>
    private class Writable(Entry file) : Handle
    {
        private readonly MemoryStream data = new();

        public object? Write(object value)
        {
            data.Write(value as byte[] ?? System.Text.Encoding.UTF8.GetBytes((string)value));
            return null;
        }

        public object? Close()
        {
            file.Content = data.ToArray();
            return null;
        }
    }
}
