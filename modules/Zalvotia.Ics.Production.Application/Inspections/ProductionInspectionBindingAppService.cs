using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Inspections.Dtos;

namespace Zalvotia.Ics.Production.Inspections;

public class ProductionInspectionBindingAppService(ProductionDbContext dbContext, IObjectMapper objectMapper)
    : IProductionInspectionBindingAppService, ITransientDependency
{
    public async Task CreateAsync(CreateProductionInspectionBindingDto input)
    {
        dbContext.Add(objectMapper.Map<CreateProductionInspectionBindingDto, ProductionInspectionBinding>(input));
        await dbContext.SaveChangesAsync();
    }
}
