/*
 * Serves the component list as GET api/production/components. Query values such as
 * ?status=SteamCuring_Completed&no=101 bind to the filter input by name.
 */
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.Production.Components.Dtos;

namespace Zalvotia.Ics.Production.Components;

[ApiController]
[Route("api/production/components")]
public class ProductionComponentController(IProductionComponentAppService service) : ControllerBase
{
    [HttpGet]
    public Task<ListResultDto<ProductionComponentDto>> GetListAsync([FromQuery] ProductionComponentGetListInput input)
    {
        return service.GetListAsync(input);
    }
}
