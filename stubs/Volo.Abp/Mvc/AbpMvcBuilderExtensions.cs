// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc package: adds a module's assembly to MVC once.
using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationParts;

namespace Microsoft.Extensions.DependencyInjection;

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().All(p => p.Assembly != assembly))
        {
            mvcBuilder.PartManager.ApplicationParts.Add(new AssemblyPart(assembly));
        }
    }
}
