// Stand-in for the File type that KristofferStrube.Blazor.FileSystem hands out (not served by NuGet here).
using Microsoft.JSInterop;

namespace KristofferStrube.Blazor.FileAPI;

public class File(IJSObjectReference module, IJSObjectReference jSReference)
{
    public async Task<byte[]> ArrayBufferAsync() => await module.InvokeAsync<byte[]>("arrayBuffer", jSReference);
}
