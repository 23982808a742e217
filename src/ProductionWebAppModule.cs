/*
 * Wires up the production web UI as an ABP module. Before services are configured, it registers
 * this assembly for data annotation localization against the production resource, and as an MVC
 * application part so its pages and components are found. It then adds the menu contributor,
 * serves embedded files from the assembly, and registers the AutoMapper profiles found in it.
 * Finally it points the component info widget at an app-specific view.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;
using Zalvotia.Ics.Production.Web.Components.Production.ComponentInfoWidget;
using Zalvotia.Ics.Production.Localization;
using Zalvotia.Ics.Production.Web.Menus;
using Zalvotia.Ics.SteamCuring;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Production.Web;

[DependsOn(
    typeof(ProductionApplicationContractsModule),
    typeof(ProductionWebSharedModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(typeof(SteamCuringApplicationContractsModule))]
public class ProductionWebAppModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(ProductionResource),
                typeof(ProductionWebAppModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ProductionWebAppModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new ProductionAppMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ProductionWebAppModule>();
        });

        context.Services.AddAutoMapperObjectMapper<ProductionWebAppModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set, AutoMapper checks this assembly's mappings at startup, so an
            // unmapped destination member shows up as a configuration error.
            options.AddMaps<ProductionWebAppModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });

        // ViewName is static, so this view path applies to every use of that widget in the
        // process.
        ComponentInfoWidgetViewComponent.ViewName = "~/Components/Production/ComponentInfoWidget/DefaultApp.cshtml";
    }
}
