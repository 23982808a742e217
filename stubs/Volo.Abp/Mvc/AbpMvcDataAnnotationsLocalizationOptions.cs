// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc package: data-annotation localization options.
using System.Reflection;

namespace Volo.Abp.AspNetCore.Mvc.Localization;

public class AbpMvcDataAnnotationsLocalizationOptions
{
    public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

    /// <summary>
    /// Given no assemblies, this stub records nothing, unlike ABP, which then maps the resource
    /// type's own assembly.
    /// </summary>
    public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
    {
        foreach (var assembly in assemblies)
        {
            AssemblyResources[assembly] = resourceType;
        }
    }
}
