/*
 * Reads components straight from the EF Core context. List queries are built up filter by filter
 * and projected to DTOs in SQL through one shared expression, and the stage counts come from a
 * single grouped query.
 */
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Production.Components.Dtos;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using static Zalvotia.Ics.Production.Enums.ProductionComponentRequestStatus;

namespace Zalvotia.Ics.Production.Components;

public class ProductionComponentAppService(ProductionDbContext dbContext) : IProductionComponentAppService, ITransientDependency
{
    /// <summary>
    /// An expression rather than a delegate, so EF Core translates the mapping into the SELECT
    /// instead of loading whole entities.
    /// </summary>
    private static readonly Expression<Func<ProductionComponent, ProductionComponentDto>> ToDto = c => new ProductionComponentDto
    {
        Id = c.Id, ProjectId = c.ProjectId, ProjectName = c.ProjectName, No = c.No, Pile = c.Pile, StraddleType = c.StraddleType,
        Length = c.Length, YZHP = c.YZHP, SJJXZH = c.SJJXZH, SJJDZH = c.SJJDZH, XBJZ = c.XBJZ, Remark = c.Remark, Status = c.Status,
    };

    public async Task<ListResultDto<ProductionComponentDto>> GetListAsync(ProductionComponentGetListInput input)
    {
        var query = dbContext.ProductionComponents.AsQueryable();
        // Filters combine with AND, and a null field adds nothing, so an empty filter returns
        // every component.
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
            // Contains becomes a substring match in SQL; with the test seed, "101" keeps A-101 and
            // B-101.
            query = query.Where(c => c.No.Contains(input.No));
        }
        // Ordering by No gives a stable list order, which the tests compare as arrays.
        return new ListResultDto<ProductionComponentDto>(await query.OrderBy(c => c.No).Select(ToDto).ToListAsync());
    }

    public async Task<ProductionComponentDto> GetAsync(Guid id)
    {
        // SingleAsync throws when no component has this id rather than returning null.
        return await dbContext.ProductionComponents.Where(c => c.Id == id).Select(ToDto).SingleAsync();
    }

    public async Task<ProductionComponentAllCountReportDto> GetCountReportListAsync()
    {
        // One query groups by status. A status with no components gets no key and reads as zero
        // below, e.g. Framework_Completed is 0 for the test seed.
        var counts = await dbContext.ProductionComponents.GroupBy(c => c.Status)
            .Select(g => new { g.Key, Count = g.Count() })
            .ToDictionaryAsync(g => g.Key, g => g.Count);
        return new ProductionComponentAllCountReportDto
        {
            TotalCount = counts.Values.Sum(),
            BindingCompletedCount = counts.GetValueOrDefault(Binding_Completed),
            FrameworkCompletedCount = counts.GetValueOrDefault(Framework_Completed),
            SteamCuringCompletedCount = counts.GetValueOrDefault(SteamCuring_Completed),
            InStorageCompletedCount = counts.GetValueOrDefault(InStorage_Completed),
            OutStorageCompletedCount = counts.GetValueOrDefault(OutStorage_Completed),
        };
    }
}
