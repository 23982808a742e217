/*
 * Base class for production pages that sets their localization resource to ProductionResource.
 */
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production.Web.Pages.Production;

public abstract class ProductionPageModel : AbpPageModel
{
    protected ProductionPageModel()
    {
        LocalizationResourceType = typeof(ProductionResource);
    }
}
