/*
 * Contract for storing one binding inspection record per call.
 */
using Zalvotia.Ics.Production.Inspections.Dtos;

namespace Zalvotia.Ics.Production.Inspections;

public interface IProductionInspectionBindingAppService
{
    Task CreateAsync(CreateProductionInspectionBindingDto input);
}
