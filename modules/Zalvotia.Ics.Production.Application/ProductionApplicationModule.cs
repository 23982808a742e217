/*
 * Registers this assembly's controllers and a SQLite-backed ProductionDbContext.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.EntityFrameworkCore;

namespace Zalvotia.Ics.Production;

[DependsOn(typeof(ProductionApplicationContractsModule))]
public class ProductionApplicationModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        // This runs when another module builds MVC; it adds this assembly as an application part
        // so that ProductionComponentController is discovered.
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(ProductionApplicationModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection string comes from the Default entry, which the test factory points at a
        // temporary file.
        context.Services.AddDbContext<ProductionDbContext>((provider, options) =>
            options.UseSqlite(provider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }
}
