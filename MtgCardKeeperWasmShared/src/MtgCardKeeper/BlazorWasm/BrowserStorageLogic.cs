/*
 * Reads and writes files in the browser's origin private file system, either at its root or inside
 * one named subdirectory. The root handle is fetched once and cached, and most methods fetch it
 * themselves, so callers need no setup step. Saving and opening create a missing file or
 * subdirectory, while listing and checking look a subdirectory up without creating it.
 */
using KristofferStrube.Blazor.FileSystem;

namespace MtgCardKeeper.BlazorWasm;

public class BrowserStorageLogic
{
     private readonly IStorageManagerService storageManagerService;

     /// <summary>
     /// Null until the first EnsureHasDirectoryHandle call, then reused by every later call.
     /// </summary>
     private FileSystemDirectoryHandle? baseDirectoryHandle;

     public BrowserStorageLogic(IStorageManagerService storageManagerService)
     {
          this.storageManagerService = storageManagerService;
     }
     
     public async Task EnsureHasDirectoryHandle()
     {
          baseDirectoryHandle ??= await storageManagerService.GetOriginPrivateDirectoryAsync();
     }
     
     /// <summary>
     /// Uses the root or a created subdirectory, then gets the file with Create = true, so a
     /// missing file is made rather than reported.
     /// </summary>
     private async Task<FileSystemFileHandle> OpenFile(string filename, string? directory = null)
     {
          await EnsureHasDirectoryHandle();
          var targetDir = baseDirectoryHandle;
          
          targetDir = await ConditionallyCreateDirectory(directory, targetDir);
          
          return (await targetDir!.GetFileHandleAsync(filename, new FileSystemGetFileOptions { Create = true }))!;
     }

     /// <summary>
     /// Returns targetDir unchanged when directory is null or whitespace; otherwise returns the
     /// named subdirectory, looked up from the root rather than from targetDir and created if
     /// missing.
     /// </summary>
     private async Task<FileSystemDirectoryHandle?> ConditionallyCreateDirectory(string? directory, FileSystemDirectoryHandle? targetDir)
     {
          await EnsureHasDirectoryHandle();
          
          if (!string.IsNullOrWhiteSpace(directory))
          {
               targetDir = await baseDirectoryHandle!.GetDirectoryHandleAsync(
                    directory,
                    new FileSystemGetDirectoryOptions { Create = true });
          }

          return targetDir;
     }

     /// <summary>
     /// The caller owns the returned stream and must dispose it; both SaveFileAsync overloads do
     /// this with await using.
     /// </summary>
     private async Task<FileSystemWritableFileStream> OpenWritableFile(string filename, string? directory = null)
     {
          var file = await OpenFile(filename, directory);
          
          var output = await file.CreateWritableAsync();
          
          return output!;
     }
     
     /// <summary>
     /// A new writable stream starts from an empty file by default, so content replaces whatever
     /// the file held before.
     /// </summary>
     public async Task SaveFileAsync(string filename, string content, string? directory = null)
     {
          await using var writable = await OpenWritableFile(filename, directory);
          await writable.WriteAsync(content);
     }
     
     public async Task SaveFileAsync(string filename, byte[] content, string? directory = null)
     {
          await using var writable = await OpenWritableFile(filename, directory);
          await writable.WriteAsync(content);
     }

     /// <summary>
     /// Because OpenFile creates missing files, reading a filename that does not exist yields an
     /// empty array.
     /// </summary>
     public async Task<byte[]> ReadFileAsync(string filename, string? directory = null)
     {
          var fileHandle = await OpenFile(filename, directory);
          var file = await fileHandle.GetFileAsync();
          var byteArray = await file!.ArrayBufferAsync();
          return byteArray;
     }
     
     /// <summary>
     /// Works from the handle alone and skips the root lookup; the handle must be a
     /// FileSystemFileHandle for the cast to succeed.
     /// </summary>
     public async Task<byte[]> ReadFileAsync(IFileSystemHandle file)
     {
          var fileObject = await ((FileSystemFileHandle)file).GetFileAsync();
          var byteArray = await fileObject!.ArrayBufferAsync();
          return byteArray;
     }
     
     /// <summary>
     /// Returns only file entries directly inside the folder; all entries have their kind checked
     /// in parallel and folders are dropped.
     /// </summary>
     public async Task<List<IFileSystemHandle>> GetAllFiles(string? directory = null)
     {
          await EnsureHasDirectoryHandle();
          var targetDir = baseDirectoryHandle;
          
          // Unlike the saving path, no create option is passed, so a missing subdirectory is not
          // made here.
          if (!string.IsNullOrWhiteSpace(directory))
          {
               targetDir = await baseDirectoryHandle!.GetDirectoryHandleAsync(
                    directory,
                    null);
          }

          if (targetDir is not null)
          {
               var fileChecks = await Task.WhenAll((await targetDir.ValuesAsync())
                    .Select(async (entry) => new { Entry = entry, IsFile = await entry.GetKindAsync() == FileSystemHandleKind.File }));

               return fileChecks
                    .Where(result => result.IsFile)
                    .Select(result => result.Entry)
                    .ToList();
          }
          
          return [];
     }

     /// <summary>
     /// True when the folder has at least one entry of any kind, files or subfolders.
     /// </summary>
     public async Task<bool> DirectoryHasContents(string? directory = null)
     {
          await EnsureHasDirectoryHandle();
          var targetDir = baseDirectoryHandle;

          if (!string.IsNullOrWhiteSpace(directory))
          {
               // The name is checked in the root first, so a missing subdirectory returns false
               // without being opened.
               if (await DirectoryHasItem(directory))
               {
                    targetDir = await baseDirectoryHandle!.GetDirectoryHandleAsync(
                         directory,
                         null);
               }
               else
               {
                    return false;
               }
          }
          if (targetDir is not null)
          {
               return (await targetDir.ValuesAsync()).Any();
          }
          
          return false;
     }
     
     /// <summary>
     /// Compares itemNameToCheck with every entry name, file or folder, ignoring case: "Decks"
     /// matches "decks".
     /// </summary>
     public async Task<bool> DirectoryHasItem(string itemNameToCheck, string? directory = null)
     {
          await EnsureHasDirectoryHandle();
          var targetDir = baseDirectoryHandle;

          if (!string.IsNullOrWhiteSpace(directory))
          {
               targetDir = await baseDirectoryHandle!.GetDirectoryHandleAsync(
                    directory,
                    null);
          }
          if (targetDir is not null)
          {
               var allDirs = await targetDir.ValuesAsync();
               
               var checkResults = await Task.WhenAll(allDirs.Select(async (entry) => new { Entry = entry, Filename = await entry.GetNameAsync() }));
               
               return checkResults.Any((result) => string.Equals(result.Filename, itemNameToCheck, StringComparison.OrdinalIgnoreCase));
          }
          
          return false;
     }
}
