using AutoMapper;
using Zalvotia.Ics.Production.Components;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.Inspections;
using Zalvotia.Ics.Production.Inspections.Dtos;

namespace Zalvotia.Ics.Production;

public class ProductionApplicationAutoMapperProfile : Profile
{
    public ProductionApplicationAutoMapperProfile()
    {
        CreateMap<ProductionComponent, ProductionComponentDto>();
        CreateMap<CreateProductionInspectionBindingDto, ProductionInspectionBinding>();
    }
}
