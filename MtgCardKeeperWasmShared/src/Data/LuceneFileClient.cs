/*
 * Moves the Lucene index files between a server download, a folder under the current working
 * directory, and a browser storage directory named LuceneIndex. EnsureIndexDownloaded chooses the
 * source. If browser storage has the index, it is copied down into the local folder. Otherwise,
 * when the local folder is missing, a gzip-wrapped zip archive is downloaded and extracted into
 * it. A local folder that already exists is used as it is.
 * CopyIndexFromSystemIOToBrowserLocalStorage performs the reverse copy, so a later start can
 * restore from browser storage.
 */
using System.IO.Compression;
using KristofferStrube.Blazor.FileSystem;
using MtgCardKeeper.BlazorWasm;

namespace MtgCardKeeper.WasmShared.Data
{
    public class LuceneFileClient
    {
        private readonly BrowserStorageLogic _browserStorageLogic;

        public LuceneFileClient(BrowserStorageLogic browserStorageLogic)
        {
            _browserStorageLogic = browserStorageLogic;
        }

        public async Task DownloadIndex(CardDataClientConfig clientConfig, CardFilesConfig config)
        {
            // The index URL from the files config is resolved against this base address.
            var indexClient = new HttpClient()
            {
                BaseAddress = new Uri(clientConfig.BaseUrl)
            };
            var indexName = config.IndexBaseFilename;
            var basePath = Path.Combine(Environment.CurrentDirectory, indexName);

            // Ensure base directory exists
            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }

            using (Stream stream = await indexClient.GetStreamAsync(config.IndexUrl))
            {
                // The download is a zip archive inside a gzip stream, so it is decompressed first
                // and then read as a zip. This matches how LuceneIndexCreator.GZipFolder packs the
                // index.
                using (var gzipStream = new GZipStream(stream, CompressionMode.Decompress))
                {
                    using (var archive = new ZipArchive(gzipStream))
                    {
                        foreach (var entry in archive.Entries)
                        {
                            // Create full path
                            var entryPath = Path.Combine(basePath, entry.Name);
                            Console.WriteLine("Extracting file to: " + entryPath);
                            entry.ExtractToFile(entryPath, true); // Overwrite files if they already exist
                        }
                    }
                }
            }
        }

        public async Task CopyIndexFromSystemIOToBrowserLocalStorage(CardFilesConfig config)
        {
            // Only top-level files are copied, and each is saved under its bare file name.
            var configFilenames = Directory.GetFiles(Path.Combine(Environment.CurrentDirectory, config.IndexBaseFilename));

            foreach (var filename in configFilenames)
            {
                var bytes = File.ReadAllBytes(filename);
                var name = Path.GetFileName(filename);
                await _browserStorageLogic.SaveFileAsync(name, bytes, "LuceneIndex");
            }
        }

        public async Task CopyIndexFromBrowserLocalStorageToSystemIO(CardFilesConfig config)
        {
            var indexPath = Path.Combine(Environment.CurrentDirectory, config.IndexBaseFilename);
            // Files are written by name, and File.WriteAllBytes overwrites a same-named file that
            // is already present.
            if (!Directory.Exists(indexPath))
            {
                Directory.CreateDirectory(indexPath);
            }

            var luceneDirectoryHandle = await _browserStorageLogic.GetAllFiles("LuceneIndex");
            foreach (IFileSystemHandle file in luceneDirectoryHandle)
            {
                var fileBytes = await _browserStorageLogic.ReadFileAsync(file);
                var fileName = await file.GetNameAsync();
                File.WriteAllBytes(Path.Combine(indexPath, fileName), fileBytes);
            }
        }

        public async Task<bool> IsIndexInBrowserLocalStorage(CardFilesConfig config)
        {
            return await _browserStorageLogic.DirectoryHasContents("LuceneIndex");
        }

        public async Task EnsureIndexDownloaded(CardDataClientConfig clientConfig, CardFilesConfig config)
        {
            // Browser storage is checked first, so a stored index wins over an existing local
            // folder and replaces its same-named files.
            if (await IsIndexInBrowserLocalStorage(config))
            {
                Console.WriteLine("Index found in browser storage, restoring to System.IO");
                await CopyIndexFromBrowserLocalStorageToSystemIO(config);
            }
            else if (!Directory.Exists(Path.Combine(Environment.CurrentDirectory, config.IndexBaseFilename)))
            {
                Console.WriteLine("Index not found in browser storage nor System.IO, downloading from server");
                await DownloadIndex(clientConfig, config);
            }
            else
            {
                Console.WriteLine("Index not found in browser storage, but is found in System.IO. Using as-is.");
            }
        }
    }
}
