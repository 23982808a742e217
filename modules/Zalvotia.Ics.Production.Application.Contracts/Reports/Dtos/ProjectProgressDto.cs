/*
 * Per-project counts of all components and of those out of storage.
 */
namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProjectProgressDto
{
    public string ProjectName { get; set; }
    public int TotalCount { get; set; }
    public int CompletedCount { get; set; }
}
