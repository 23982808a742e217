namespace Zalvotia.Ics.Production.Reports.Dtos;

public class ProjectProgressDto
{
    public string ProjectName { get; set; }
    public int TotalCount { get; set; }
    /// <summary>
    /// Components of the project that are out of storage.
    /// </summary>
    public int CompletedCount { get; set; }
}
