// Stand-in for the KristofferStrube.Blazor.FileSystem package (not served by NuGet here): the
// browser's origin private file system through JS interop, with the members this repo calls.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using File = KristofferStrube.Blazor.FileAPI.File;

namespace KristofferStrube.Blazor.FileSystem;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddStorageManagerService(this IServiceCollection services) =>
        services.AddScoped<IStorageManagerService, StorageManagerService>();
}

public interface IStorageManagerService
{
    Task<FileSystemDirectoryHandle> GetOriginPrivateDirectoryAsync();
}

public class StorageManagerService(IJSRuntime jsRuntime) : IStorageManagerService
{
    private Task<IJSObjectReference>? module;

    public async Task<FileSystemDirectoryHandle> GetOriginPrivateDirectoryAsync()
    {
        module ??= jsRuntime.InvokeAsync<IJSObjectReference>("import", "./_content/KristofferStrube.Blazor.FileSystem/fileSystem.js").AsTask();
        var js = await module;
        return new FileSystemDirectoryHandle(js, await js.InvokeAsync<IJSObjectReference>("getDirectory"));
    }
}

public enum FileSystemHandleKind
{
    File,
    Directory
}

public class FileSystemGetFileOptions
{
    public bool Create { get; set; }
}

public class FileSystemGetDirectoryOptions
{
    public bool Create { get; set; }
}

public interface IFileSystemHandle
{
    Task<FileSystemHandleKind> GetKindAsync();
    Task<string> GetNameAsync();
}

public abstract class FileSystemHandle(IJSObjectReference module, IJSObjectReference jSReference) : IFileSystemHandle
{
    protected IJSObjectReference Module { get; } = module;
    public IJSObjectReference JSReference { get; } = jSReference;

    public async Task<FileSystemHandleKind> GetKindAsync() =>
        await Module.InvokeAsync<string>("kind", JSReference) == "file" ? FileSystemHandleKind.File : FileSystemHandleKind.Directory;

    public async Task<string> GetNameAsync() => await Module.InvokeAsync<string>("name", JSReference);
}

public class FileSystemDirectoryHandle(IJSObjectReference module, IJSObjectReference jSReference) : FileSystemHandle(module, jSReference)
{
    /// <summary>
    /// Without Create, a missing file fails as the browser's lookup does.
    /// </summary>
    public async Task<FileSystemFileHandle> GetFileHandleAsync(string name, FileSystemGetFileOptions? options = null) =>
        new(Module, await Module.InvokeAsync<IJSObjectReference>("getFileHandle", JSReference, name, options?.Create ?? false));

    public async Task<FileSystemDirectoryHandle> GetDirectoryHandleAsync(string name, FileSystemGetDirectoryOptions? options = null) =>
        new(Module, await Module.InvokeAsync<IJSObjectReference>("getDirectoryHandle", JSReference, name, options?.Create ?? false));

    public async Task<IFileSystemHandle[]> ValuesAsync()
    {
        var references = await Module.InvokeAsync<IJSObjectReference[]>("values", JSReference);
        var handles = new IFileSystemHandle[references.Length];
        for (var i = 0; i < references.Length; i++)
        {
            var kind = await Module.InvokeAsync<string>("kind", references[i]);
            handles[i] = kind == "file" ? new FileSystemFileHandle(Module, references[i]) : new FileSystemDirectoryHandle(Module, references[i]);
        }
        return handles;
    }
}

public class FileSystemFileHandle(IJSObjectReference module, IJSObjectReference jSReference) : FileSystemHandle(module, jSReference)
{
    /// <summary>
    /// The File returned here offers only ArrayBufferAsync, unlike the FileAPI package's File,
    /// which also gives its name, size, type and text.
    /// </summary>
    public async Task<File> GetFileAsync() =>
        new(Module, await Module.InvokeAsync<IJSObjectReference>("getFile", JSReference));

    public async Task<FileSystemWritableFileStream> CreateWritableAsync() =>
        new(Module, await Module.InvokeAsync<IJSObjectReference>("createWritable", JSReference));
}

/// <summary>
/// What is written reaches the file when the stream is disposed.
/// </summary>
public class FileSystemWritableFileStream(IJSObjectReference module, IJSObjectReference jSReference) : IAsyncDisposable
{
    public async Task WriteAsync(string data) => await module.InvokeVoidAsync("write", jSReference, data);

    public async Task WriteAsync(byte[] data) => await module.InvokeVoidAsync("write", jSReference, data);

    public async ValueTask DisposeAsync() => await module.InvokeVoidAsync("close", jSReference);
}
