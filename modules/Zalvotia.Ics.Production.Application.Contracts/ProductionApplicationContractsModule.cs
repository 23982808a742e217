/*
 * Empty module that the other production modules declare as a dependency.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Production;

public class ProductionApplicationContractsModule : AbpModule
{
}
