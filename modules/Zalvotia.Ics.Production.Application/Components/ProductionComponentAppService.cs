using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Components;

public class ProductionComponentAppService(ProductionDbContext dbContext, IObjectMapper objectMapper)
    : IProductionComponentAppService, ITransientDependency
{
    public async Task<ListResultDto<ProductionComponentDto>> GetListAsync(ProductionComponentGetListInput input)
    {
        var query = dbContext.ProductionComponents.AsQueryable();
        if (input.Status != null)
        {
            query = query.Where(c => c.Status == input.Status);
        }
        if (input.ProjectId != null)
        {
            query = query.Where(c => c.ProjectId == input.ProjectId);
        }
        if (!string.IsNullOrEmpty(input.No))
        {
            query = query.Where(c => c.No.Contains(input.No));
        }
        var components = await query.OrderBy(c => c.No).ToListAsync();
        return new ListResultDto<ProductionComponentDto>(objectMapper.Map<List<ProductionComponent>, List<ProductionComponentDto>>(components));
    }

    public async Task<ProductionComponentDto> GetAsync(Guid id)
    {
        return objectMapper.Map<ProductionComponent, ProductionComponentDto>(await dbContext.ProductionComponents.SingleAsync(c => c.Id == id));
    }

    public async Task<ProductionComponentAllCountReportDto> GetCountReportListAsync()
    {
        var counts = await dbContext.ProductionComponents.GroupBy(c => c.Status)
            .Select(g => new { g.Key, Count = g.Count() })
            .ToDictionaryAsync(g => g.Key, g => g.Count);
        return new ProductionComponentAllCountReportDto
        {
            TotalCount = counts.Values.Sum(),
            BindingCompletedCount = counts.GetValueOrDefault(ProductionComponentRequestStatus.Binding_Completed),
            FrameworkCompletedCount = counts.GetValueOrDefault(ProductionComponentRequestStatus.Framework_Completed),
            SteamCuringCompletedCount = counts.GetValueOrDefault(ProductionComponentRequestStatus.SteamCuring_Completed),
            InStorageCompletedCount = counts.GetValueOrDefault(ProductionComponentRequestStatus.InStorage_Completed),
            OutStorageCompletedCount = counts.GetValueOrDefault(ProductionComponentRequestStatus.OutStorage_Completed),
        };
    }
}
