// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc package (not served here): the view component base.
namespace Volo.Abp.AspNetCore.Mvc;

public abstract class AbpViewComponent : Microsoft.AspNetCore.Mvc.ViewComponent
{
}
