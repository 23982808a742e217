/*
 * Stores a binding inspection by copying the input into a new record and saving it at once, one
 * row per call.
 */
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Inspections.Dtos;

namespace Zalvotia.Ics.Production.Inspections;

public class ProductionInspectionBindingAppService(ProductionDbContext dbContext) : IProductionInspectionBindingAppService, ITransientDependency
{
    public async Task CreateAsync(CreateProductionInspectionBindingDto input)
    {
        // Id is not set here, so EF Core generates the key when the entity is added.
        dbContext.Add(new ProductionInspectionBinding
        {
            ComponentId = input.ComponentId, RecordTime = input.RecordTime, Position = input.Position, State = input.State, Remark = input.Remark,
        });
        await dbContext.SaveChangesAsync();
    }
}
