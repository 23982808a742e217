// Stand-in for this system's SteamCuring module: its contracts module.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

public class SteamCuringApplicationContractsModule : AbpModule
{
}
