// Stand-in for ABP's Volo.Abp.Localization package: a resource key to look up later; nothing here reads it.
namespace Volo.Abp.Localization;

public class LocalizableString
{
    public static LocalizableString Create<TResource>(string name) => new();
}
