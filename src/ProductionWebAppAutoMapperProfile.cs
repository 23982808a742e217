using AutoMapper;
using Volo.Abp.AutoMapper;
using Zalvotia.Ics.Production.Localization;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Production.Web;

public class ProductionWebAppAutoMapperProfile : Profile
{
    public ProductionWebAppAutoMapperProfile()
    {
    }

    /// <summary>
    /// Builds localizable strings against ProductionResource so profile mappings can carry
    /// translated display names.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<ProductionResource>(name);
    }
}
