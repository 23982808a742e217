/*
 * Input for recording one binding inspection of a component; the service copies every field
 * unchanged into a new record.
 */
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Inspections.Dtos;

public class CreateProductionInspectionBindingDto
{
    public Guid ComponentId { get; set; }
    public DateTime RecordTime { get; set; }
    public string Position { get; set; }
    public ProductionInspectionState State { get; set; }
    public string Remark { get; set; }
}
