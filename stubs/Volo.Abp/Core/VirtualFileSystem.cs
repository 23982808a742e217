// Stand-in for ABP's Volo.Abp.VirtualFileSystem package (not served here): the embedded files of a module,
// found by their path below the module's namespace; the host serves them.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<IFileProvider>
{
    public void AddEmbedded<T>()
    {
        Add(new EmbeddedFileProvider(typeof(T).Assembly, typeof(T).Namespace));
    }
}
