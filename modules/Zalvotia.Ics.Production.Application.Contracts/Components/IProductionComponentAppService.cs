/*
 * Contract for reading production components: a filtered list, one component by id, and counts per
 * stage.
 */
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Components.Dtos;

namespace Zalvotia.Ics.Production.Components;

public interface IProductionComponentAppService
{
    Task<ListResultDto<ProductionComponentDto>> GetListAsync(ProductionComponentGetListInput input);

    Task<ProductionComponentDto> GetAsync(Guid id);

    Task<ProductionComponentAllCountReportDto> GetCountReportListAsync();
}
