// Stand-in for the SteamCuring module of this system (not part of this repository): its contracts module.
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

public class SteamCuringApplicationContractsModule : AbpModule
{
}
