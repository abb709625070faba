// Stand-in for KristofferStrube.Blazor.FileSystem: the origin private file system of the browser.
export const getDirectory = () => navigator.storage.getDirectory();
export const getFileHandle = (dir, name, create) => dir.getFileHandle(name, { create });
export const getDirectoryHandle = (dir, name, create) => dir.getDirectoryHandle(name, { create });
export async function values(dir) {
    const handles = [];
    for await (const handle of dir.values()) handles.push(DotNet.createJSObjectReference(handle));
    return handles;
}
export const kind = handle => handle.kind;
export const name = handle => handle.name;
export const getFile = fileHandle => fileHandle.getFile();
export const arrayBuffer = async file => new Uint8Array(await file.arrayBuffer());
export const createWritable = fileHandle => fileHandle.createWritable();
export const write = (writable, data) => writable.write(data);
export const close = writable => writable.close();
