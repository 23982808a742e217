// Stand-in for ABP's Volo.Abp.AspNetCore.Mvc.UI package: the page model base.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    /// <summary>
    /// Stored only; ABP also builds L from it.
    /// </summary>
    protected Type LocalizationResourceType { get; set; }

    protected IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();

    protected NoContentResult NoContent() => new();
}
