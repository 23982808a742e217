/*
 * Data shapes for the component API: a flat component record, the optional list filters, and
 * per-stage counts.
 */
using Zalvotia.Ics.Production.Enums;

namespace Zalvotia.Ics.Production.Components.Dtos;

public class ProductionComponentDto
{
    public Guid Id { get; set; }
    public Guid ProjectId { get; set; }
    public string ProjectName { get; set; }
    public string No { get; set; }
    public string Pile { get; set; }
    public string StraddleType { get; set; }
    public decimal Length { get; set; }
    public string YZHP { get; set; }
    public string SJJXZH { get; set; }
    public string SJJDZH { get; set; }
    public string XBJZ { get; set; }
    public string Remark { get; set; }
    public ProductionComponentRequestStatus Status { get; set; }
}

/// <summary>
/// A null or empty property skips its filter in GetListAsync. No matches by substring, so "101"
/// finds A-101 and B-101.
/// </summary>
public class ProductionComponentGetListInput
{
    public ProductionComponentRequestStatus? Status { get; set; }
    public Guid? ProjectId { get; set; }
    public string No { get; set; }
}

/// <summary>
/// TotalCount sums every status, None included, so it can exceed the sum of the five stage counts.
/// </summary>
public class ProductionComponentAllCountReportDto
{
    public int TotalCount { get; set; }
    public int BindingCompletedCount { get; set; }
    public int FrameworkCompletedCount { get; set; }
    public int SteamCuringCompletedCount { get; set; }
    public int InStorageCompletedCount { get; set; }
    public int OutStorageCompletedCount { get; set; }
}
