/*
 * Contract giving each project's total and out-of-storage component counts.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Reports.Dtos;

namespace Zalvotia.Ics.Production.Reports;

public interface IProductionReportAppService
{
    Task<ListResultDto<ProjectProgressDto>> GetProjectProgressListAsync();
}
