/*
 * Registers this assembly's pages and data-annotation texts through pre-configure actions, which
 * run only when another module builds MVC.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production.Web;

[DependsOn(typeof(ProductionApplicationContractsModule))]
public class ProductionWebSharedModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Maps this assembly to ProductionResource, so the Display names on its view models
            // are looked up there.
            options.AddAssemblyResource(typeof(ProductionResource), typeof(ProductionWebSharedModule).Assembly);
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ProductionWebSharedModule).Assembly);
        });
    }
}
