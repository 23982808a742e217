// Stand-in for ABP's Volo.Abp.Localization package: a resource key to look up later.
namespace Volo.Abp.Localization;

public class LocalizableString
{
    public Type ResourceType { get; private init; }

    public string Name { get; private init; }

    public static LocalizableString Create<TResource>(string name) => new() { ResourceType = typeof(TResource), Name = name };
}
