// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared package: sets up MVC and localization.
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;

public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
        context.Services.AddLocalization();
        context.Services.AddHttpContextAccessor();
        context.Services.AddSingleton<IViewComponentActivator, WidgetViewComponentActivator>();
        var mvcBuilder = context.Services.AddRazorPages()
            .AddViewLocalization()
            .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type)));
        context.Services.AddControllers();
        mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcUiThemeSharedModule).Assembly);
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}
