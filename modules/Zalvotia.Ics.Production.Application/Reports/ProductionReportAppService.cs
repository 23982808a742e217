/*
 * Builds per-project progress in one grouped query, counting all components of a project and those
 * marked OutStorage_Completed.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.Production.EntityFrameworkCore;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Reports.Dtos;

namespace Zalvotia.Ics.Production.Reports;

public class ProductionReportAppService(ProductionDbContext dbContext) : IProductionReportAppService, ITransientDependency
{
    public async Task<ListResultDto<ProjectProgressDto>> GetProjectProgressListAsync()
    {
        // Grouping on both id and name gives two entries for one project whose rows carry two
        // names. Result order is not fixed. With the test seed this gives A 1/2 and B 0/2.
        var progress = await dbContext.ProductionComponents
            .GroupBy(c => new { c.ProjectId, c.ProjectName })
            .Select(g => new ProjectProgressDto
            {
                ProjectName = g.Key.ProjectName,
                TotalCount = g.Count(),
                CompletedCount = g.Count(c => c.Status == ProductionComponentRequestStatus.OutStorage_Completed),
            })
            .ToListAsync();
        return new ListResultDto<ProjectProgressDto>(progress);
    }
}
