/*
 * AutoMapper profile for the web layer. It maps the inspection binding view model onto the create
 * binding DTO by matching member names. L wraps a name as a localizable string from the production
 * resource.
 */
using AutoMapper;
using Volo.Abp.AutoMapper;
using Zalvotia.Ics.Production.Localization;
using Volo.Abp.Localization;
using Zalvotia.Ics.Production.Inspections.Dtos;
using Zalvotia.Ics.Production.Web.Pages.Production.Inspections.Binding.ViewModels;

namespace Zalvotia.Ics.Production.Web;

public class ProductionWebAppAutoMapperProfile : Profile
{
    public ProductionWebAppAutoMapperProfile()
    {
        CreateMap<SubmitProductionInspectionBindingViewModel, CreateProductionInspectionBindingDto>();
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<ProductionResource>(name);
    }
}
