/*
 * Root module that brings in the production web and application modules.
 */
using Volo.Abp.Modularity;
using Zalvotia.Ics.Production.Web;

namespace Zalvotia.Ics.Production;

[DependsOn(typeof(ProductionWebAppModule), typeof(ProductionApplicationModule))]
public class ProductionWebAppHostModule : AbpModule
{
}
