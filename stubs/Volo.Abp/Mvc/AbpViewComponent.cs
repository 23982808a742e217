// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc package: the view component base.
namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : Microsoft.AspNetCore.Mvc.ViewComponent
{
}
